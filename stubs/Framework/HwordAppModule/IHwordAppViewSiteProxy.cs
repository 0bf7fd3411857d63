// Stand-in for HwordAppModule.IHwordAppViewSiteProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public interface IHwordAppViewSiteProxy
    {
        void FocusViewHost();
        global::HwordAppModule.HwordMarkerProxy GetMarkerProxy();
        global::HwordAppModule.HwordViewProxy GetViewProxy();
    }
}
