/*
 * Adapts a password widget to the command interface. Text goes through the widget's Text property,
 * while the length limit and selection act on the WPF PasswordBox returned as its native
 * implementation. An extended style value is kept only in this helper and merged across calls, and
 * read-only mode maps onto Editable. Unknown names go to WidgetHelper.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using System.Windows.Controls;

namespace Hwp.XControl
{
    public class PasswordHelper : WidgetHelper
    {
        #region Fields

        Password m_Edit;
        /// <summary>
        /// Style bits accumulated by SetExtendedStyle. The value starts at 0, and bits are only
        /// ever added.
        /// </summary>
        int m_ExtendedStyle;

        #endregion Fields

        #region Constructors

        public PasswordHelper(Password edit)
            : base(edit)
        {
            m_Edit = edit;
            m_ExtendedStyle = 0;
        }

        #endregion Constructors

        #region Methods

        public override bool Invoke(
            string method,
            ref HncParameterSet args,
            ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, (int)XControlType.ControlTypePassword);
            }
            else if (method == "SetWindowText")
            {
                m_Edit.Text = args.GetString(1);
            }
            else if (method == "GetWindowText")
            {
                result.SetString(1, m_Edit.Text);
            }
            else if (method == "SetLimitText")
            {
                PasswordBox passwordBox = m_Edit.GetNativeImpl() as PasswordBox;
                // The limit goes to PasswordBox.MaxLength, where WPF treats 0 as no limit.
                passwordBox.MaxLength = args.GetInt(1);
            }
            else if (method == "SetSel")
            {
                PasswordBox passwordBox = m_Edit.GetNativeImpl() as PasswordBox;
                int start = args.GetInt(1);
                int end = args.GetInt(2);
                // PasswordBox only offers SelectAll, so either form of the call selects the whole
                // password.
                if (start == -1 || end == -1)
                {
                    passwordBox.SelectAll();
                }
                else
                {
                    passwordBox.SelectAll();
                }
            }
            else if (method == "GetSel")
            {
            }
            else if (method == "SetExtendedStyle")
            {
                // Bits are ORed into the stored style and the combined value is returned, e.g. 0x1
                // then 0x4 yields 0x5. This call cannot clear bits.
                int add = args.GetInt(1);
                m_ExtendedStyle |= add;
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_ExtendedStyle);
            }
            else if (method == "GetExtendedStyle")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_ExtendedStyle);
            }
            else if (method == "SetReadOnly")
            {
                // 0 makes the field editable and any other value makes it read-only; 1 is returned
                // in every case.
                int readonly_ = args.GetInt(1);
                if (readonly_ == 0)
                    m_Edit.Editable = true;
                else
                    m_Edit.Editable = false;

                result.SetInt(1, (int)HncParameterType.hncTypeInt, 1);
            }
            else
            {
                return base.Invoke(method, ref args, ref result);
            }

            return true;
        }

        #endregion Methods
    }
}
