// Stand-in for HwordAppModule.DocumentVariable of the native engine wrapper, used by Hword: ids of the document variables that the dialogs read and write.
namespace HwordAppModule
{
    public enum DocumentVariable : uint
    {
        vt_HNC_LabelOption_Item,
        vt_HNC_LabelOption_Category,
        vt_HNC_JapaneseAppreciationText,
        vt_HNC_JapaneseGreetingText,
        vt_HNC_JapaneseMonthGreetingText,
        vt_HNC_JapaneseOpeningText,
    }
}
