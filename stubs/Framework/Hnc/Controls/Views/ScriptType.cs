// Stand-in for Hnc.Controls.Views.ScriptType of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class ScriptType
    {
        public const int VBA = 8;
    }
}
