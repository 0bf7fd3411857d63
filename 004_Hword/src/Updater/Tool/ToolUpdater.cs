using System.Text;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hnc.Controls;
using Hnc.Controls.Views;
using System.Drawing;
using Hnc.Office.Util;
using HncOfficeModule;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Manager;

namespace Hword.Updater.Tool
{
    /// <summary>
    /// Relabels the cloud save button for the custom build and hides it when the framework check in
    /// IsVisible fails.
    /// </summary>
    class SaveNetfficeDlgUpdater : Updater.HwordUpdater, IOptionalVisibility
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;

            
            string defText = "IDS_SaveNetfficeDlg";

            NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
            // The custom build swaps in its own caption key; otherwise the default key stays.
            if (netfficeUtil.IsCustomNetffice() == true)
                defText = "IDS_SAVE_AS_NETFFICE_EDU";

            // defText is always one of two non-empty keys here, so the caption is always set.
            if (!string.IsNullOrEmpty(defText))
                button.Caption = HwordApp.ControlEngine.StringManager.GetString(defText, false);
            // Only ever disables: when the frame is not in OLE server mode the enabled state is
            // left as it was, so this updater never re-enables the button itself.
            if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
                button.IsEnabled = false;
        }

        /// <summary>
        /// 네피스 병합 빌드인지 체크함
        /// </summary>
        /// <param name="widget"></param>
        /// <returns></returns>
        public bool IsVisible(Widget widget)
        {
            if (false == NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework))
                return false;

            return true;
        }

        /// <summary>
        /// Visibility is set on both branches, so a widget hidden earlier becomes visible again
        /// once IsVisible turns true.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (IsVisible(widget) == false)
            {
                widget.Visibility = Visibility.HIDDEN;
            }
            else
            {
                widget.Visibility = Visibility.VISIBLE;
            }
        }
	}

    //	LoadNetfficeDlgUpdater
   class LoadNetfficeDlgUpdater : Updater.HwordUpdater, IOptionalVisibility
   {
       protected override void OnUpdate(Widget widget, int flag)
       {
           Button button = widget as Button;
           if (null == button)
               return;
        

           string defText = "IDS_LoadNetfficeDlg";

           NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();
           if (netfficeUtil.IsCustomNetffice() == true)
               defText = "IDS_OPEN_NETFFICE_EDU";

           if (!string.IsNullOrEmpty(defText))
               button.Caption = HwordApp.ControlEngine.StringManager.GetString(defText, false);
           if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
               button.IsEnabled = false;
       }

       /// <summary>
       /// 네피스 병합 빌드인지 체크함
       /// </summary>
       /// <param name="widget"></param>
       /// <returns></returns>
       public bool IsVisible(Widget widget)
       {
           if (false == NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework))
               return false;

           return true;
       }

       protected override void OnVisible(Widget widget)
       {
           base.OnVisible(widget);

           if (IsVisible(widget) == false)
           {
               widget.Visibility = Visibility.HIDDEN;
           }
           else
           {
               widget.Visibility = Visibility.VISIBLE;
           }
       }
   }

    //	LogInNetfficeUpdater
   class LogInNetfficeUpdater : Updater.HwordUpdater, IOptionalVisibility
   {
       protected override void OnUpdate(Widget widget, int flag)
       {
           Button button = widget as Button;
           if (null == button)
               return;

           string defText = string.Empty;
           NetfficeUtilProxy netfficeUtil = new NetfficeUtilProxy();

           // The session lookup runs once and drives both the caption and the image, so the two
           // cannot disagree within one update.
           bool isSession = netfficeUtil.FindSessionByNetfficeDriveUrl();

           // Four captions in all: custom or default build, each with a logout key when a session
           // exists and a login key when it does not.
           if (netfficeUtil.IsCustomNetffice() == true)
           {
               if (isSession == true)
                   defText = "IDS_LOGOUT_NETFFICE_EDU";
               else
                   defText = "IDS_LOGIN_NETFFICE_EDU";
           }
           else
           {
               if (isSession == true)
                   defText = "IDS_LogOutNetffice";
               else
                   defText = "IDS_LogInNetffice";
           }

            // The image follows the session state only; it does not depend on the custom build
            // check.
            if (isSession == true)
            {
                ((button as Button)).Image = HwordApp.ImageManager.GetImage("sm_logoutnetffice.png", default(ImageCategory));
            }
            else
            {
                ((button as Button)).Image = HwordApp.ImageManager.GetImage("sm_loginnetffice.png", default(ImageCategory));
            }


            if (!string.IsNullOrEmpty(defText))
               button.Caption = HwordApp.ControlEngine.StringManager.GetString(defText, false);
           if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
               button.IsEnabled = false;
       }

       /// <summary>
       /// 네피스 병합 빌드인지 체크함
       /// </summary>
       /// <param name="widget"></param>
       /// <returns></returns>
       public bool IsVisible(Widget widget)
       {
           if (false == NetfficeUtil.IsVisibleDramezaSpace(widget.Engine.Framework))
               return false;

           return true;
       }

       protected override void OnVisible(Widget widget)
       {
           base.OnVisible(widget);

           if (IsVisible(widget) == false)
           {
               widget.Visibility = Visibility.HIDDEN;
           }
           else
           {
               widget.Visibility = Visibility.VISIBLE;
           }
       }

       /// <summary>
       /// 업데이트
       /// </summary>
       /// <param name="widget">위젯</param>
       protected override void ForcedUpdate(Widget widget)
       {
           OnUpdate(widget, 0);
       }
   }
   /// <summary>
   /// Only disables in OLE server mode and never re-enables.
   /// </summary>
   class ShowLauncherUpdater : Updater.HwordUpdater
   {
       protected override void OnUpdate(Widget widget, int flag)
       {
           Button button = widget as Button;
           if (null == button)
               return;
  
           if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
               button.IsEnabled = false;
       }
   }
    class ShowFormTextInputDlgUpdater : Updater.HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            // Of the three form field dialog updaters, exactly one is visible for a given data
            // type: 2 shows the text input one, 0 the check box one, 1 the drop-down one; any
            // other value hides all three.
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            int datatype = marker.GetFFDataType();
            if (datatype == 2)
            {
                widget.Visibility = Visibility.VISIBLE;
            }
            else
            {
                widget.Visibility = Visibility.HIDDEN;
            }
        }
    }

    /// <summary>
    /// Visible only when the form field data type is 0.
    /// </summary>
    class ShowFormCheckBoxDlgUpdater : Updater.HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            int datatype = marker.GetFFDataType();
            if (datatype == 0)
            {
                widget.Visibility = Visibility.VISIBLE;
            }
            else
            {
                widget.Visibility = Visibility.HIDDEN;
            }
        }
    }

    /// <summary>
    /// Visible only when the form field data type is 1.
    /// </summary>
    class ShowFormDDListDlgUpdater : Updater.HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            int datatype = marker.GetFFDataType();
            if (datatype == 1)
            {
                widget.Visibility = Visibility.VISIBLE;
            }
            else
            {
                widget.Visibility = Visibility.HIDDEN;
            }
        }
    }

    //문서양식삽입
    class InsertFormTextInputUpdater : Updater.HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;
            // 기존 문서양식 필드 안에서 실행가능하도록 수정
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }

    class FormFieldButtonUpdater : Updater.HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }

    class InsertFormCheckBoxUpdater : Updater.HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;

            // 기존 문서양식 필드 안에서 실행가능하도록 수정
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }

    class InsertFormDDListUpdater : Updater.HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;
            // 기존 문서양식 필드 안에서 실행가능하도록 수정
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }

    class ShowFieldShadingUpdater : Updater.HwordUpdater
    {

        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            // Checked means shading is shown, which is the inverse of the marker's do-not-shade
            // flag.
            button.IsChecked = !marker.IsDoNotShadeFormData();
            // 기존 문서양식 필드 안에서 실행가능하도록 수정
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }

    class ResetFormFieldsUpdater : Updater.HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (null == button)
                return;
            // 기존 문서양식 필드 안에서 실행가능하도록 수정
            button.IsEnabled = HwordUtil.IsEnabeldFormField();
        }
    }
    class ReplacePrivateInfoButton_menuUpdater : Updater.HwordUpdater
    {
        /// <summary>
        /// Checks run in order: no marker, document protection, then read-only mode; any one of
        /// them disables the button.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            // activeFrame is dereferenced below without a null check, so an active frame must
            // exist when this runs.
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
   
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if ( null == marker)
                return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool readOnlyMode = activeFrame.Document.GetReadOnlyMode();
            if (readOnlyMode)
                return false;

            return true;
        }
    }

    class AddTextButtonUpdater : Updater.HwordUpdater
    {
        /// <summary>
        /// Same rules as the private info button: disabled with no marker, under document
        /// protection or in read-only mode.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
   
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (null == marker)
                return false;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            bool readOnlyMode = activeFrame.Document.GetReadOnlyMode();
            if (readOnlyMode)
                return false;

            return true;
        }
    }

    class MacroRunnerDlgUpdater : Updater.HwordUpdater
    {
        /// <summary>
        /// Only a macro visibility value of exactly 1 shows the button; every other value hides it.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            int macroVisibility = HwordApp.Instance.EngineSiteProxy.GetMacroVisibility();
            if (macroVisibility == 1)
            {
                widget.Visibility = Visibility.VISIBLE;
            }
            else
            {
                widget.Visibility = Visibility.HIDDEN;
            }
        }
    }

    class MacroProtectionSettingDlgUpdater : Updater.HwordUpdater
    {
        /// <summary>
        /// Same rule as the macro runner: visible only when macro visibility is 1.
        /// </summary>
        protected override void OnVisible(Widget widget)
        {
            int macroVisibility = HwordApp.Instance.EngineSiteProxy.GetMacroVisibility();
            if (macroVisibility == 1)
            {
                widget.Visibility = Visibility.VISIBLE;
            }
            else
            {
                widget.Visibility = Visibility.HIDDEN;
            }
        }
    }

    class MakeTOCDlgUpdater : Updater.HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
			StoryType storyType = marker.GetStoryType();
			// Only the endnote story disables the widget. Other story types leave IsEnabled as it
			// was, so nothing here re-enables it after leaving an endnote.
			switch (storyType)
			{
				case StoryType.STORYTYPE_ENDNOTE:
					widget.IsEnabled = false;
					break;
			}
		}
	}

    class DramezaAssetDlgUpdater : Updater.HwordFrameUpdater, IOptionalVisibility
    {
        /// <summary>
        /// Hidden when either the DisableOnlineService or the TFOffice option is set.
        /// </summary>
        public bool IsVisible(Widget widget)
        {
            if ( widget.Engine.Framework.IsOption("DisableOnlineService") ||  widget.Engine.Framework.IsOption("TFOffice"))
                return false;

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (IsVisible(widget) == false)
            {
                widget.Visibility = Visibility.HIDDEN;
            }
            else
            {
                widget.Visibility = Visibility.VISIBLE;
            }
        }
    }

    /// <summary>
    /// 아무거나 요약
    /// </summary>
    class SummaryAnythingUpdater : Updater.HwordFrameUpdater, IOptionalVisibility
    {
        public bool IsVisible(Widget widget)
        {
            // Same option rule as the asset dialog.
            if ( widget.Engine.Framework.IsOption("DisableOnlineService") ||  widget.Engine.Framework.IsOption("TFOffice"))
                return false;

            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (IsVisible(widget) == false)
            {
                widget.Visibility = Visibility.HIDDEN;
            }
            else
            {
                widget.Visibility = Visibility.VISIBLE;
            }
        }
    }

    /// <summary>
    /// 스마트도구 버튼
    /// </summary>
	class SmartToolsButtonUpdater : Updater.HwordFrameUpdater, IOptionalVisibility
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Button button = widget as Button;
			if (null == button)
				return;

			if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
				button.IsEnabled = false;		
		}

		public bool IsVisible(Widget widget)
		{
            // TFOffice alone does not hide this button; it is hidden only when TFOffice and
            // LightSize are both set, or whenever DisableOnlineService is set.
            if( widget.Engine.Framework.IsOption("DisableOnlineService") || ( widget.Engine.Framework.IsOption("TFOffice") && widget.Engine.Framework.IsOption("LightSize")))
                return false;
			return true;
		}

		protected override void OnVisible(Widget widget)
		{
			base.OnVisible(widget);

			if (IsVisible(widget) == false)
			{
				widget.Visibility = Visibility.HIDDEN;
			}
			else
			{
				widget.Visibility = Visibility.VISIBLE;
			}
		}
	}
    
#if HWORD_SECOND_VERSION // second version: the hidden OfficeTalkWorkspaceUpdater of HwordAIUpdater.cs is the one built
    ///	OfficeTalkWorkspaceUpdater
	class OfficeTalkWorkspaceUpdater : Updater.HwordFrameUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Button button = widget as Button;
			if (null == button)
				return;

			if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode())
				button.IsEnabled = false;			
		}
	}
#endif
}
