// Stand-in for HwordAppModule.IHwordAppViewSiteProxy of the native engine wrapper, used by Hword: an interface with only the members the callers use.
namespace HwordAppModule
{
    public interface IHwordAppViewSiteProxy
    {
        void FocusViewHost();
        global::HwordAppModule.HwordMarkerProxy GetMarkerProxy();
        global::HwordAppModule.HwordViewProxy GetViewProxy();
    }
}
