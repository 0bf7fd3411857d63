using System.Windows.Media;
using Hnc.Office.Util;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;

namespace Hword.Updater.Frame
{
    /// <summary>
    /// 스페이스 타이틀바 버튼에 연결되는 업데이터
    /// </summary>
    class HncSpaceTitlebarButtonUpdater : HwordUpdater
    {
        /// <summary>
        /// Created on first use by the property below and then reused for every later update of
        /// this updater.
        /// </summary>
        private HncOfficeModule.NetfficeUtilProxy netfficeUtilProxy;

        /// <summary>
        /// 넷피스 유틸리티 프록시
        /// </summary>
        private HncOfficeModule.NetfficeUtilProxy NetfficeUtilProxy
        {
            get
            {
                if (netfficeUtilProxy == null)
                {
                    netfficeUtilProxy = new HncOfficeModule.NetfficeUtilProxy();
                }
                return netfficeUtilProxy;
            }
        }

        /// <summary>
        /// 로그인 상태에 따라 계정 이름 또는 로그인 문구를 표시
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;

            if (button == null)
                return;

            // A found session shows the account name in a dark gray (51,51,51) font; otherwise the
            // caption becomes the localized sign-in string.
            if (NetfficeUtilProxy.FindSessionByNetfficeDriveUrl())
            {
                button.Caption = NetfficeUtilProxy.GetAccountName();
                button.FontColor = Color.FromRgb(51, 51, 51);
            }
            else
            {
                button.Caption = HwordApp.ControlEngine.StringManager.GetString("IDS_SignIn");
            }
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            // Visibility is recomputed on every update, so the button appears or disappears as the
            // space check result changes.
            if (NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework) == false)
                widget.Visibility = Visibility.Collapsed;
            else
                widget.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 강제로 업데이트 하는 경우 처리
        /// </summary>
        protected override void ForcedUpdate(Widget widget)
        {
            // The base Update calls this when there is no document or the command is disabled, so
            // the caption is refreshed even then.
            OnUpdate(widget, 0);
        }
    }
}
