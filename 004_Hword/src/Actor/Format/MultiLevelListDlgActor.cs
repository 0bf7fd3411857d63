/*
 * Drives a multi-level list dialog whose parameter set holds an array of per-level sets in item 9.
 * A table converter maps five item pairs between dialog and engine, and OnInit hooks five dialog
 * events. The dialog edits one level at a time through flat items 0 to 5. GetParameterItemSet
 * copies a level's values out, SetParameterItemSet writes them back into the array,
 * ReAssignPosition recomputes every level's coordinates from dialog items 6 to 8, and
 * ShowFontDialog edits a level's nested font set.
 */
using System.Text;

using Hword.Dlg;
using Hword.Util;
using HncParameterSetModule;
using Hnc.Office.Dlg;

namespace Hword.Actor.Format
{
    internal class MultiLevelListDlgActor : HwordDlgActor
    {
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Dialog items 9, 10, 6, 7 and 8 pair with engine items 512 to 516 in that order, all
            // converted in both directions. The handlers below read the level array from dialog
            // item 9 and the positions from dialog items 6 to 8.
            Hnc.Office.Dlg.ParameterSetConverter converter =
                new Hnc.Office.Dlg.ParameterSetConverter(0, SetId);

            //引擎传来的所有级别设置，数组个数为 列表的级数
            converter.Add(9,
                32769,
                512,
                32769, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            converter.Add(10,
                9,
                513,
                9, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            //x坐标
            converter.Add(6,
                5,
                514,
                5, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            //y坐标
            converter.Add(7,
                5,
                515,
                5, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            //坐标间距
            converter.Add(8,
                5,
                516,
                5, false,
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.BOTH);

            return converter;
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool bRet = base.OnInit(command);

            // Dlg must be a MultiLevelListDlg, or the as-cast gives null and the subscriptions
            // throw. The base result is returned unchanged.
            MultiLevelListDlg dlg = this.Dlg as MultiLevelListDlg;
            dlg.GetParameterItemSet += (GetParameterItemSet);
            dlg.SetParameterItemSet += new MultiLevelListDlg.ParameterItemSetDelegator(SetParameterItemSet);
            dlg.ReAssignPosition += new MultiLevelListDlg.ParameterItemSetDelegator(ReAssignPosition);

            dlg.ToEngineSet += (ToEngineSet);
            dlg.ShowFontDialog += (ShowFontDialog);

            return bRet;
        }

        //获取指定 Level 编号的信息
        private bool GetParameterItemSet(ref HncParameterSet dlgSet, int level)
        {
            // Returns false for a null set or an empty level array. Level is not checked against
            // the count, so callers must pass a value from 0 to count-1.
            if (null != dlgSet)
            {
                HncParameterArray arrayParam = dlgSet.GetItemArray(9);

                int iCount = arrayParam.GetCount();

                if (iCount <= 0)
                {
                    return false;
                }

                // 从软引擎中获取指定级别上的编号参数（复制一个新的对象）
                HncParameterSet paraSet = arrayParam.GetItemSet(level);

                //把编号格式放到对话框中Item中  
                string strLabel = paraSet.GetString(512);
                dlgSet.SetString(0, strLabel);

                //编号位置
                if (paraSet.ItemExist(514))
                {
                    int iLabelOrigin = paraSet.GetInt(514);
                    dlgSet.SetInt(1, 4, iLabelOrigin);
                }

                //编号对齐格式
                int iLabelAlign = paraSet.GetInt(515);
                dlgSet.SetInt(2, 4, iLabelAlign);

                //缩进位置
                int iIndentAt = paraSet.GetInt(516);
                dlgSet.SetInt(3, 4, iIndentAt);

                // Level items 514, 517 and 518 are copied only when present. Otherwise dialog
                // items 1, 4 and 5 keep whatever value they already had.
                if (paraSet.ItemExist(517))
                {
                    int xCoordinates = paraSet.GetInt(517);
                    dlgSet.SetInt(4, 5, xCoordinates);
                }

                if (paraSet.ItemExist(518))
                {
                    int yCoordinates = paraSet.GetInt(518);
                    dlgSet.SetInt(5, 5, yCoordinates);
                }

                return true;
            }
            return false;
        }

        //set value to item named (level) in Para
        private bool SetParameterItemSet(ref HncParameterSet dlgSet, int level)
        {
            // A null dlgSet returns true without changes, and an empty array returns false. Dialog
            // items 1, 4 and 5 are copied only when present; items 0, 2 and 3 are read
            // unconditionally.
            if (null != dlgSet)
            {
                //获取编号级别
                HncParameterArray arrayParam = dlgSet.GetItemArray(9);

                int iCount = arrayParam.GetCount();
                if (iCount <= 0)
                {
                    return false;
                }

                // 从软引擎中获取指定级别上的编号参数（复制一个新的对象）
                HncParameterSet paraSet = arrayParam.GetItemSet(level);
                //取对话框中设置的值赋值给编号级别
                string strLabel = dlgSet.GetString(0);
                paraSet.SetString(512, strLabel);
                //编号位置
                if (dlgSet.ItemExist(1))
                {
                    int iLabelOrigin = dlgSet.GetInt(1);
                    paraSet.SetInt(514, 4, iLabelOrigin);
                }
                //编号对齐格式
                int iLabelAlign = dlgSet.GetInt(2);
                paraSet.SetInt(515, 4, iLabelAlign);
                //缩进位置
                int iIndentAt = dlgSet.GetInt(3);
                paraSet.SetInt(516, 4, iIndentAt);

                //x坐标
                if (dlgSet.ItemExist(4))
                {
                    int xCoordinates = dlgSet.GetInt(4);
                    paraSet.SetInt(517, 5, xCoordinates);
                }

                //y坐标
                if (dlgSet.ItemExist(5))
                {
                    int yCoordinates = dlgSet.GetInt(5);
                    paraSet.SetInt(518, 5, yCoordinates);
                }

                // The edited level is written back at the same index before the local set is
                // disposed.
                arrayParam.SetItemSet(level, paraSet);
                paraSet.Dispose();
                paraSet = null;
            }
            return true;
        }

        //根据新的坐标间距计算每一级的编号首行和首列
        private bool ReAssignPosition(ref HncParameterSet dlgSet, int level)
        {
            // Follows the same null and empty-array rules as SetParameterItemSet.
            if (null != dlgSet)
            {
                HncParameterArray arrayParam = dlgSet.GetItemArray(9);

                int iCount = arrayParam.GetCount();
                if (iCount <= 0)
                {
                    return false;
                }

                //获取当前的坐标值和幅值
                double dbxCoordinateExtern = dlgSet.GetInt(6);
                double dbyCoordinateExtern = dlgSet.GetInt(7);
                double dbxCoordinateInter = dlgSet.GetInt(8);

                // Each level i gets x = item 6 + item 8 × i and y = item 7 + item 8 × i, so item 8
                // is the spacing for both axes. Example: 100, 200 and 50 place level 2 at (200,
                // 300). Every level from 0 to count-1 is recomputed, whatever level is passed.
                for (int i = 0; i < iCount; i++)
                {
                    // As in SetParameterItemSet, the edited copy is written back to the array.
                    HncParameterSet aLevelPara = arrayParam.GetItemSet(i);

                    double dbxLevel = dbxCoordinateExtern + (dbxCoordinateInter * i);
                    aLevelPara.SetInt(517, 5, (int)dbxLevel);

                    double dbyLevel = dbyCoordinateExtern + (dbxCoordinateInter * i);
                    aLevelPara.SetInt(518, 5, (int)dbyLevel);
                    arrayParam.SetItemSet(i, aLevelPara);
                }
            }
            return true;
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

        private bool ShowFontDialog(ref HncParameterSet dlgSet, int level)
        {
            // Returns false for a null set, an empty array, or a null result from the font dialog.
            if (null != dlgSet)
            {
                // 从 MultiLevelListDlg 窗口的根实体中获取当前级别的编号参数
                HncParameterArray arrayParam = dlgSet.GetItemArray(9);

                int iCount = arrayParam.GetCount();
                if (iCount <= 0)
                {
                    return false;
                }

                // The level's font is the nested set in item 513. When it is missing, an empty set
                // with id 1 is shown instead.
                HncParameterSet paraSet = arrayParam.GetItemSet(level);
                HncParameterSet param;

                //获取当前编号级别的字体信息
                if (paraSet.ItemExist(513))
                {
                    param = paraSet.GetItemSet(513);
                }
                else
                {
                    param = new HncParameterSet(1);
                }

                HwordCommand command = HwordApp.CommandManager.GetCommand("FontDlg") as HwordCommand;

                // 弹出字体对话框
                HncParameterSet pRetSet = HwordParameterSetUtil.ShowDialog(
                   command, param);

                // 设置级别信息列表中的字体参数
                if (pRetSet != null)
                {
                    // The font is set on paraSet, which is then written back to the array.
                    paraSet.SetItemSet(513, pRetSet);
                    // The returned set is disposed only after the level has been written back into
                    // the array.
                    arrayParam.SetItemSet(level, paraSet);
                    pRetSet.Dispose();
                    pRetSet = null;
                    return true;
                }
            }
            return false;
        }
    }
}
