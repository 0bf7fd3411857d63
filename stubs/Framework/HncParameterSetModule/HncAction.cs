// Stand-in for HncParameterSetModule.HncAction of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class HncAction
    {
        public bool Execute(global::HncParameterSetModule.HncParameterSet set) { return default(bool); }
        public bool GetDefault(global::HncParameterSetModule.HncParameterSet set) { return default(bool); }
        public object GetSetId() { return default(object); }
        public void Dispose() { }
    }
}
