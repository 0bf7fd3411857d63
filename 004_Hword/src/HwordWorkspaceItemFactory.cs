/*
 * Creates the workspace panel for a workspace id. Known ids get their dedicated Hword view or
 * dialog, and the chatbot id gets a ChatBotWS bound to HwordApp.ControlEngine. Any other id gets a
 * plain WorkspaceItem on the same engine, so Create never returns null and builds a new object on
 * every call.
 */
using Hnc.Controls.Views;
using Hnc.Frame.Loader;

namespace Hword
{
    public class HwordWorkspaceItemFactory : IWorkspaceItemFactory
    {
        public HwordWorkspaceItemFactory()
        {
        }

        public WorkspaceItem Create(string id)
        {
            WorkspaceItem item = null;
            switch (id)
            {
                case "IDC_WORKSPACE_Review":
                    item = new Hword.View.HwordTrackChangeWS();
                    break;
                case "IDC_WORKSPACE_Find":
                    item = new Hword.Dlg.FindWS();
                    break;
                case "IDC_WORKSPACE_Translate":
                    item = new Hword.Dlg.TranslateWS();
                    break;
                case "IDC_WORKSPACE_ObjectPropertyDlg":
                    item = new Hword.Dlg.ObjectPropertyWS();
                    break;
                case "IDC_WORKSPACE_RestrictEditing":
                    item = new Hword.Dlg.RestrictEditingWS();
                    break;
                case "IDC_WS_Style":
                    item = new Hword.Dlg.StyleWS();
                    break;
                case "IDC_ChatBot":
                    item = new Hnc.Office.Dlg.ChatBotWS(HwordApp.ControlEngine);
                    break;
                // Unknown or misspelled ids land here instead of failing.
                default:
                    item = new WorkspaceItem(HwordApp.ControlEngine);
                    break;
            }
            return item;
        }
    }
}
