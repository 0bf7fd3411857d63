/*
 * Runs the convert-text-to-table dialog. On init it binds the column, row, column-width, auto-fit,
 * separator radio and custom-separator edit widgets to items of Set, then enables the width spin
 * from the stored auto flag. When the separator radio or the custom edit changes, a separator
 * character goes to UpdateRowColSpin. That method asks HwordApp.Marker.GetTextToTableStatus for
 * row and column counts, writes them to the spins and to Set, and the results become the new
 * initRow and initCol. Column changes recompute only the row count through the same call, and
 * ColSpin_TextChanged keeps the column spin at or above initCol.
 */
using System;

namespace Hword.Dlg
{
  public class TextToTableDlg : Hnc.Office.Dlg.ParameterSetDlg
  {
    #region 常量值

    /// <summary>
    /// Each value is the Set item index that a widget is bound to. The width spin is looked up by
    /// Find as IDC_SPIN_NumberOfColumnWidths, while its item is IDC_SPIN_NumberOfColumnWidth.
    /// </summary>
    public enum ItemId
    {
      None = -1,
      IDC_SPIN_NumberOfColumns = 0,   //列数
      IDC_SPIN_NumberOfRows = 1,      //行数
      IDC_RADIO_ColumnWidthFixed = 2, //自定栏宽
      IDC_CHECK_uto = 3,              //自动调整
      IDC_SPIN_NumberOfColumnWidth = 4,//栏宽
      IDC_RADIO_Paragraphs = 5,       //段落
      IDC_EDIT_Others =6,             //其他
    }

    public enum SetId
    {
      Main = 0
    }

    /// <summary>
    /// SelectedIndex positions of the separator radio group, compared in GetSeparator.
    /// SEPARATOR_ETC means the separator is the first character of the IDC_EDIT_Others text, and
    /// SeparatorEdit_TextChanged selects it when that text changes.
    /// </summary>
    public const int SEPARATOR_PARAGRAPH = 0;    //段落标记
    public const int SEPARATOR_TAB = 1;          //制表位
    public const int SEPARATOR_COMMA = 2;        //逗号
    public const int SEPARATOR_ETC = 3;          //其他
    #endregion

    #region 构造函数

    public TextToTableDlg(Hnc.Controls.Engine engine)
      : base(engine, "hword_convert_text_to_table_dlg.xml")
    {

    }


    #endregion

    #region 成员变量

    //行列初始值
    private int initParagraphId;
    /// <summary>
    /// initRow and initCol are first read from Set in InitComponent and are replaced after every
    /// separator change; initCol is the lowest column count ColSpin_TextChanged lets the spin keep,
    /// and ColSpin_Commanding compares against it.
    /// </summary>
    private int initRow;
    private int initCol;
    #endregion

    #region Methods

    /// <summary>
    /// InitComponent binds widgets and takes the initial counts before InitEnable reads the auto
    /// item, so the width spin starts in step with the stored auto flag.
    /// </summary>
    protected override void OnInitDialog()
    {
      base.OnInitDialog();
      InitComponent();
      InitEnable();
    }

