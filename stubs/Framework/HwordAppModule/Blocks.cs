// Stand-in for HwordAppModule.Blocks of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class Blocks
    {
        public void Add(global::System.Windows.Documents.Paragraph para) { }
        public void Clear() { }
    }
}
