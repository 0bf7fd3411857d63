// Stand-in for Hnc.Controls.TALRETEC_FD_SAVEASTYPE_ALLFORMAT of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class TALRETEC_FD_SAVEASTYPE_ALLFORMAT
    {
        public int AS_HANGUL_HTML { get; set; }
    }
}
