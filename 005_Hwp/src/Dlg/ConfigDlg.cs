/*
 * Runs the options dialog loaded from hwp_config_dlg.xml. The constructor registers the radio
 * sets, OnInitControl fills the hyperlink font combo, and OnInitDialog seeds the tip, toast and
 * language-mark check boxes from the current settings, wires their Commanding handlers and sets up
 * the usage-data controls. The tip, toast and language-mark boxes take effect as each is clicked.
 * The usage-data consent is written only in OnClosing, and only when DialogResult is not false.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using Hwp.XControl;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HwpEngineWrapper;
using View = Hnc.Controls.Views.View;
using HncParameterSetModule;
using Hnc.Controls.Native;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Dlg
{
	sealed partial class ConfigDlg : Hwp.XControl.Dialog
	{
		public ConfigDlg(Engine engine)
			: base(engine, "hwp_config_dlg.xml", "ConfigDlg")
		{
			// Ids passed with the same nGroup value are registered as one set. The increments
			// between sets give eight sets, numbered 0 to 7, so dropping an increment would give
			// two sets the same number.
			int nGroup = 0;
			AddGroupButton("ConfigNewDlg::IDC_RADIO_PORTRAIT", nGroup);
			AddGroupButton("ConfigNewDlg::IDC_RADIO_LANDSCAPE", nGroup);
			nGroup++;
			AddGroupButton("ConfigNewDlg::IDC_RADIO_GUTTER_LEFT_ONLY", nGroup);
			AddGroupButton("ConfigNewDlg::IDC_RADIO_GUTTER_LEFT_RIGHT", nGroup);
			AddGroupButton("ConfigNewDlg::IDC_RADIO_GUTTER_TOP_BOTTOM", nGroup);
			nGroup++;
			AddGroupButton("ConfigCodeDlg::IDC_RCODE", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_RCODE2", nGroup);
			nGroup++;
			AddGroupButton("ConfigCodeDlg::IDC_WCODE1", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_WCODE2", nGroup);
			nGroup++;
			AddGroupButton("ConfigCodeDlg::IDC_HRCODE", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_HRCODE1", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_HRCODE2", nGroup);
			nGroup++;
			AddGroupButton("ConfigCodeDlg::IDC_HWMCODE", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_HWMCODE1", nGroup);
			nGroup++;
			AddGroupButton("ConfigCodeDlg::IDC_HBWCODE", nGroup);
			AddGroupButton("ConfigCodeDlg::IDC_HBWCODE2", nGroup);
			nGroup++;
			AddGroupButton("ConfigObjectDlg::IDC_BUTTON_TEXT_WRAP1", nGroup);
			AddGroupButton("ConfigObjectDlg::IDC_BUTTON_TEXT_WRAP2", nGroup);
			AddGroupButton("ConfigObjectDlg::IDC_BUTTON_TEXT_WRAP3", nGroup);
			AddGroupButton("ConfigObjectDlg::IDC_BUTTON_TEXT_WRAP4", nGroup);
		}


		protected override void OnInitControl(View view)
		{
			if (view.Id == "ConfigEditingDlg::IDC_COMBO_HYPERLINK_FONT")
			{
				// 글꼴 (문맥)
				DataSource pDS = new DataSource(Engine);
				// Font combo items are drawn from the dlg_font_type.png strip at 15 by 14 per
				// item; the braille font combo uses the same setup.
				pDS.ImageSource = "dlg_font_type.png";
				pDS.ItemHeight = 14;
				pDS.ItemWidth = 15;
				SetControlDataSource(view.Id, pDS);
			}
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			InitCommandingCheck();

			Hnc.Controls.Widgets.Button button = this.Find("ConfigFontDlg::IDC_BUTTON_CATEGORY_DEFAULT", true) as Hnc.Controls.Widgets.Button;    //다국어 글꼴 초기화버튼
			if (button != null)
			{
				// Every lookup is null-checked, so a layout without this button just skips the
				// wiring.
				button.Commanding += ResetFontListButton_Commanding;
			}

			InitUserInfoControl();
		}

		protected override void OnClosing()
		{
			// A cancelled dialog returns here, which skips both the usage-data write and
			// base.OnClosing.
			if (DialogResult == false)
				return;

			SetCollectingUsabilityData();
			base.OnClosing();
		}

		#region 커멘딩처리에 대한 체크버튼 초기화
		private void InitCommandingCheck()
		{
			Hnc.Controls.Widgets.ICheckable check;
			// Each box gets its initial IsChecked from the current setting before its handler is
			// attached.
			check = this.Find("IDC_BallonTip", true) as Hnc.Controls.Widgets.ICheckable;
			if (check != null) {
				check.IsChecked = Engine.FrameSite.IsBallonTip;
				check.Commanding += IsBallonTipCheck_Commanding;
			}

			check = this.Find("IDC_ToastTip", true) as Hnc.Controls.Widgets.ICheckable;
			if (check != null) {
				check.IsChecked = Engine.FrameSite.IsShowToastTip;
				check.Commanding += isShowToastTipCheck_Commanding;
			}
			check = this.Find("IDC_LangMark", true) as Hnc.Controls.Widgets.ICheckable;
			if (check != null) {
				bool valb = true;
				// Property 123 is read here and written by isShowLangMarkCheck_Commanding, so both
				// places must use the same id.
				HwpEngineSiteCli.GetInstance().GetProperty(123, ref valb); //HWP_PROP_SHOW_LANGMARK
				check.IsChecked = valb;
				check.Commanding += isShowLangMarkCheck_Commanding;
			}
		}
		#endregion

		#region 커멘딩처리 : 유용한 팁
		private void isShowToastTipCheck_Commanding(object sender, EventArgs e)
		{
			// The box is found again by id rather than taken from sender. Only IsChecked == true
			// turns the option on, so a null state turns it off.
			Hnc.Controls.Widgets.ICheckable check = this.Find("IDC_ToastTip", true) as Hnc.Controls.Widgets.ICheckable;
			if (check.IsChecked == true) {
				Engine.FrameSite.IsShowToastTip = true;
			} else {
				Engine.FrameSite.IsShowToastTip = false;
            }
        }
        #endregion

        #region 커멘딩처리 : 언어 설정 표시 보기
        private void isShowLangMarkCheck_Commanding(object sender, EventArgs e)
		{
			Hnc.Controls.Widgets.ICheckable check = this.Find("IDC_LangMark", true) as Hnc.Controls.Widgets.ICheckable;
			// The engine receives the state as a uint: 1 when checked, 0 when unchecked or null.
			uint valb = (uint)((check.IsChecked == true) ? 1 : 0);
			HwpEngineWrapper.HwpEngineSiteCli.GetInstance().SetProperty(123, valb); //HWP_PROP_SHOW_LANGMARK
		}
		#endregion

		#region 커멘딩처리 : 마우스를 가져다가 대면 풍선 도움말로 관련 기능 및 단축키를 보여줍니다.
		private void IsBallonTipCheck_Commanding(object sender, EventArgs e)
		{
			Hnc.Controls.Widgets.ICheckable check = this.Find("IDC_BallonTip", true) as Hnc.Controls.Widgets.ICheckable;
			if (check.IsChecked == true) {
				Engine.FrameSite.IsBallonTip = true;
			} else {
				Engine.FrameSite.IsBallonTip = false;
			}
		}
		#endregion

		#region 그래프 기타탭에서 유저정보 수집, 사용현황 수집 관련 처리
		private void InitUserInfoControl()
		{
			Hnc.Controls.Widgets.Check UserInfoCheck = this.Find("IDC_AgreeCollectingUsabilityData", true) as Hnc.Controls.Widgets.Check;
			if (UserInfoCheck != null) {
				// The TFOffice option hides both the consent box and the more-view button.
				// Otherwise the box shows whether all three log options are on.
				if (Engine.Framework.IsOption("TFOffice")) {
					UserInfoCheck.Visibility = AttrType.Visibility.Collapsed;       //모든 설정에서 사라져야함.
				} else {

					if (IsEnableCollectingUsabilityData())
						UserInfoCheck.IsChecked = true;
					else
						UserInfoCheck.IsChecked = false;
				}
			}


			Hnc.Controls.Widgets.Button moreViewBtn = this.Find("ConfigEtcDlg::IDC_MoreView", true) as Hnc.Controls.Widgets.Button;
			if (moreViewBtn != null) {
				if (Engine.Framework.IsOption("TFOffice")) {
					moreViewBtn.Visibility = AttrType.Visibility.Collapsed;      //모든 설정에서 사라져야함.
				} else {
					moreViewBtn.Commanding += new EventHandler(moreView_Commanding);
				}
			}
		}

		private bool IsEnableCollectingUsabilityData()
		{
			// Consent counts as given only when EnableExceptionLog, EnableLog and EnableLogServer
			// are all set. A missing Engine or Framework reads as false.
			if (Engine != null && Engine.Framework != null)
			{
				if (Engine.Framework.IsOption("EnableExceptionLog") &&
				Engine.Framework.IsOption("EnableLog") &&
				Engine.Framework.IsOption("EnableLogServer"))
				{
					return true;
				}
			}

			return false;
		}


		private void SetCollectingUsabilityData()
		{
			// All three log options are written together as 1 or 0, so the next
			// IsEnableCollectingUsabilityData call reads back the choice made here.
			Hnc.Controls.Widgets.Check UserInfoCheck = this.Find("ConfigEtcDlg::IDC_AgreeCollectingUsabilityData", true) as Hnc.Controls.Widgets.Check;
			if (UserInfoCheck.IsChecked == true)
			{
				Engine.Framework.SetOption("EnableExceptionLog", 1);
				Engine.Framework.SetOption("EnableLog", 1);
				Engine.Framework.SetOption("EnableLogServer", 1);
			}
			else
			{
				Engine.Framework.SetOption("EnableExceptionLog", 0);
				Engine.Framework.SetOption("EnableLog", 0);
				Engine.Framework.SetOption("EnableLogServer", 0);
			}
		}

		private void moreView_Commanding(object sender, EventArgs e)
		{
			// The more-view dialog is shown modally and disposed as soon as it closes.
			Hnc.Office.Dlg.MoreViewDlg dlg = new Hnc.Office.Dlg.MoreViewDlg(this.Engine);
			if (dlg != null)
			{
				dlg.ShowDialog();
				dlg.Dispose();
				dlg = null;
			}
		}
		#endregion
	}
}
