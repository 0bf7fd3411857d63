// Stand-in for Hnc.Controls.Views.MacroSecurity of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class MacroSecurity
    {
        public const int REST = 3;
        public const int LOW = 0;
    }
}
