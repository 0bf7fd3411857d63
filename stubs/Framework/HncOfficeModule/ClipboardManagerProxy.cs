// Stand-in for HncOfficeModule.ClipboardManagerProxy of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class ClipboardManagerProxy
    {
        public static global::HncParameterSetModule.HncAction GetInstance() { return default(global::HncParameterSetModule.HncAction); }
    }
}
