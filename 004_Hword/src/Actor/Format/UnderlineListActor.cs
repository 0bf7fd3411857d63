/*
 * Maps the picked list item to the value of item 520. Item 0 stays 0 and every later item is
 * shifted up by one, so 1 gives 2 and 2 gives 3; the value 1 is never produced.
 */
namespace Hword.Actor.Format
{
    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using HncParameterSetModule;

    internal class UnderlineListActor : HwordSelectEditableActor
    {
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            int nItemIndex = itemIndex + 1;
            if (itemIndex == 0)
            {
                nItemIndex = 0;
            }
            HncParameterSet set = new HncParameterSet(1);
            set.SetInt(520, 4, nItemIndex);
            return set;
        }
    }
}
