/*
 * Groups a page dialog's controls and looks up a control by id through the dialog's view.
 */
using Hnc.Controls.Views;
namespace Hwp.Dlg
{
    public sealed class ControlGroup : AbstractControlGroup
    {
        public ControlGroup(PageDialog dialog, ControlEventManager eventManager) : base(dialog, eventManager)
        {
        }

        public View GetControl(string id)
        {
            // Throws InvalidCastException if the dialog or the found control is not of the cast
            // type.
            return (View)((Hnc.Controls.Views.View)this.Dialog).Find(id, true);
        }
    }
}