    private void InitComponent()
    {


      //列数
      Hnc.Controls.Widgets.Spin spinCols = this.Find("IDC_SPIN_NumberOfColumns", true) as Hnc.Controls.Widgets.Spin;
      if (spinCols != null)
      {
        // The third argument is the Set item index; the same 9 is passed to Set.SetUInt when the
        // handlers later write the row and column items.
        Hnc.Office.Dlg.Binder.BindNumberEdit(spinCols, this.Set, (int)ItemId.IDC_SPIN_NumberOfColumns, 9);
        // Commanding recomputes the row count for the new column count, while TextChanged enforces
        // the initCol floor on whatever the spin shows.
        spinCols.Commanding += new EventHandler(ColSpin_Commanding);
        spinCols.TextChanged += new System.Windows.Controls.TextChangedEventHandler(ColSpin_TextChanged);
      }
      //行数
      Hnc.Controls.Widgets.Spin spinRows = this.Find("IDC_SPIN_NumberOfRows", true) as Hnc.Controls.Widgets.Spin;
      if (spinRows != null)
      {
        // The row spin is bound but disabled on the next line, so only code changes it, through
        // ColSpin_Commanding and UpdateRowColSpin.
        Hnc.Office.Dlg.Binder.BindNumberEdit(spinRows, this.Set, (int)ItemId.IDC_SPIN_NumberOfRows, 9);
        //控件为暂时不可用
        spinRows.IsEnabled = false;
      }

      //列宽控制
      Hnc.Controls.Widgets.Radio fixedRadio = this.Find("IDC_RADIO_ColumnWidthFixed", true) as Hnc.Controls.Widgets.Radio;
      if (fixedRadio != null)
      {
        Hnc.Office.Dlg.Binder.BindSelect(fixedRadio, this.Set, (int)ItemId.IDC_RADIO_ColumnWidthFixed, 4);
        // The fixed-width radio drives whether the auto check and the width spin are enabled.
        fixedRadio.Commanding += new EventHandler(AutoFitRadio_Commanding);
      }
      Hnc.Controls.Widgets.Check autoCheck = this.Find("IDC_CHECK_uto", true) as Hnc.Controls.Widgets.Check;
      if (autoCheck != null)
      {
        Hnc.Office.Dlg.Binder.BindCheck(autoCheck, this.Set, (int)ItemId.IDC_CHECK_uto, false);
        autoCheck.Commanding += new EventHandler(AutoCheck_Commanding);
      }
      Hnc.Controls.Widgets.Spin spinColumnWidth = this.Find("IDC_SPIN_NumberOfColumnWidths", true) as Hnc.Controls.Widgets.Spin;
      if (spinColumnWidth != null)
      {
        Hnc.Office.Dlg.Binder.BindNumberEdit(spinColumnWidth, this.Set, (int)ItemId.IDC_SPIN_NumberOfColumnWidth, 9);
      }

      //初始化取文本分割方式和文本输入编辑框取值
      initParagraphId = Set.GetInt((int)ItemId.IDC_RADIO_Paragraphs);
      initRow = Set.GetInt((int)ItemId.IDC_SPIN_NumberOfRows);
      initCol = Set.GetInt((int)ItemId.IDC_SPIN_NumberOfColumns);
      //取文本分割方式radio
      Hnc.Controls.Widgets.Radio paragraphRadio = this.Find("IDC_RADIO_Paragraphs", true) as Hnc.Controls.Widgets.Radio;
      if (paragraphRadio != null)
      {
        Hnc.Office.Dlg.Binder.BindSelect(paragraphRadio, this.Set, (int)ItemId.IDC_RADIO_Paragraphs, 4);

        paragraphRadio.Commanding += new EventHandler(SeparatorRadio_Commanding);
      }
      //取文本输入框
      Hnc.Controls.Widgets.Edit paragraphEdit = this.Find("IDC_EDIT_Others", true) as Hnc.Controls.Widgets.Edit;
      if (paragraphEdit != null)
      {
        Hnc.Office.Dlg.Binder.BindEdit(paragraphEdit, this.Set, (int)ItemId.IDC_EDIT_Others, false);
        // Every edit of the custom separator text triggers a recount and switches the radio group
        // to the "other" option.
        paragraphEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler(SeparatorEdit_TextChanged);
      }
    }

    /// <summary>
    /// 初始可用状态:自定义栏宽--行数框可用
    /// </summary>
    private void InitEnable()
    {
      //初始可用状态:自定义栏宽--行数框可用
      Hnc.Controls.Widgets.Spin spinColumnWidth = this.Find("IDC_SPIN_NumberOfColumnWidths", true) as Hnc.Controls.Widgets.Spin;
      if (spinColumnWidth != null)
      {
        // The width spin is enabled only when the stored auto item is 0; for example, a stored 1
        // starts it disabled.
        spinColumnWidth.IsEnabled = Set.GetInt((int)ItemId.IDC_CHECK_uto) == 0;
      }
    }

    private void ColSpin_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
      Hnc.Controls.Widgets.Spin spin = sender as Hnc.Controls.Widgets.Spin;
      if (spin != null)
      {
        int col = (int)spin.CurValue;
        // Example: with initCol 3, typing 2 sets the spin back to 3 and writes 3 into the column
        // item of Set, so the count never drops below the one found for the current separator.
        if (col < this.initCol)
        {
          spin.Cur = initCol;
          Set.SetUInt((int)ItemId.IDC_SPIN_NumberOfColumns, 9, initCol);
        }

      }
    }

