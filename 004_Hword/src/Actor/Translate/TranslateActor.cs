/*
 * Opens the translation workspace for the active frame after checking web access. TranslateActor
 * records a reserved scope (none, document, paragraph or selected text) with the frame's translate
 * manager before the workspace opens. If the workspace is already in a ready state, translation
 * starts at once, and if opening fails the reservation is reset to none. Its subclasses differ
 * only in the scope they reserve. SelectTranslationLanguageActor opens the same workspace after
 * the same web check.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using Hnc.Office;
using Hnc.Controls.Views;
using HwordAppModule;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using HncParameterSetModule;

using HncOfficeModule;

namespace Hword.Actor.Translate
{
	class TranslateActor : HwordWorkspaceViewActor
	{
        public enum TranslateReserveType
        {
            TRANSLATE_RESERVE_TYPE_NONE,
            TRANSLATE_RESERVE_TYPE_DOCUMENT,
            TRANSLATE_RESERVE_TYPE_PARAGRAPH,
            TRANSLATE_RESERVE_TYPE_SELECTED_TEXT
        };

        /// <summary>
        /// Holds a TranslateReserveType value cast to int. The default 0 is
        /// TRANSLATE_RESERVE_TYPE_NONE.
        /// </summary>
        public int translateReserveType = 0;

		public TranslateActor()
        {
            WorkspaceId = "IDC_WORKSPACE_Translate";
        }

        /// <summary>
        /// Returns false for EnableWebState.Error, after showing the connection-failed warning, and
        /// for EnableWebState.No, with no warning from this method. Any other state returns true.
        /// </summary>
        public static bool CheckEnableWeb()
        {
            NetfficeUtilProxy netfficeUtilProxy = new NetfficeUtilProxy();
            EnableWebState eWeb = HelpUtil.CheckEnableWeb(HwordApp.ControlEngine, netfficeUtilProxy.GetNetfficeDriveUrl(), "IDS_InternetCheck", "IDS_AppName", true);
            if (eWeb == Hnc.Controls.EnableWebState.Error)
            {
                String appName = HwordApp.ControlEngine.StringManager.GetString("IDS_TRANS_STATUS_NETWORK_CONNECTION_FAILED");
                HwordApp.ControlEngine.Framework.WarningMessage(appName, HwordApp.ControlEngine.StringManager.AppName, 0, null, 0, "");
                return false;
            }
            else if (eWeb == Hnc.Controls.EnableWebState.No)
                return false;

            return true;
        }
		
		protected override bool OnRun(RunEventArgs args)
		{
            // Returns true without any further work when the web is unavailable.
            if (CheckEnableWeb() == false)
                return true;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
				return false;
            
            // 예약기능 지정
            frame.FrameProxy.GetTranslateManager().OnReserveAction(translateReserveType);

			bool result = base.OnRun(args);
			if ( result )
            {
                int iState = frame.FrameProxy.GetTranslateManager().GetTranslateState();

                // 워크스페이스가 열려있는 상태에서 번역 실행
                if (iState >= (int)TranslateManagerProxy.TRANSLATE_STATE.TRANSLATE_STATE_READY)
                {
                    frame.FrameProxy.GetTranslateManager().OnTranslateAction();
                }
            }
            else
            {
                frame.FrameProxy.GetTranslateManager().OnReserveAction((int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_NONE);
            }
			
			return result;
		}
	}
    class TranslateDocActor : TranslateActor
    {
        public TranslateDocActor()
        {
            translateReserveType = (int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_DOCUMENT;
        }
    }

    class TranslateParaActor : TranslateActor
    {
        public TranslateParaActor()
        {
            translateReserveType = (int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_PARAGRAPH;
        }
    }

    class TranslateTextActor : TranslateActor
    {
        public TranslateTextActor()
        {
            translateReserveType = (int)TranslateReserveType.TRANSLATE_RESERVE_TYPE_SELECTED_TEXT;
        }
    }

    class SelectTranslationLanguageActor : HwordWorkspaceViewActor
    {
        public SelectTranslationLanguageActor()
        {
            WorkspaceId = "IDC_WORKSPACE_Translate";
        }

        protected override bool OnRun(RunEventArgs args)
        {
            if (TranslateActor.CheckEnableWeb() == false)
                return true;

            // A successful open is still reported as false when no active frame exists afterwards.
            bool result = base.OnRun(args);
            if ( result == true )
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                    return false;
            }
            return result;
        }
    }
}
