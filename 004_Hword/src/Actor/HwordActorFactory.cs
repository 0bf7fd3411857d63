/*
 * Builds actors through the base factory and falls back to a plain HwordActor when that returns
 * null, so Create never returns null.
 */
namespace Hword.Actor
{
using Hnc.Controls;

    public class HwordActorFactory : ActorFactory
    {
		public override IActor Create(string actorName)
		{
            IActor actor = null;

            actor = base.Create(actorName);
            if (null == actor)
            {
                return new HwordActor();
            }
            return actor;
		}
	}
}