    private void ColSpin_Commanding(object sender, EventArgs e)
    {
      Hnc.Controls.Widgets.Spin colSpin = sender as Hnc.Controls.Widgets.Spin;
      Hnc.Controls.Widgets.Spin rowSpin = this.Find("IDC_SPIN_NumberOfRows", true) as Hnc.Controls.Widgets.Spin;
      int separator = GetSeparator();
      //列数未超过初始值或以段落标记为分割符时重新计算行数
      if (colSpin.Cur <= this.initCol || (separator == '\n' && colSpin.Cur > this.initCol))
      {

        // colNum carries the spin's Value and separator the character code from GetSeparator; only
        // row is used after the call.
        int colNum = (int)colSpin.Value;
        int row = 0;
        HwordApp.Marker.GetTextToTableStatus(ref row, ref colNum, ref separator);
        rowSpin.Cur = row;
        Set.SetUInt((int)ItemId.IDC_SPIN_NumberOfRows, 9, row);
      }
    }

    /// <summary>
    /// 响应栏宽的单选
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AutoFitRadio_Commanding(object sender, EventArgs e)
    {
      //响应单选按钮
      Hnc.Controls.Widgets.ISelectEditable radio = sender as Hnc.Controls.Widgets.ISelectEditable;
      if (radio != null)
      {
        // Index 0 of the width radio group is the custom-width option; only then is the auto check
        // enabled.
        bool customizeChecked = radio.SelectedIndex == 0;
        Hnc.Controls.Widgets.Check checkAuto = this.Find("IDC_CHECK_uto", true) as Hnc.Controls.Widgets.Check;
        //自动列宽框可用性
        if (checkAuto != null)
        {
          checkAuto.IsEnabled = customizeChecked;
          
        }
        //栏宽是否可用
        Hnc.Controls.Widgets.Spin spinColumnWidth = this.Find("IDC_SPIN_NumberOfColumnWidths", true) as Hnc.Controls.Widgets.Spin;
        if (spinColumnWidth != null)
        {
          if (checkAuto != null)
          {
            bool? auto = checkAuto.IsChecked;
            // The width spin is enabled only when custom width is chosen and the auto check is
            // explicitly unchecked; a null IsChecked leaves it disabled.
            spinColumnWidth.IsEnabled = (customizeChecked && auto.HasValue) && (!auto.Value);
          }
        }
      }
    }

    /// <summary>
    /// 响应自动调整选择框的单选
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void AutoCheck_Commanding(object sender, EventArgs e)
    {
      //自动调整被选中则自定义栏宽框不可用
      Hnc.Controls.Widgets.ICheckable check = sender as Hnc.Controls.Widgets.ICheckable;
      if (check != null)
      {
        Hnc.Controls.Widgets.Spin spinColumnWidth = this.Find("IDC_SPIN_NumberOfColumnWidths", true) as Hnc.Controls.Widgets.Spin;
        if (spinColumnWidth != null)
        {
          bool? auto = check.IsChecked;
          // Only an explicit false enables the width spin; true or null disables it.
          spinColumnWidth.IsEnabled = auto.HasValue && !auto.Value; 
          
        }
      }
    }

    /// <summary>
    /// row and col start at 0 and the separator is widened to int for the by-ref call. Whatever
    /// comes back is written to each spin that was found, and to both Set items even when a spin is
    /// missing.
    /// </summary>
    private void UpdateRowColSpin(Hnc.Controls.Widgets.Spin rowSpin, Hnc.Controls.Widgets.Spin colSpin, char separator)
    {
      //调用接口取行列数(非自定义分割符时没用)
      int row=0;
      int col=0;
      int seperator=separator;
      HwordApp.Marker.GetTextToTableStatus(ref row, ref col, ref seperator);


      if (colSpin != null)
      {
        colSpin.Cur = col;
      }
      if (rowSpin != null)
      { 
        rowSpin.Cur = row;
      }
      Set.SetUInt((int)ItemId.IDC_SPIN_NumberOfColumns, 9, col);
      Set.SetUInt((int)ItemId.IDC_SPIN_NumberOfRows, 9, row);
      return;
    }

