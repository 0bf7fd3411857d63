/*
 * Selects the list entry for this updater's action by passing ActionID to the inherited
 * GetSelectedIndex, ignoring the id argument.
 */
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using Hwd = HwordAppModule;
using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hword.Util;
using Hnc.Controls;

namespace Hword.Updater.Shape
{
    class TextDashStyleListUpdater : HwordSelectEditableUpdater
    {
        #region override
        protected override int OnGetSelectedIndex(string id)
        {
            return GetSelectedIndex(ActionID);
        }
        #endregion
    }//<class name="TextDashStyleListUpdater">
}//<namespace name="Hword.Updater.Shape">
