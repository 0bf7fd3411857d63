// Stand-in for HwordAppModule.IHwordFrameSiteProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public interface IHwordFrameSiteProxy
    {
    }
}