    private char GetSeparator()
    {
      Hnc.Controls.Widgets.ISelectEditable paragraphRadio = this.Find("IDC_RADIO_Paragraphs", true) as Hnc.Controls.Widgets.ISelectEditable;
      Hnc.Controls.Widgets.Spin spinColumn = this.Find("IDC_SPIN_NumberOfColumns", true) as Hnc.Controls.Widgets.Spin;
      Hnc.Controls.Widgets.Spin spinRow = this.Find("IDC_SPIN_NumberOfRows", true) as Hnc.Controls.Widgets.Spin;
      //分割符默认为"段落标记"
      char separator = '\n';
      // Mapping of SelectedIndex: 0 gives '\n', 2 gives ',', 1 gives '\t', and any other index
      // reads the custom edit.
      if (paragraphRadio.SelectedIndex != SEPARATOR_PARAGRAPH)
      {
        if (paragraphRadio.SelectedIndex == SEPARATOR_COMMA)
        {
          separator = ',';
        }
        else if (paragraphRadio.SelectedIndex == SEPARATOR_TAB)
        {
          separator = '\t';
        }
        else
        {
          Hnc.Controls.Widgets.Edit others = this.Find("IDC_EDIT_Others", true) as Hnc.Controls.Widgets.Edit;
          if (others != null)
          {
            // Evaluating the "other" option moves focus to the edit, also when GetSeparator is
            // called from ColSpin_Commanding.
            others.Focus();
            //分割符为输入框第一个有效字符

            if (others.Text.Length > 0)
            {
              separator = others.Text[0];
            }
          }
        }
      }
      return separator;
    }
    private void SeparatorRadio_Commanding(object sender, EventArgs e)
    {
      //响应文本分割符变化
      Hnc.Controls.Widgets.Spin spinColumn = this.Find("IDC_SPIN_NumberOfColumns", true) as Hnc.Controls.Widgets.Spin;
      Hnc.Controls.Widgets.Spin spinRow = this.Find("IDC_SPIN_NumberOfRows", true) as Hnc.Controls.Widgets.Spin;
      char separator = GetSeparator();
      //取行列接口,调整行列控件
      this.initCol = 0;
      UpdateRowColSpin(spinRow, spinColumn, separator);
      this.initRow = (int)spinRow.Cur;
      this.initCol = (int)spinColumn.Cur;
      if (spinColumn != null)
      {
        // The new counts are also written to Value, which ColSpin_Commanding passes to
        // GetTextToTableStatus.
        spinColumn.Value = initCol;
      }
      if (spinRow != null)
      {
        spinRow.Value = initRow;
      }
    }
    private void SeparatorEdit_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
    {
      //响应编辑框输文本分割符更变
      Hnc.Controls.Widgets.ITextEditable paragraphEdit = sender as Hnc.Controls.Widgets.ITextEditable;
      if (paragraphEdit != null)
      {
        // Empty text skips the recount but still switches the radio group to "other".
        if (paragraphEdit.Text.Length > 0)
        {
          Hnc.Controls.Widgets.Spin spinColumn = this.Find("IDC_SPIN_NumberOfColumns", true) as Hnc.Controls.Widgets.Spin;
          Hnc.Controls.Widgets.Spin spinRow = this.Find("IDC_SPIN_NumberOfRows", true) as Hnc.Controls.Widgets.Spin;
          //取行列接口,调整行列控件
          this.initCol = 0;
          UpdateRowColSpin(spinRow, spinColumn, paragraphEdit.Text[0]);
          // The new floors are read back from Set, which UpdateRowColSpin has just written with
          // the same counts it put in the spins.
          this.initRow = Set.GetInt((int)ItemId.IDC_SPIN_NumberOfRows);
          this.initCol = Set.GetInt((int)ItemId.IDC_SPIN_NumberOfColumns);
        }
        //选中其他单选button
        Hnc.Controls.Widgets.ISelectEditable ParagraphRadio = this.Find("IDC_RADIO_Paragraphs", true) as Hnc.Controls.Widgets.ISelectEditable;
        if (ParagraphRadio != null)
        {
          ParagraphRadio.SelectedIndex = SEPARATOR_ETC;
        }
      }
    }
    #endregion
  }
}
