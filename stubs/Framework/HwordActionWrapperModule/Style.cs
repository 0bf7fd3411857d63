// Stand-in for HwordActionWrapperModule.Style of the native engine wrapper, used by Hword: the style action and the item ids of the style parameter sets.
// The numbers have no source in the repository; they follow the sets the callers fill: the dialog items of
// StylePropertiesDlg/StyleRenameDlg/WSStyleOptionDlg (ItemId) where the style actors' converters map them, and
// the engine style set of StylePropertiesDlg (index 512, name 513, type 514, char shape 517, para shape 518) elsewhere.
namespace HwordActionWrapperModule
{
    public static class Style
    {
        public enum ActionStyle
        {
            SetStyleIndex,
        }

        public static class SetStyleIndexDefinition
        {
            public const int Index = 512;
        }

        public static class GetSimpleParagraphStyleShowDefinition
        {
            public const int OutMargin = 512;
            public const int OutIndent = 513;
            public const int defaultStyleLevel = 514;
        }

        public static class ModifyDefinition
        {
            public const int Index = 512;
            public const int Name = 513;
            public const int Action = 515;
            public const int CharParaList = 517;
            public const int SimpleParaShape = 518;
        }

        public static class StyleModifyItemDefinition
        {
            public const int CharParaList = 517;
            public const int SimpleParaShape = 518;
        }

        public static class SwChangeStyleQFormatDefinition
        {
            public const int Index = 512;
        }

        public static class SimpleStylePropertiesvDefinition
        {
            public const int AutomaticUpdate = 0;
            public const int Index = 1;
            public const int Name = 2;
            public const int Action = 3;
            public const int Modify = 4;
        }

        public static class SimpleStyleAddDefinition
        {
            public const int Index = 512;
            public const int CharParaList = 517;
            public const int SimpleParaShape = 518;
        }

        public static class AddDefinition
        {
            public const int Name = 513;
            public const int AutomaticUpdate = 514;
            public const int Action = 515;
        }

        public static class DirectAddDefinition
        {
            public const int Index = 512;
            public const int Name = 513;
            public const int Type = 514;
            public const int CharParaList = 517;
            public const int SimpleStyleShape = 518;
        }

        public static class RenameDefinition
        {
            public const int Index = 0;
            public const int Name = 1;
        }

        public static class WSStyleOptionDefinition
        {
            public const int CharStyleFlag = 0;
            public const int ModifiedParaStyleFlag = 1;
            public const int MetricFlag = 2;
            public const int FormatStyleShowCount = 3;
            public const int ManualParaStyleFlag = 4;
            public const int ManualCharStyleFlag = 5;
            public const int NumberingLevelFlag = 6;
            public const int QFormatRecommendFlag = 7;
        }
    }
}
