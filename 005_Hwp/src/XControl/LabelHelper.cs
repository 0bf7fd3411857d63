/*
 * Handles named calls for a Label: setting its text, which also sets the mnemonic; reading the
 * caption back; and choosing an image by index. Everything else goes to WidgetHelper.
 */
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class LabelHelper : WidgetHelper
    {
        private Label m_Label;

        public LabelHelper(Label label)
            : base(label)
        {
            m_Label = label;
        }

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, 4, 11);
                return true;
            }

            if (method == "SetWindowText")
            {
                string text = args.GetString(1);

                // The incoming text is split into a caption with the mnemonic marker removed and
                // the mnemonic itself, so GetWindowText returns the stripped caption, not the
                // original string.
                m_Label.Caption = Utility.GetTextWithoutMnemonic(text);
                m_Label.Mnemonic = Utility.GetMnemonicText(text);
                return true;
            }

            if (method == "GetWindowText")
            {
                result.SetString(1, m_Label.Caption);
                return true;
            }

            if (method == "SetImageIndex")
            {
                // An absent item 1 selects image index 0.
                int imageIndex = args.ItemExist(1) ? args.GetInt(1) : 0;

                m_Label.Image = GetImage(imageIndex);

                return true;
            }

            return base.Invoke(method, ref args, ref result);
        }
    }
}
