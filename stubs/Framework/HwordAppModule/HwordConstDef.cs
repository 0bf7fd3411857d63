// Stand-in for HwordAppModule.HwordConstDef of the native engine wrapper, used by Hword: a holder of its nested enums, with the values the callers name.
namespace HwordAppModule
{
    /// <summary>
    /// Only a holder for nested enums; each enum numbers its members from zero in declaration
    /// order, so members of different enums share integer values and only their enum type tells
    /// them apart.
    /// </summary>
    public class HwordConstDef
    {
        public enum AxisItemSet_CrossesType
        {
            OPTION_crossesMinimum,
            OPTION_crossesAutomatic,
        }
        public enum AxisItemSet_DateUnit
        {
            OPTION_majorUnitAutoValue,
            OPTION_majorUnit,
            OPTION_majorUnitAuto,
            OPTION_minorUnitAutoValue,
            OPTION_minorUnit,
            OPTION_minorUnitAuto,
            OPTION_baseUnit,
            OPTION_baseUnitAuto,
        }
        public enum AxisItemSet_OrientationScaling
        {
            OPTION_invertIfNegative,
        }
        public enum AxisItemSet_SetScaleValue
        {
            OPTION_logBase,
            OPTION_crossesValue,
            OPTION_crossesType,
        }
        public enum AxisItemSet_TickItemSet
        {
            OPTION_tickMarkInterval,
            OPTION_specifyIntervalUnit,
            OPTION_alignWithTickMark,
            OPTION_xOffset,
        }
        public enum AxisItemSet_viewDeleteAxisOption
        {
            OPTION_showDisplayUnitsLabelOnChart,
            OPTION_showDisplayUnits,
            OPTION_tickType,
            OPTION_MinorTickType,
            OPTION_tickmarkLabelPosition,
        }
        public enum ChartCategories
        {
            XY_ChartType,
        }
        public enum XY_Chart
        {
            CHT_XY_Scatter_Smooth_Lines_NoMarkers,
            CHT_XY_Scatter,
        }
        public enum AxisItemSet_AxisScalingOptions
        {
            OPTION_orientationScalingItemSet,
        }
        public enum AxisItemSet_TopItemSet
        {
            OPTION_scalingItemSet,
        }
        public enum AxisLineItemSet_EnumAxisLineID
        {
            AX_valueAxis,
            AX_xValueAxis,
            AX_yValueAxis,
        }
    }
}
