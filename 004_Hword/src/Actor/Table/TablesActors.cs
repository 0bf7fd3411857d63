/*
 * Connects table ribbon commands to the engine for the active frame. Most actors here add no
 * members and rely entirely on their base class. The others check a DRM rule, or send a menu
 * option to a named dialog actor or a frame action. Some build an HncParameterSet from a widget
 * value such as grid size, cell width or cell height, or pass a list selection and group index to
 * HwordFrameWidgetEventHandleHelper.OnGroupItemSelected. One sets the table border color on both
 * the application property and the engine.
 */
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using HwordAppModule;
using HncParameterSetModule;
using HwordDefine;
using System.Windows.Media;
using WindowsFormColor = System.Windows.Media.Color;
using Hnc.Office.Dlg;
using HncOfficeModule;


namespace Hword.Actor.Table
{
    /// <summary>
    /// 插入公式框按钮动作
    /// </summary>
    internal class FormulaBlockTitleButtonActor : IActor
    {
        /// <summary>
        /// Only asks FrameSite.CheckDRMExecute whether the command may run and returns that answer;
        /// no engine action runs here.
        /// </summary>
        public bool Run(RunEventArgs args)
        {
            //DRM 判断
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Holds no resources, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
    /// <summary>
    /// 插入公式框按钮动作
    /// </summary>
    internal class FormulaEasyTitleButtonActor : IActor
    {
        /// <summary>
        /// Performs the same DRM-only check as the block title button.
        /// </summary>
        public bool Run(RunEventArgs args)
        {
            //DRM 判断
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }
            return true;
        }

        public void Dispose()
        {
        }
    }
    /// <summary>
    /// 插入公式-求和
    /// </summary>
    internal class FormulaSumAutoActor : HwordErrorMessageHandleActor
    {
        /// <summary>
        /// The three auto formula actors all use this same error message key when an insert fails.
        /// </summary>
        public FormulaSumAutoActor()
        {
            ErrorMessageKey = "IDS_ErrFormulaInsert";
        }
    }

    /// <summary>
    /// 插入公式-求平均值
    /// </summary>
    internal class FormulaAvgAutoActor : HwordErrorMessageHandleActor
    {
        /// <summary>
        /// Uses the same error key as the sum actor.
        /// </summary>
        public FormulaAvgAutoActor()
        {
            ErrorMessageKey = "IDS_ErrFormulaInsert";
        }
    }

    /// <summary>
    /// 插入公式-计算积
    /// </summary>
    internal class FormulaProAutoActor : HwordErrorMessageHandleActor
    {
        /// <summary>
        /// Uses the same error key as the sum actor.
        /// </summary>
        public FormulaProAutoActor()
        {
            ErrorMessageKey = "IDS_ErrFormulaInsert";
        }
    }

    /// <summary>
    /// 插入公式-左侧求和
    /// </summary>
    internal class FormulaSumHorActor : HwordActor
    {
    }

    /// <summary>
    /// 插入公式-上侧求和
    /// </summary>
    internal class FormulaSumVerActor : HwordActor
    {
    }

    /// <summary>
    /// 插入公式-左侧求平均值
    /// </summary>
    internal class FormulaAvgHorActor : HwordActor
    {
    }

    /// <summary>
    /// 插入公式-上侧求平均值
    /// </summary>
    internal class FormulaAvgVerActor : HwordActor
    {
    }

    /// <summary>
    /// 插入公式-左侧求乘积
    /// </summary>
    internal class FormulaProHorActor : HwordActor
    {
    }

    /// <summary>
    /// 插入公式-上侧求乘积
    /// </summary>
    internal class FormulaProVerActor : HwordActor
    {

    }

    /// <summary>
    /// 绘制表格
    /// </summary>
    internal class DrawTableActor : HwordActor
    {

    }

    /// <summary>
    /// 擦除表格
    /// </summary>
    internal class EraseTableActor : HwordActor
    {

    }

    /// <summary>
    /// 标题行
    /// </summary>
    internal class TableHeaderRowActor : HwordActor
    {
    }

