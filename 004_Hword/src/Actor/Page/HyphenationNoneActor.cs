/* ----------------------------------------------------------------------------
 | HyphenationNoneActor.cs
 | - 하이픈 미삽입
 |-----------------------------------------------------------------------------*/
using HncParameterSetModule;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Writes 0 to item 512 before the base HwordActor executes the set, which is the opposite of
    /// HyphenationAutoActor.
    /// </summary>
    class HyphenationNoneActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            set.SetInt(512,
                2, 
                0);
            return base.OnExecute(set);
        }
    }
}
