// Stand-in for Hnc.Controls.ShowWinInitFlag of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class ShowWinInitFlag
    {
        public static int ShowWinInitFlag_Iconize { get; set; }
        public static int ShowWinInitFlag_Maximize { get; set; }
        public static int ShowWinInitFlag_Nomal { get; set; }
    }
}
