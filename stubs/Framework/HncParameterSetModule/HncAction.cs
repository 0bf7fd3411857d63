// Stand-in for HncParameterSetModule.HncAction of the native engine wrapper: one engine action with
// its parameter set id. A plain stand-in: it keeps its set id, fills no defaults and executes nothing.
namespace HncParameterSetModule
{
    public class HncAction : global::System.IDisposable
    {
        public HncAction() { }
        public HncAction(int setId) { this.setId = setId; }
        private readonly int setId;
        public int GetSetId() { return setId; }
        public bool GetDefault(global::HncParameterSetModule.HncParameterSet set) { return default(bool); }
        public bool Execute(global::HncParameterSetModule.HncParameterSet set) { return default(bool); }
        public void Dispose() { }
    }
}
