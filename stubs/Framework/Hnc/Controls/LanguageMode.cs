// Stand-in for Hnc.Controls.LanguageMode of the outside UI framework, used by Hword: an enum of the values the callers name.
namespace Hnc.Controls
{
    public enum LanguageMode
    {
        Translate,
        Document,
    }
}
