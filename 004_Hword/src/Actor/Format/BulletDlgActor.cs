/*
 * Connects a bullet dialog to the engine. A table-driven converter maps item pairs between the
 * dialog's parameter set and the engine's, and OnInit hooks the dialog's ToEngineSet and
 * ShowFontDialog events to this actor. The font handler runs the "FontDlg" command on the nested
 * set in dialog item 4 and stores the result back there.
 */
using Hword.Dlg;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Actor.Format
{
    internal class BulletDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The constructor gets 0 and SetId in the (dialog set id, engine set id) order used by
            // the nested converters nearby. Each Add registers one item pair converted in both
            // directions.
            Hnc.Office.Dlg.ParameterSetConverter converter =
                new Hnc.Office.Dlg.ParameterSetConverter(0, SetId);
            //对话框中 <==> 引擎中
            converter.Add(1, 1, 513, 1, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            converter.Add(0, 5, 514, 5, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            converter.Add(2, 1, 515, 1, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            converter.Add(3, 5, 516, 5, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);
            //字体
            converter.Add(4, 32768, 517, 32768, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            return converter;
        }

        protected override bool OnInit(HwordCommand command)
        {
            // Handlers are attached after base.OnInit, and the base result is returned unchanged.
            // Dlg must be a BulletDlg, or the as-cast gives null and the += throws.
            bool bRet = base.OnInit(command);

            BulletDlg dlg = this.Dlg as BulletDlg;
            dlg.ToEngineSet += (ToEngineSet);
            dlg.ShowFontDialog += (ShowFontDialog);

            return bRet;
        }

        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            // Returns null when no converter exists.
            if (ParameterSetConverter != null)
            {
                return ParameterSetConverter.ToEngineSet(dlgSet);
            }
            return null;
        }

        private bool ShowFontDialog(ref HncParameterSet dlgSet)
        {
            HwordCommand command = HwordApp.CommandManager.GetCommand("FontDlg") as HwordCommand;
            HncParameterSet param;
            // A missing item 4 is replaced by an empty set with id 1, so the font dialog always
            // receives a set.
            if (dlgSet.ItemExist(4))
            {
                param = dlgSet.GetItemSet(4);
            }
            else
            {
                param = new HncParameterSet(1);
            }
            HncParameterSet pRetSet = HwordParameterSetUtil.ShowDialog(command,param);
            // A null result leaves dlgSet as it was and returns false. Otherwise the result is
            // stored in item 4 and then disposed.
            if (pRetSet != null)
            {
                dlgSet.SetItemSet(4, pRetSet);
                pRetSet.Dispose();
                pRetSet = null;
                return true;
            }
            return false;
        }
    }
}
