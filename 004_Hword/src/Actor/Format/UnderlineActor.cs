/*
 * Supplies the toggle's parameter set from the current underline index. Item 520 gets 2 when that
 * index is -1 and 0 otherwise; for example, index 3 gives 0. Without a UI helper it returns null,
 * and the toggle base then reports false.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;
    using HwordAppModule;

    internal class UnderlineActor : HwordToggleButtonActor        // 下划线
    {
        protected override HncParameterSet OnGetParameterSet()
        {
            HwordUIHelper helper = HwordFrame.GetUIHelper();
            if (null == helper)
            {
                return null;
            }

            int nIndex = helper.GetCurrentUnderlineIndex();
            int nMode = nIndex == -1 ? 2 : 0;
            HncParameterSet set = new HncParameterSet(1);
            set.SetInt(520, 4, nMode);
            return set;
        }
    }
}
