// Stand-in for Hnc.Office.Controls.Manager.ChatBotUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class ChatBotUtil
    {
        public global::System.Collections.Generic.Dictionary<string, string> CreateDicByText(string commandArgs) { return default(global::System.Collections.Generic.Dictionary<string, string>); }
    }
}
