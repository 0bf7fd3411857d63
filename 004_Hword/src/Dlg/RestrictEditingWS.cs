/*
 * Provides a workspace panel that switches between a before-protection layout and an
 * after-protection layout according to the active document's protection settings.
 * ChangeRestrictEditingMenu reads the parameter set from the marker proxy and treats item 515
 * equal to 1 as protected. The start button opens ApplyDocumentProtectionDlg and, when it is
 * confirmed, applies "forms" protection. The stop button uses items 516 and 517 to decide whether
 * it must ask for a password first. The restrict-editing check box decides whether the start
 * button is enabled.
 */
using System;
using System.Text;
using System.Windows;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    public class RestrictEditingWS : WorkspaceItem
    {
        Linear beforeProtectionLinear;
        Linear afterProtectionLinear;
        Check restrictEditingsCheck;
        Button startProtectionButton;
        Button stopProtectionButton;

        /// <summary>
        /// Makes Dispose run its cleanup only once.
        /// </summary>
        bool disposed = false;

        public RestrictEditingWS()
            : base(HwordApp.ControlEngine)
        {
            this.Initialized += new EventHandler(OnInitialized);
            this.VisibilityChanged += new EventHandler(OnVisibilityChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                // Removing a newly created delegate works because delegates compare equal when
                // they share the same target and method.
                this.Initialized -= new EventHandler(OnInitialized);
                this.VisibilityChanged -= new EventHandler(OnVisibilityChanged);
            }

            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Each lookup returns early when its control is missing. The controls after it then stay
        /// null and their handlers are never attached, and the layout is only set when all five
        /// controls are found.
        /// </summary>
        void OnInitialized(object sender, EventArgs e)
        {
            beforeProtectionLinear = Find("IDC_BeforeProtectionLayout", true) as Linear;
            if (beforeProtectionLinear == null)
                return;

            afterProtectionLinear = Find("IDC_AfterProtectionLayout", true) as Linear;
            if (afterProtectionLinear == null)
                return;

            restrictEditingsCheck = Find("IDC_RestrictEditings", true) as Check;
            if (restrictEditingsCheck == null)
                return;
            restrictEditingsCheck.Commanding += restrictEditingsCheck_Commanding;

            startProtectionButton = Find("IDC_StartEnforcement", true) as Button;
            if (startProtectionButton == null)
                return;
            startProtectionButton.Commanding += startProtectionButton_Commanding;

            stopProtectionButton = Find("IDC_StopProtection", true) as Button;
            if (stopProtectionButton == null)
                return;
            stopProtectionButton.Commanding += stopProtectionButton_Commanding;

            ChangeRestrictEditingMenu();
        }

        /// <summary>
        /// Protection counts as on only when item 515 exists and equals 1. A missing item or any
        /// other value shows the before-protection layout, while 515 = 1 hides it and shows the
        /// after-protection layout.
        /// </summary>
        void ChangeRestrictEditingMenu()
        {
            if (beforeProtectionLinear == null || afterProtectionLinear == null)
                return;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
            if (frame == null)
                return;

            if (frame.Marker == null)
                return;

            HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker as HwordAppModule.HwordMarkerProxy;
            HncParameterSet cViewPointParamSet = markerProxy.GetDocumentProtection();

            bool bProtected = false;

            if (cViewPointParamSet.ItemExist(515)
                == true)
            {
                int nEnforcment = cViewPointParamSet.GetInt(515);
                bProtected = (nEnforcment == 1 ? true : false);
            }

            if (bProtected == true)
            {
                this.beforeProtectionLinear.Visibility = Hnc.Controls.AttrType.Visibility.Hidden;	//표시 -> 숨김
                this.afterProtectionLinear.Visibility = Hnc.Controls.AttrType.Visibility.Visible;	//숨김	→	표시
            }
            else
            {
                this.beforeProtectionLinear.Visibility = Hnc.Controls.AttrType.Visibility.Visible;   //숨김	→	표시
                this.afterProtectionLinear.Visibility = Hnc.Controls.AttrType.Visibility.Hidden; 	//표시 → 	숨김
            }
        }
                
        void OnVisibilityChanged(object sender, EventArgs e)
        {
            // Becoming visible refreshes both the layout choice and the start button, so the panel
            // reflects the document that is active at that moment.
            if (VisibilityStatus == Hnc.Controls.AttrType.Visibility.Visible)
            {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
                if (frame == null)
                    return;

                HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker as HwordAppModule.HwordMarkerProxy;

                //구역 보호 모드 변경
                ChangeRestrictEditingMenu();

                //완료 버튼 제어
                UpdateEnabledOkButton();
            }
        }

        void restrictEditingsCheck_Commanding(object sender, EventArgs e)
        {
            UpdateEnabledOkButton();
        }

        /// <summary>
        /// Protection is applied only when ShowDialog returns true. The layout is refreshed and the
        /// dialog disposed whether or not it was confirmed.
        /// </summary>
        void startProtectionButton_Commanding(object sender, EventArgs e)
        {
            ApplyDocumentProtectionDlg dlg = new ApplyDocumentProtectionDlg(this.Engine);
            bool? bRet = dlg.ShowDialog();

            if (bRet == true)
            {
                // Apply documentProyection
                string szPassword = dlg.GetDocumentProtectionPassword();
                string szProtection = "forms";
                bool bApplyAlways = false;

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
                if (frame == null)
                    return;

                HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker as HwordAppModule.HwordMarkerProxy;

                // Sends the password from the dialog together with the "forms" protection string
                // and the two flags shown.
                markerProxy.SetDocumentProtection(szPassword, szProtection, bApplyAlways, true);

                frame.SetFocusMainView();
            }

            ChangeRestrictEditingMenu();
            dlg.Dispose();
        }

        /// <summary>
        /// Decides whether a password is needed. If item 516 exists and is non-empty, a password is
        /// asked for, and if 516 exists but is null or empty, none is asked for. If 516 is absent
        /// and 517 exists, a password is asked for, and if neither exists, none is asked for.
        /// Without a password, protection is removed directly with an empty string.
        /// </summary>
        void stopProtectionButton_Commanding(object sender, EventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame as HwordFrame;
            if (frame == null)
                return;

            HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker as HwordAppModule.HwordMarkerProxy;
            HncParameterSet protectionParameterSet = markerProxy.GetDocumentProtection();

            bool bNeedsPassword = true;

            if (protectionParameterSet.ItemExist(516) == true)
            {
                string szAlgorithmSid = protectionParameterSet.GetString(516);
                if ((szAlgorithmSid == null) || (szAlgorithmSid.Length == 0))
                    bNeedsPassword = false;
            }
            else if (protectionParameterSet.ItemExist(517) == true)
            {
            }
            else
            {
                bNeedsPassword = false;
            }

            if (bNeedsPassword == true)
            {
                RelieveDocumentProtectionDlg dlg = new RelieveDocumentProtectionDlg(this.Engine);
                bool? bRet = dlg.ShowDialog();

                if (bRet == true)
                {
                    // ChangeRestrictEditingMenu reads the protection state again, so the layout
                    // follows what the password dialog actually achieved.
                    ChangeRestrictEditingMenu();
                }

                dlg.Dispose();
            }
            else
            {
                // remove document protection
                markerProxy.RelieveDocumentProtection("");
                ChangeRestrictEditingMenu();
            }

            // Returns focus to the main document view after either path.
            frame.SetFocusMainView();
        }

        void UpdateEnabledOkButton()
        {
            // startProtectionButton update
            if ((restrictEditingsCheck != null) && (startProtectionButton != null))
            {
                // An indeterminate (null) check state leaves the start button as it is. A true or
                // false state is copied to the button's IsEnabled.
                if (restrictEditingsCheck.IsChecked != null)
                    startProtectionButton.IsEnabled = (bool)restrictEditingsCheck.IsChecked;
            }
        }
    }
}
