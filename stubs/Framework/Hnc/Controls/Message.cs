// Stand-in for Hnc.Controls.Message of the outside UI framework, used by Hword: the button flags and answers of a message box (system MB_/ID values).
namespace Hnc.Controls
{
    public static class Message
    {
        public enum Flag
        {
            OK = 0,
            YESNO = 4
        }

        public enum Response
        {
            OK = 1,
            YES = 6,
            NO = 7
        }
    }
}
