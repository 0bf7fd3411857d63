// Stand-in for HncOfficeModule.TRANSLATE_STATE of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class TRANSLATE_STATE
    {
        public int TRANSLATE_STATE_READY { get; set; }
    }
}
