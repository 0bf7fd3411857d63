/*
 * Connects string-named calls that carry parameter sets to a single Dialog. The calls can show the
 * dialog modally or modelessly, move it, set its caption or help text, close or dispose it, and
 * find which child control has focus. Most answers go into item 1 of the result set. GetFocus
 * walks the dialog's ID tables from the XControlManager and sends IsFocused to each child control
 * through m_Dialog.Invoke, passing along the same args and result sets. Names that match no case
 * go to ViewHelper.Invoke.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hwp.Dlg;
using XControl;

namespace Hwp.XControl
{
    public class DialogHelper : ViewHelper
    {
        /// <summary>
        /// The base class receives the same object; this field keeps it typed as Dialog so that
        /// dialog-only members such as ShowDialog and InitDialog can be reached.
        /// </summary>
        private Dialog m_Dialog;

        public DialogHelper(Dialog dialog)
            : base(dialog)
        {
            m_Dialog = dialog;
        }

        private void ValidateWindowHandle()
        {
            // 대화 상자는 WindowHandle을 직접 얻어내기 어려우므로 (HwpWindow.Handle 의 Owner 를 얻자니 누구인지 파악하기 어려움)
            // 임시로 IntPtr.Zero 로 처리한다.
        }

        #region override InvokeHelper

        /// <summary>
        /// Each recognised method does its work and returns true; every other name goes to the base
        /// helper.
        /// </summary>
        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, 4, Bool.TRUE);
                return true;
            }

            if (method == "InitDialog")
            {
                m_Dialog.InitDialog(args.GetInt(1) != 0);
                return true;
            }

            if (method == "DoModal")
            {
                // A null args leaves the parameter set the dialog already holds in place, whereas
                // DoModalEx below always assigns args, null included.
                if (args != null)
                    m_Dialog.Set = args;
                // ShowDialog returns a nullable bool, so only true maps to Bool.TRUE; both false
                // and null map to Bool.FALSE.
                result.SetInt(1, 4, m_Dialog.ShowDialog() == true ? Bool.TRUE : Bool.FALSE);
                return true;
            }

            if (method == "DoModalEx")
            {
                m_Dialog.Set = args;
                result.SetInt(1, 4, m_Dialog.ShowDialog() == true ? Bool.TRUE : Bool.FALSE);
                return true;
            }

            if (method == "ShowWindow")
            {
                // A nonzero item 1 shows the dialog and registers it with DlgManager as modeless;
                // zero only hides it, and there is no matching unregister call here.
                if (args.GetInt(1) != 0)
                {
                    m_Dialog.Show();
                    m_Dialog.Engine.DlgManager.RegisterModeless(m_Dialog);
                }
                else
                {
                    m_Dialog.Hide();
                }
                return true;
            }

            if (method == "SetWindowPos")
            {
                int x = args.GetInt(1);
                int y = args.GetInt(2);

                // The incoming x and y go through PixelPointToDipPoint before they are assigned,
                // because WPF measures a Window's Left and Top in device-independent units.
                Point point = CoordinateUtil.PixelPointToDipPoint(new Point(x, y));

                m_Dialog.Left = point.X;
                m_Dialog.Top = point.Y;

                return true;
            }

            if (method == "OnOk")
            {
                m_Dialog.OnOkByNative();
                return true;
            }

            if (method == "OnCancel")
            {
                m_Dialog.OnCancelByNative();
                return true;
            }

            if (method == "Dispose")
            {
                m_Dialog.Dispose();
                return true;
            }

            if (method == "SetWindowText")
            {
                m_Dialog.Caption = args.GetString(1);
                return true;
            }

            if (method == "SetHelpUrl")
            {
                m_Dialog.Help = args.GetString(1);
                return true;
            }

            if (method == "GetWindowText")
            {
                result.SetString(1, "");
                return true;
            }

            if (method == "GetHWnd")
            {
                // ValidateWindowHandle has no body, so a zero handle is reported as 0.
                if (m_Dialog.GetHandle() == System.IntPtr.Zero)
                {
                    ValidateWindowHandle();
                }

                result.SetInt(1, 4, m_Dialog.GetHandle().ToInt32());
                return true;
            }

            if (method == "Close")
            {
                m_Dialog.Close();
                return true;
            }

            if (method == "GetFocus")
            {
                global::XControl.XControlManager manager = (m_Dialog.Engine as HwpControlEngine).XDialogManager.GetXControlManager();
                // The dialog's own ID selects its table; if there is no table, the preset 0 below
                // is the answer.
                global::XControl.DialogIDTable root = manager.GetDialogIdTable(m_Dialog.GetID());

                // The preset gives a result of 0 when no table exists at all.
                result.SetInt(1, 4, 0);
                if (root != null)
                {
                    // The loop has no upper bound and stops at the first index for which
                    // GetChildTableByIndex returns null.
                    for (int depth = 0; ; depth++)
                    {
                        global::XControl.DialogIDTable table = root.GetChildTableByIndex(depth);

                        if (table == null)
                            break;

                        for (int i = 0; i < table.GetCount(); i++)
                        {
                            if (table.GetID(i).IsDummy())
                                continue;

                            // Each IsFocused call writes into the same result set. The first
                            // non-FALSE answer is replaced with that control's numeric ID. If no
                            // control answers, item 1 keeps the last FALSE it received.
                            m_Dialog.Invoke(table.GetID(i).GetStringID(), "IsFocused", ref args, ref result);

                            if (result.GetInt(1) != Bool.FALSE)
                            {
                                result.SetInt(1, 4, (int)(table.GetID(i).GetNumericID()));
                                return true;
                            }
                        }
                    }
                }

                return true;
            }

            if (method == "PopupMenu")
            {
                int menu = args.GetInt(1);
                string strAccelSub = args.GetString(2);
                bool bRet;
                bRet = m_Dialog.PopupContextMenu(menu, strAccelSub);

                result.SetInt(1, 4, bRet ? Bool.TRUE : Bool.FALSE);
                return true;
            }

            if (method == "PostMessage")
            {
                // The call is forwarded under the dialog's ID with a null result, so this method
                // leaves result unchanged.
                XControlImpl.Invoke(m_Dialog.GetID(), method, args, null);
                return true;
            }

            return base.Invoke(method, ref args, ref result);
        }

        /// <summary>
        /// Both event-lock overrides are empty, so pushing or popping a lock through a dialog
        /// helper has no effect.
        /// </summary>
        public override void PushEventLock(bool eventLock)
        {
        }

        public override void PopEventLock()
        {
        }

        #endregion
    }
}
