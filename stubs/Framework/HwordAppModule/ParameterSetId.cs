// Stand-in for HwordAppModule.ParameterSetId of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class ParameterSetId
    {
        public static int Modify { get; set; }
        public static int GetSimpleParagraphStyleShow { get; set; }
        public static int SetSetStyleIndex { get; set; }
        public static int SwChangeStyleQFormat { get; set; }
        public static int DialogParaShape { get; set; }
        public static int ParaListX2 { get; set; }
        public static int DirectModify { get; set; }
        public static int DirectAdd { get; set; }
        public static int Add { get; set; }
        public static int SAVEOPTION { get; set; }
        public static int SET_PREFERENCE_VIEW { get; set; }
    }
}
