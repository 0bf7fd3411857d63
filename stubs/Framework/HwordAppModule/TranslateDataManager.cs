// Stand-in for HwordAppModule.TranslateDataManager of the native engine wrapper, used by Hword: a holder of its nested enum, with the values the callers name.
namespace HwordAppModule
{
    public class TranslateDataManager
    {
        public enum Type
        {
            Text,
            Dip_Text,
            Bx_Text,
            Dbx_Text,
            Memo,
            Foot,
            End,
        }
    }
}