    /// <summary>
    /// 标题列
    /// </summary>
    internal class TableHeaderColActor : HwordActor
    {
    }

    /// <summary>
    /// 末行
    /// </summary>
    internal class TableLastRowActor : HwordActor
    {
    }

    /// <summary>
    /// 末列
    /// </summary>
    internal class TableLastColActor : HwordActor
    {
    }

    /// <summary>
    /// 镶边行
    /// </summary>
    internal class TableLineRowActor : HwordActor
    {
    }

    /// <summary>
    /// 镶边列
    /// </summary>
    internal class TableLineColActor : HwordActor
    {
    }

    /// <summary>
    /// 合并表格
    /// </summary>
    internal class MergeCellActor : HwordActor
    {
    }

    /// <summary>
    /// 插入行下
    /// </summary>
    internal class InsertRowColButtonActor : HwordActor
    {
    }

    /// <summary>
    /// 删除单元格
    /// </summary>
    internal class DeleteCellsTopActor : HwordActor
    {
    }

    /// <summary>
    /// 删除表列
    /// </summary>
    internal class RemoveColActor : HwordActor
    {
    }

    /// <summary>
    /// 删除表行
    /// </summary>
    internal class RemoveRowActor : HwordActor
    {
    }

    /// <summary>
    /// 删除框表
    /// </summary>
    internal class RemoveTableActor : HwordActor
    {
    }

    /// <summary>
    /// 表格属性-缩放命令
    /// </summary>
    internal class EqualCellWidthActor : HwordActor
    {
    }

    /// <summary>
    /// 平均分布各行
    /// </summary>
    internal class EqualCellHeightActor : HwordActor
    {
    }
    /// <summary>
    /// Adds no members; all of its behavior comes from HwordActor.
    /// </summary>
    internal class AddCellActor : HwordActor
    {
    }
    /// <summary>
    /// 删除下拉菜单动作
    /// </summary>
    internal class DeleteCellOptionActor : HwordActor
    {
        /// <summary>
        /// Requires an active frame, even for the dialog case. It reads TAG_OPTION from the set and
        /// dispatches on it. The some-cells option opens the delete cell dialog through the actor
        /// manager, the column, row and table options run the matching frame action, and any other
        /// value returns false.
        /// </summary>
        protected override bool OnExecute(HncParameterSet set)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;

            if (hwordFrame == null)
            {
                return false;
            }

            int option = set.GetInt((int)eROOTTAG.TAG_OPTION);

            switch (option)
            {
                case (int)EValue.MwSomeDeleteCell://删除单元格
                    return HwordApp.ActorManager.Run("DeleteCellDlg", null);
                case (int)EValue.MwDeleteCol://删除列               
                    return hwordFrame.ExecuteAction((int)EActionId.SetRemoveCol);
                case (int)EValue.MwDeleteRow://删除行                
                    return hwordFrame.ExecuteAction((int)EActionId.SetRemoveRow);               
                case (int)EValue.MwDeleteTable://删除表格 
                    return hwordFrame.ExecuteAction((int)EActionId.RemoveTable);              
                default:
                    break;
            }
            return false;
        }
    }
    /// <summary>
    /// 文本转表格选项子菜单
    /// </summary>
    internal class TextToTableOptionDlgActor : HwordActor
    {
        /// <summary>
        /// Requires an active frame, then uses TAG_OPTION to run one of two dialog actors by name.
        /// Any other option returns false.
        /// </summary>
        protected override bool OnExecute(HncParameterSet set)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;

            if (hwordFrame == null)
            {
                return false;
            }

            int option = set.GetInt((int)eROOTTAG.TAG_OPTION);

