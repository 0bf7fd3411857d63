/*
 * Wraps an owner-drawn widget so that it answers GetControlType with the button type. Every other
 * method reaches WidgetHelper unchanged, so callers treat this widget exactly as a button for type
 * checks.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class OwnerDrawWidgetHelper : WidgetHelper
    {
        #region Fields

        OwnerDrawWidget m_OwnerDrawWidget;

        #endregion Fields

        #region Constructors

        public OwnerDrawWidgetHelper(OwnerDrawWidget ownerDrawWidget)
            : base(ownerDrawWidget)
        {
            m_OwnerDrawWidget = ownerDrawWidget;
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
                result.SetInt(1, (int)HncParameterType.hncTypeInt, (int)XControlType.ControlTypeButton);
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
