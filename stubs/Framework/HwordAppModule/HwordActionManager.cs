// Stand-in for HwordAppModule.HwordActionManager of the native engine wrapper, used by Hword: the engine's table of
// actions. One instance; it reports no flags and no action as known by id. As an engine
// that did the step, it creates the action asked for, runs an action, and hands every action a
// parameter set.
namespace HwordAppModule
{
    public class HwordActionManager
    {
        private static readonly HwordActionManager instance = new HwordActionManager();
        public static global::HwordAppModule.HwordActionManager GetInstance() { return instance; }
        public void GetActionFlag(int actionId, ref uint actorFlags, ref uint actorFlagsEx) { }
        public global::HncParameterSetModule.HncAction CreateAction(global::HwordAppModule.HwordMarkerProxy marker, global::HwordAppModule.HwordViewProxy view, global::HwordAppModule.HwordDocProxy document, int actionID) { return new global::HncParameterSetModule.HncAction(actionID); }
        public bool ExecuteAction(global::HwordAppModule.HwordMarkerProxy marker, global::HwordAppModule.HwordViewProxy view, global::HwordAppModule.HwordDocProxy document, uint actionId) { return true; }
        public bool UpdateAction(global::HwordAppModule.HwordMarkerProxy marker, global::HwordAppModule.HwordViewProxy view, global::HwordAppModule.HwordDocProxy document, int actionID, ref bool enable, ref bool check) { return default(bool); }
        public bool IsEnabledAction(global::HwordAppModule.HwordMarkerProxy marker, global::HwordAppModule.HwordViewProxy view, global::HwordAppModule.HwordDocProxy document, int actionId) { return default(bool); }
        public bool IsExitsAction(int actionId) { return default(bool); }
        public bool HasParam(int actionId) { return true; }
    }
}
