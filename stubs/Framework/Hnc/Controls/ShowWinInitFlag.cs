// Stand-in for Hnc.Controls.ShowWinInitFlag of the outside UI framework, used by Hword: constants the callers name.
namespace Hnc.Controls
{
    public class ShowWinInitFlag
    {
        public const int ShowWinInitFlag_Iconize = 1;
        public const int ShowWinInitFlag_Maximize = 2;
        public const int ShowWinInitFlag_Nomal = 3;
    }
}
