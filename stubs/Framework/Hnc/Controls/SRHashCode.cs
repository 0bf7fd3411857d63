// Stand-in for Hnc.Controls.SRHashCode of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class SRHashCode
    {
        public const int IDS_EQUATION_EQUATIONLABEL = 1;
    }
}
