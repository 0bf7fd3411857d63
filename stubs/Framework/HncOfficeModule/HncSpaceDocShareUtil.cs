// Stand-in for HncOfficeModule.HncSpaceDocShareUtil of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class HncSpaceDocShareUtil
    {
    }
}