            switch (option)
            {
                case (int)EValue.MwInsertTable:
                    return HwordApp.ActorManager.Run("InsertTableDlg", null);
                case (int)EValue.MwTextToTable:
                    return HwordApp.ActorManager.Run("TextToTableDlg", null);
                default:
                    break;
            }
            return false;
        }
    }

    /// <summary>
    /// 插入表格拖拽创建表格
    /// </summary>
    internal class InsertTableRowColActor : HwordFrameActor
    {
        /// <summary>
        /// Builds an insert-table set with id 23 from the grid the user dragged, taking the column
        /// and row counts from the RowCol sender. The autofit type is set to -1. A zero count on
        /// either side returns false before any set is built. For example, ColCount 3 and RowCount
        /// 4 send 3 columns and 4 rows to the insert-table action.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            var res = base.OnRun(args);

            RowCol rowcol = args.Sender as RowCol;
            if (rowcol == null)
            {
                return false;
            }
            int colCount = rowcol.ColCount;
            int rowCount = rowcol.RowCount;
            if (colCount == 0 || rowCount == 0)
            {
                return false;
            }
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            HncParameterSet set = new HncParameterSet(23);
            set.SetInt(MwParamId.DlgInsertTableDlgId_IDC_Column_Count,
                      (int)EValueType.PARAMETER_VALUE_INTEGER,
                      colCount);
            set.SetInt(MwParamId.DlgInsertTableDlgId_IDC_Row_Count,
                     (int)EValueType.PARAMETER_VALUE_INTEGER,
                     rowCount);
            set.SetInt(MwParamId.DlgInsertTableDlgId_AutofitType,
                     (int)EValueType.PARAMETER_VALUE_INTEGER,
                     -1);
            bool result = hwordFrame.ExecuteSetAction((int)EActionId.SetInsertTable, set);
            set.Dispose();
            set = null;
            return result;
        }
    }
	/// <summary>
	/// 修改单元格宽度
	/// </summary>
	internal class ModifyCellWidthActor : HwordNumberEditableActor
    {
        /// <summary>
        /// Puts the spin value into TAG_WIDTH as a float with no unit conversion, in a set built
        /// with this actor's SetId.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet paramSet = new HncParameterSet((int)SetId);

            paramSet.SetFloat((int)eROOTTAG.TAG_WIDTH,
                    (int)EValueType.PARAMETER_VALUE_FLOAT,
                    (float)value);
            return paramSet;
        }
    }

    /// <summary>
    /// 修改单元格高度
    /// </summary>
    internal class ModifyCellHeightActor : HwordNumberEditableActor
    {
        /// <summary>
        /// Puts the spin value into TAG_BOX_HEIGHT as a float with no unit conversion, in a set
        /// built with this actor's SetId.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(double value)
        {
            HncParameterSet paramSet = new HncParameterSet((int)SetId);

            paramSet.SetFloat((int)eROOTTAG.TAG_BOX_HEIGHT,
                     (int)EValueType.PARAMETER_VALUE_FLOAT,
                     (float)value);
            return paramSet;
        }
    }
    /// <summary>
    /// 表格样式
    /// </summary>
    internal class TableStyleListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 获取列表组索引
        /// </summary>
        /// <param name="id">列表ID</param>
        protected override int OnGetGroupIndex(string id)
        {
            // IDC_General maps to group 0 and every other id maps to group 1, so this method never
            // returns -1.
            if (id == Common.IDC_General)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // The sender must be a List with a selection at index 0 or above and must also be an
            // ISelectEditable. The selection and group go to the frame proxy with the fixed id
            // 54786. There is no -1 group check, because OnGetGroupIndex here never returns -1.
            if (args == null)
            {
                return false;
            }
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            List list = args.Sender as List;
            if (list == null)
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }
            ISelectEditable selectEditable = args.Sender as ISelectEditable;
            if (selectEditable == null)
            {
                return false;
            }
            int groupIndex = OnGetGroupIndex(selectEditable.Id);

            bool result = false;
            result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 54786, groupIndex, selectedIndex);
            return result;
        }
    }
    /// <summary>
    /// 插入表格预置的按钮
    /// </summary>
    internal class InsertTablePresetButtonActor : HwordActor
    {
        /// <summary>
        /// Reports success without doing anything and skips the base run entirely.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            return true;
        }
    }
    /// <summary>
    /// 插入按预设格式生成的表格
    /// </summary>
    internal class InsertTablePresetListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// 运行
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            // Sends the preset item with group 0 and the fixed id 54354. An empty selection
            // returns false before the helper is called.
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null)
            {
                return false;
            }
            List list = args.Sender as List;
            if (list == null)
            {
                return false;
            }
            int selectedIndex = list.SelectedIndex;//ListControl索引从0开始。
            if (selectedIndex < 0)
            {
                return false;
            }
            bool result = false;
            result = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(hwordFrame.FrameProxy, 54354, 0, selectedIndex);
            return result;
        }

    }

    /// <summary>
    /// 表格行前插入
    /// </summary>
    internal class InsertRowPrevActor : HwordActor
    {
    }

    /// <summary>
    /// 表格列前插入
    /// </summary>
    internal class InsertColPrevActor : HwordActor
    {
    }

    /// <summary>
    /// 表格列后插入
    /// </summary>
    internal class InsertColNextActor : HwordActor
    {
    }

    /// <summary>
    /// 表格行后插入
    /// </summary>
    internal class InsertRowNextActor : HwordActor
    {
    }

    /// <summary>
    /// 查看表格虚表格线
    /// </summary>
    internal class ViewTableGridLineActor : HwordActor
    {
    }

    /// <summary>
    /// 表格选择表格
    /// </summary>
    internal class SelectTableActor : HwordActor
    {
    }

    /// <summary>
    /// 表格选择单元格
    /// </summary>
    internal class SelectCellActor : HwordActor
    {
    }

    /// <summary>
    /// 表格选择列
    /// </summary>
    internal class SelectAllColCellActor : HwordActor
    {
    }

    /// <summary>
    /// 表格选择行
    /// </summary>
    internal class SelectAllRowCellActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线
    /// </summary>
    internal class CellBorderButtonActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线下框线
    /// </summary>
    internal class CellBorderBottomActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线上框线
    /// </summary>
    internal class CellBorderTopActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线左框线
    /// </summary>
    internal class CellBorderLeftActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线右框线
    /// </summary>
    internal class CellBorderRightActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线无色框线
    /// </summary>
    internal class CellBorderNoneActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线外框线和内框线
    /// </summary>
    internal class CellBorderAllActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线外框线
    /// </summary>
    internal class CellBorderOuterActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线内框线
    /// </summary>
    internal class CellBorderInnerActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线内部横框线
    /// </summary>
    internal class CellBorderHInsideActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线内部竖框线
    /// </summary>
    internal class CellBorderVInsideActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线斜下框线
    /// </summary>
    internal class CellBorderDiagonalFallingActor : HwordActor
    {
    }

    /// <summary>
    /// 单元格框线斜上框线
    /// </summary>
    internal class CellBorderDiagonalRisingActor : HwordActor
    {
    }

    /// <summary>
    /// 文档框线颜色
    /// </summary>
    internal class TableBorderColorActor : HwordColorButtonActor
    {
        /// <summary>
        /// Binds the color button to the table outline color property and passes FillEmpty to the
        /// base.
        /// </summary>
        public TableBorderColorActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR, "FillEmpty")
        {

        }

        /// <summary>
        /// Only forwards to the base run.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            return base.OnRun(args);
        }
    }

    /// <summary>
    /// 文档框线颜色-自动
    /// </summary>
    internal class TableBorderColorAutoActor : HwordFrameActor
    {
        public TableBorderColorAutoActor()
        {

        }
        /// <summary>
        /// Builds a color set by passing a null ColorInfo to
        /// HwordParameterSetUtil.ToColorParameterSet. If that returns null, nothing changes and
        /// false is returned. Otherwise the same set is first stored on the application's table
        /// outline color property and then sent to the engine through SetColorProperty with the id
        /// 13.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame hwordFrame = HwordFrameManager.Instance.ActiveFrame;
            if (hwordFrame == null) return false;

           

            ColorInfo colorInfo = null;

            HncParameterSet parameterSet = Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            if (parameterSet == null) return false;

            HwordApp.Instance.AppProperty.SetProperty(HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR, parameterSet);

            #region 变更内核表格框线自动颜色方式
            HwordApp.Instance.EngineSiteProxy.SetColorProperty(13, parameterSet);
            #endregion

            return true;
        }

    }


}
