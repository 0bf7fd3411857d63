/* ----------------------------------------------------------------------------
 | HyphenationAutoActor.cs
 | - 하이픈 자동 삽입
 |-----------------------------------------------------------------------------*/
using HncParameterSetModule;

namespace Hword.Actor.Page
{
    /// <summary>
    /// Writes 1 to item 512 of the set and then lets the base HwordActor execute it;
    /// HyphenationNoneActor does the same with 0.
    /// </summary>
    class HyphenationAutoActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            set.SetInt(512,
                2, 
                1);
            return base.OnExecute(set);
        }
    }
}
