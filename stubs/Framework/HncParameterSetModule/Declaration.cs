// Stand-in for HncParameterSetModule.Declaration of the outside UI framework, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HncParameterSetModule
{
    public static class Declaration
    {
        public enum DataType
        {
            UINT,
            FLOAT,
            INT,
        }

        public enum ParameterSetId
        {
            SHAPE_LINE_PARAMETER_SET,
            SHAPE_PROPERTY_SET,
        }

        public enum ActionID
        {
            PICTURE_SET_PARAMETERS,
            DRAW_SET_SHAPE_LINE_COMPOUND,
            DRAW_SET_SHAPE_ARROW_BEGIN,
            DRAW_SET_SHAPE_ARROW_END,
            DRAW_SET_SHAPE_ARROW_BEGIN_SIZE,
            DRAW_SET_SHAPE_ARROW_END_SIZE,
            PICTURE_SET_SIZE,
            DRAW_SET_PARAMETERS,
        }

        public enum TextBoxProperty
        {
            FLAG,
            OVERLAP_FLAG,
            IS_SHRINK_AUTO,
        }

        public enum ParameterId
        {
            TEXTBOX_PROPERTY,
        }
    }
}
