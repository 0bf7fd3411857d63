/*
 * Adds menu-item commands on top of WidgetHelper. It reports the menu-item control type, maps
 * SetCheck and GetCheck onto the item's IsChecked, and passes every other method name to the base
 * helper.
 */
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class MenuItemHelper : WidgetHelper
    {
        public MenuItemHelper(MenuItemBase menuItem)
            : base(menuItem)
        {
            m_MenuItem = menuItem;
        }

        public override bool Invoke(
            string method,
            ref HncParameterSet args,
            ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, (int)HncParameterType.hncTypeInt, (int)XControlType.ControlTypeMenuItem);
            }
            else if (method == "SetCheck")
            {
                // Only an argument of exactly 1 checks the item; 0, 2 or any other value unchecks
                // it.
                m_MenuItem.IsChecked = args.GetInt(1) == 1;
            }
            else if (method == "GetCheck")
            {
                // Any check state other than true reads as 0.
                result.SetInt(1, (int)HncParameterType.hncTypeInt, m_MenuItem.IsChecked == true ? 1 : 0);
            }
            else
            {
                return base.Invoke(method, ref args, ref result);
            }

            return true;
        }

        private MenuItemBase m_MenuItem;
    }
}
