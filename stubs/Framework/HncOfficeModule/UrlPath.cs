// Stand-in for HncOfficeModule.UrlPath of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class UrlPath
    {
        public int Length { get; set; }
    }
}
