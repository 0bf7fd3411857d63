/*
 * Uses the base factory's updater when one exists, otherwise a new HwordDefaultUpdater, so Create
 * never returns null.
 */
using Hnc.Controls;
using Hword.Updater.Page;

namespace Hword.Updater
{
	public class HwordUpdaterFactory : UpdaterFactory
	{
		public override IUpdater Create(string updaterName)
		{
			IUpdater updater = null;
			updater = base.Create(updaterName);
			if (updater != null)
				return updater;

			return new HwordDefaultUpdater();
		}
	}
}
