/*
 * Handles named calls for a GroupBox: it reports a fixed control type and sets the box caption
 * from item 1, and sends everything else to WidgetHelper.
 */
using HncParameterSetModule;
using Hwp.Dlg;
using Hnc.Controls.Panels;

namespace Hwp.XControl
{
    public class GroupBoxHelper : WidgetHelper
    {
        private GroupBox m_GroupBox;

        public GroupBoxHelper(GroupBox groupBox) : base(groupBox)
        {
            m_GroupBox = groupBox;
        }

        #region override InvokeHelper

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, 4, 11);
                return true;
            }

            if (method == "SetWindowText")
            {
                // The caption text is assigned exactly as received.
                m_GroupBox.Caption = args.GetString(1);
                return true;
            }

            return base.Invoke(method, ref args, ref result);
        }
        #endregion
    }
}
