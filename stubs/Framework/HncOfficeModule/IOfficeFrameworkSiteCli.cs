// Stand-in for HncOfficeModule.IOfficeFrameworkSiteCli of the outside UI framework, used by Hword: the framework site the native app takes; OfficeFramework implements it (the program hands its framework over with "as IOfficeFrameworkSiteCli").
namespace HncOfficeModule
{
    public interface IOfficeFrameworkSiteCli
    {
    }
}
