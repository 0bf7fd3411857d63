// Stand-in for Hnc.Controls.Views.MacroProtectionSetting of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls.Views
{
    public class MacroProtectionSetting
    {
        public const int SelectedSecurityLevel = 0;
    }
}
