// Stand-in for HwordAppModule.TranslateDataManager of the native engine wrapper, used by Hword: a plain type that returns neutral values.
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
