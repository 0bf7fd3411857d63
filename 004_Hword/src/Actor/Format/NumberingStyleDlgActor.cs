/*
 * Connects a numbering-style dialog to the engine. A nested converter turns the engine's style
 * value into a list position through NumberingUtils and back, and also copies the format string,
 * an integer and a nested font set. OnInit hooks the dialog's ToEngineSet and ShowFontDialog
 * events. The font handler edits the nested set in dialog item 4, which ToEngineSet later passes
 * to engine item 515.
 */
using System.Text;

using Hword.Dlg;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Actor.Format
{
    //编号样式
    internal class NumberingStyleDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new ParaNumberDlgParameterSetConvert(
                0, SetId);
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool bRet = base.OnInit(command);

            // Dlg must be a ParaNumberStyleDlg, or the as-cast gives null and the subscriptions
            // throw.
            ParaNumberStyleDlg dlg = this.Dlg as ParaNumberStyleDlg;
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
            // A missing item 4 is replaced by an empty set with id 1.
            if (dlgSet.ItemExist(4))
            {
                param = dlgSet.GetItemSet(4);
            }
            else
            {
                param = new HncParameterSet(1);
            }
            HncParameterSet pRetSet = HwordParameterSetUtil.ShowDialog(command,
                param);
            // A null result leaves dlgSet unchanged and returns false. Otherwise the result is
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

        private class ParaNumberDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            public ParaNumberDlgParameterSetConvert(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                //编号样式
                int itemId = 512;
                if (engineSet.ItemExist(itemId))
                {
                    int iEnumRange = engineSet.GetInt(itemId);
                    // The engine value becomes its position in NumberStyleValueList. A value not
                    // in the list gives -1, which is shown as position 0.
                    int iValue = NumberingUtils.GetNumberStyleIndex(iEnumRange);//获得编号样式的索引
                    if (iValue < 0)//因为界面上还没有 项目符号和图片编号样式的选项
                    {
                        iValue = 0;
                    }
                    dlgSet.SetInt(0, 5, iValue);
                }

                //编号格式
                itemId = 513;
                if (engineSet.ItemExist(itemId))
                    dlgSet.SetString(2, engineSet.GetString(itemId));

                itemId = 514;
                if (engineSet.ItemExist(itemId))
                {
                    int iValue = engineSet.GetInt(itemId);
                    // A negative value is shown as 0.
                    iValue = iValue < 0 ? 0 : iValue;
                    dlgSet.SetInt(3, 5, iValue);
                }

                //编号字体格式
                itemId = 515;

                // Item 4 is filled here only when the engine has item 515; the dialog's
                // ShowFontDialog can fill it as well.
                if (engineSet.ItemExist(itemId))
                    dlgSet.SetItemSet(4, engineSet.GetItemSet(itemId));

                return dlgSet;
            }

            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

                //编号样式
                int iNumberStyle = dlgSet.GetInt(0);
                // A position outside the list gives -1, which is written to the engine as is.
                int iValue = NumberingUtils.GetNumberStyleValue(iNumberStyle);
                engineSet.SetInt(512, 5, iValue);
                
                //编号格式
                string orderText = dlgSet.GetString(2);
                engineSet.SetString(513, orderText);

                int iNumberBlank = dlgSet.GetInt(3);
                engineSet.SetInt(514, 5, iNumberBlank);

                //编号字体格式
                HncParameterSetModule.HncParameterSet pSet = dlgSet.GetItemSet(4);

                // Item 4 is read without a check, so it must already exist. The local set is
                // disposed once it has been stored in item 515.
                engineSet.SetItemSet(515, pSet);
                pSet.Dispose();
                pSet = null;
                return engineSet;
            }
        }
    }
}
