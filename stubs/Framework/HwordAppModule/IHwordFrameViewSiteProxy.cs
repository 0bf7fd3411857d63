// Stand-in for HwordAppModule.IHwordFrameViewSiteProxy of the native engine wrapper, used by Hword: an interface with only the members the callers use.
namespace HwordAppModule
{
    public interface IHwordFrameViewSiteProxy
    {
    }
}
