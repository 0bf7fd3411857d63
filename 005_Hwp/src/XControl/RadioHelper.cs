/*
 * Adapts a radio button to the command interface: check state maps to IsChecked, and window text
 * is split into a caption and a mnemonic with the Utility helpers. Other names go to WidgetHelper.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class RadioHelper : WidgetHelper
    {
        public RadioHelper(Radio radio)
            : base(radio)
        {
            m_Radio = radio;
        }

        public override bool Invoke(
            string method,
            ref HncParameterSet args,
            ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, (int)XControlType.ControlTypeRadioButton);
            }
            else if (method == "SetCheck")
            {
                // Only exactly 1 checks the button; any other value unchecks it.
                m_Radio.IsChecked = args.GetInt(1) == 1;
            }
            else if (method == "GetCheck")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_Radio.IsChecked == true ? 1 : 0);
            }
            else if (method == "SetWindowText")
            {
                string text = args.GetString(1);
                // The caption comes from GetTextWithoutMnemonic. Mnemonic is replaced only when
                // GetMnemonicText returns a non-null value, so otherwise the previous mnemonic
                // stays.
                m_Radio.Caption = Hwp.XControl.Utility.GetTextWithoutMnemonic(text);
                string mnemonicText = Hwp.XControl.Utility.GetMnemonicText(text);
                if (mnemonicText != null)
                {
                    m_Radio.Mnemonic = mnemonicText;
                }
            }
            else if (method == "GetWindowText")
            {
                // Returns the caption as SetWindowText stored it, after GetTextWithoutMnemonic
                // processed it.
                result.SetString(1, m_Radio.Caption);
            }
            else
            {
                return base.Invoke(method, ref args, ref result);
            }

            return true;
        }

        private Radio m_Radio;
    }
}
