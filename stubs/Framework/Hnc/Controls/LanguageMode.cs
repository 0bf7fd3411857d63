// Stand-in for Hnc.Controls.LanguageMode of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public enum LanguageMode
    {
        Translate,
        Document,
    }
}
