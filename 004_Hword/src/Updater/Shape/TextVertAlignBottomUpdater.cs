/*
 * Updates the bottom vertical-alignment button of a text box. After the base update it asks the
 * action manager for the TextVertAlignBottom state of the active frame's marker, view and
 * document, and mirrors the returned check flag on the widget. Its ChangeAlignString override
 * relabels the button for the current text flow.
 */
using System.Text;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;
using static Hword.HwordApp;
using Hnc.Controls.Native;
using HwordDefine;

namespace Hword.Updater.Shape
{
    class TextVertAlignBottomUpdater : BaseVertAlignTopUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The base update runs first, before the null and ICheckable checks below.
            base.OnUpdate(widget, flag);

            if (widget == null)
            {
                return;
            }

            ICheckable checkable = widget as ICheckable;
            if (checkable == null)
            {
                return;
            }

            bool bEnable = false,
                bCheck = false;
            // UpdateAction fills bEnable and bCheck by reference; only bCheck is applied to the
            // widget.
            HwordActionManager.GetInstance().UpdateAction(
                HwordFrameManager.Instance.ActiveFrame.Marker,
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document,
                (int)HwordAction.TextVertAlignBottom,
                ref bEnable,
                ref bCheck);

            checkable.IsChecked = bCheck;
        }

        protected override void ChangeAlignString(ref Widget widget, HwordCoreDef.TextFlow flowIndex)
        {
            Button button = widget as Button;
            if (button == null)
            {
                return;
            }

            // LR_TB, LR_TB_V and any unlisted flow show Bottom; TB_RL and TB_RL_V show Left; BT_LR
            // shows Right, each with its matching icon.
            switch (flowIndex)
            {
                case HwordCoreDef.TextFlow.LR_TB:
                case HwordCoreDef.TextFlow.LR_TB_V:
                default:
                    button.Caption = StringManager.GetString("IDS_Bottom");
                    button.Image = ImageManager.GetImage("sm_textvertalignbottom.png");
                    break;
                case HwordCoreDef.TextFlow.TB_RL_V:
                case HwordCoreDef.TextFlow.TB_RL:
                    button.Caption = StringManager.GetString("IDS_Left");
                    button.Image = ImageManager.GetImage("sm_textvertalignleft.png");
                    break;
                case HwordCoreDef.TextFlow.BT_LR:
                    button.Caption = StringManager.GetString("IDS_RIGHT");
                    button.Image = ImageManager.GetImage("sm_textvertalignright.png");
                    break;
            }
        }
    }
}
