// Stand-in for HwordAppModule.ParameterSetId of the native engine wrapper, used by Hword: constants the callers name.
namespace HwordAppModule
{
    public class ParameterSetId
    {
        public const int Modify = 1;
        public const int GetSimpleParagraphStyleShow = 2;
        public const int SetSetStyleIndex = 3;
        public const int SwChangeStyleQFormat = 4;
        public const int DialogParaShape = 5;
        public const int ParaListX2 = 6;
        public const int DirectModify = 7;
        public const int DirectAdd = 8;
        public const int Add = 9;
        public const int SAVEOPTION = 10;
        public const int SET_PREFERENCE_VIEW = 11;
    }
}
