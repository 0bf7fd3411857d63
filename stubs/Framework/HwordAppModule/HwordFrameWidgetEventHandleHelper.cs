// Stand-in for HwordAppModule.HwordFrameWidgetEventHandleHelper of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordFrameWidgetEventHandleHelper
    {
        public static bool OnGroupItemSelected(global::HwordAppModule.HwordFrameProxy frameProxy, int actionId, int arg2, int listItemSelectedIndex, bool arg4) { return default(bool); }
        public static bool OnGroupItemSelected(global::HwordAppModule.HwordFrameProxy frameProxy, int nCtrlID, int groupIndex, int itemIndex) { return default(bool); }
        public static bool OnListChange(global::HwordAppModule.HwordFrameProxy frameProxy, int selectedIndex, int actionId) { return default(bool); }
        public static void OnComboBoxSelChange(global::HwordAppModule.HwordFrameProxy frameProxy, global::Hnc.Controls.Widgets.SpinCombo combo, int actionId) { }
        public static bool OnSpinChange(global::HwordAppModule.HwordFrameProxy frameProxy, int actionId, double arg2) { return default(bool); }
        public static void OnComboBoxSelChange(global::HwordAppModule.HwordFrameProxy frameProxy, global::Hnc.Controls.Widgets.Combo combo, int actionId) { }
    }
}
