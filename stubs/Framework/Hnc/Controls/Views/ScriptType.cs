// Stand-in for Hnc.Controls.Views.ScriptType of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class ScriptType
    {
        public const int VBA = 8;
    }
}
