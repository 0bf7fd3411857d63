/*
 * Gives panels a helper of their own, while passing every method call straight to WidgetHelper.
 */
using Hnc.Controls;
using Hnc.Controls.Panels;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class PanelHelper : WidgetHelper
    {
        private Panel m_Panel;

        public PanelHelper(Panel panel)
            : base(panel)
        {
            m_Panel = panel;
        }

        public override bool Invoke(
            string method,
            ref HncParameterSet args,
            ref HncParameterSet result)
        {
            return base.Invoke(method, ref args, ref result);
        }
    }
}
