// Stand-in for HncOfficeModule.IFrameAutomationSiteCli of the outside UI framework, used by HslAppModule: the
// managed automation site of a frame. The code only holds it through a handle, so it has no members.
namespace HncOfficeModule
{
    public interface IFrameAutomationSiteCli
    {
    }
}
