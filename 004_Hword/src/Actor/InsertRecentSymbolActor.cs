/*
 * Inserts the most recently used symbol into the active frame. When there is no recent symbol yet,
 * it first asks for one with the symbol dialog.
 */
namespace Hword.Actor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using Hnc.Controls;
    using HncParameterSetModule;
    using Hnc.Controls.Manager;
    using Hnc.Office.Dlg;

    internal class InsertRecentSymbolActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // Index 0 of this list is taken as the symbol to insert.
            List<String> recentSymbols = ((RecentManager)HwordApp.RecentManager).GetRecentSymbols(HwordApp.PathManager.AppName);
            HncParameterSet set = new HncParameterSet(this.SetId);

            // With no recent symbols, item 0 of the dialog's set supplies the text; a cancel or a
            // missing item 0 ends the run with false.
            if (recentSymbols == null || recentSymbols.Count < 1)
            {
                InsertSymbolDlg dlg = new InsertSymbolDlg(HwordApp.ControlEngine);
                dlg.Set = new HncParameterSet((int)HncSetId.SET_DIALOG_INPUT);
                if (dlg.ShowDialog() == true)
                {
                    if (dlg.Set.ItemExist(0))
                        set.SetString(512, dlg.Set.GetString(0));
                    else
                    {
                        dlg.Dispose();
                        return false;
                    }
                }
                else
                {
                    dlg.Dispose();
                    return false;
                }

                dlg.Dispose();
            }
            else
                set.SetString(512, recentSymbols[0]);

            bool ret = false;
            // Both paths store the symbol as item 512 of a set built from this.SetId, and the
            // frame executes the action with that set, which is then disposed.
            ret = frame.ExecuteSetAction(this.ActionId, set);
            
            set.Dispose();
            set = null;

            return ret;
        }
    }
}
