// Stand-in for Hnc.Office.Dlg.ChatBotWS of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public class ChatBotWS : global::Hnc.Controls.Views.WorkspaceItem
    {
        public ChatBotWS() { }
        public ChatBotWS(global::Hnc.Controls.Engine controlEngine) { }
        public void ChatBotCommand(global::Hnc.Controls.Engine engine, string commandName, string commandArgs) { }
    }
}
