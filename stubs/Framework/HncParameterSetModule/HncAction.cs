// Stand-in for HncParameterSetModule.HncAction of the outside UI framework, used by Hword and Hwp.Dlg: the
// stand-in engine runs every action; it keeps, per action id, a copy of the set last executed, and
// GetDefault of that action fills a set with it.
using System;
using System.Collections.Generic;

namespace HncParameterSetModule
{
    public class HncAction : IDisposable
    {
        public HncAction(int actionId)
        {
            ActionID = actionId;
        }

        public int ActionID { get; private set; }

        public bool Execute(HncParameterSet set)
        {
            HncParameterSet copy = null;
            if (set != null)
            {
                copy = new HncParameterSet(set.GetSetID());
                set.Clone(copy);
            }
            lock (lastExecuted)
                lastExecuted[ActionID] = copy;
            return true;
        }

        /// <summary>The set each action id was last executed with (null when it was run without one).</summary>
        private static readonly Dictionary<int, HncParameterSet> lastExecuted = new Dictionary<int, HncParameterSet>();

        public void Dispose()
        {
        }

        /// <summary>Shows the action's own dialog; 0 (not confirmed) in the stand-in.</summary>
        public int PopupDlg(HncParameterSet set)
        {
            return 0;
        }
        public HncAction() { }
        private readonly int setId;
        public int GetSetId() { return setId; }
        public bool GetDefault(global::HncParameterSetModule.HncParameterSet set)
        {
            HncParameterSet last;
            lock (lastExecuted)
                if (set != null && lastExecuted.TryGetValue(ActionID, out last) && last != null)
                    last.Clone(set);
            return true;
        }
    }
}
