// Stand-in for HwordAppModule.HwordWidgetEventType of the native engine wrapper, used by Hword: InvalidValue is the index an event carries when nothing is selected (-1, as list indexes below 0 are).
namespace HwordAppModule
{
    public enum HwordWidgetEventType
    {
        InvalidValue = -1,
    }
}
