// Stand-in for HncOfficeModule.UrlPath of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class UrlPath
    {
        public int Length { get; set; }
    }
}
