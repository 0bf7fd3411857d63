// Stand-in for HwordAppModule.IHwordAppSiteProxy of the native engine wrapper, used by Hword: an interface with only the members the callers use.
namespace HwordAppModule
{
    public interface IHwordAppSiteProxy
    {
    }
}
