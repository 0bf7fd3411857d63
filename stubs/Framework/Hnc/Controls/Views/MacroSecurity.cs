// Stand-in for Hnc.Controls.Views.MacroSecurity of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class MacroSecurity
    {
        public const int REST = 3;
        public const int LOW = 0;
    }
}
