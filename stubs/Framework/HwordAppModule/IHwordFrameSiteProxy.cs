// Stand-in for HwordAppModule.IHwordFrameSiteProxy of the native engine wrapper, used by Hword: an interface with only the members the callers use.
namespace HwordAppModule
{
    public interface IHwordFrameSiteProxy
    {
    }
}
