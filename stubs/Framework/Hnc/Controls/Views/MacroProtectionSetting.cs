// Stand-in for Hnc.Controls.Views.MacroProtectionSetting of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls.Views
{
    public class MacroProtectionSetting
    {
        public const int SelectedSecurityLevel = 0;
    }
}
