// Stand-in for Hnc.Controls.SRHashCode of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class SRHashCode
    {
        public const int IDS_EQUATION_EQUATIONLABEL = 1;
    }
}
