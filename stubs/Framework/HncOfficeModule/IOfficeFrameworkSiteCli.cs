// Stand-in for HncOfficeModule.IOfficeFrameworkSiteCli of the native engine wrapper: the framework site the native app takes; OfficeFramework implements it (the program hands its framework over with "as IOfficeFrameworkSiteCli").
namespace HncOfficeModule
{
    public interface IOfficeFrameworkSiteCli
    {
    }
}
