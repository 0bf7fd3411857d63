using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Native;
using Hnc.Office.Dlg;
using HncServiceModule;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 다단 설정 다이얼로그 클래스입니다.
    /// </summary>
    public class ColumnConfigDlg : ParameterSetDlg
    {
        /// <summary>
        /// 다단 설정 다이얼로그 메서드의 아이템 아이디입니다.
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// None
            /// </summary>
            None = -1,
            /// <summary>
            /// Presets
            /// </summary>
            IDC_Presets = 0,
            /// <summary>
            /// Number of columns
            /// </summary>
            IDC_NumberOfColumns = 1,
            /// <summary>
            /// Line between
            /// </summary>
            IDC_LineBetween = 2,
            /// <summary>
            /// Col Width
            /// </summary>
            IDC_ColNumberOneWidth = 3,
            /// <summary>
            /// Col Spacing
            /// </summary>
            IDC_ColNumberOneSpacing = 4,
            /// <summary>
            /// Col Width 
            /// </summary>
            IDC_ColNumberTwoWidth = 5,
            /// <summary>
            /// Col Spacing
            /// </summary>
            IDC_ColNumberTwoSpacing = 6,
            /// <summary>
            /// Col Width 
            /// </summary>
            IDC_ColNumberThreeWidth = 7,
            /// <summary>
            /// Col Spacing
            /// </summary>
            IDC_ColNumberThreeSpacing = 8,
            /// <summary>
            /// Width and spacing
            /// </summary>
            IDC_WidthAndSpacing = 9,
            /// <summary>
            /// Equal column width
            /// </summary>
            IDC_EqualColumnWidth = 10,
            /// <summary>
            /// Preview width and spacing
            /// </summary>
            IDC_PreviewWidthAndSpacing = 11,
            /// <summary>
            /// Apply to
            /// </summary>
            IDC_ApplyTo = 12,
            /// <summary>
            /// Start new column
            /// </summary>
            IDC_StartNewColumn = 13,
            /// <summary>
            /// Apply To list
            /// </summary>
            ID_ApplyToList = 14,
            /// <summary>
            /// Width list
            /// </summary>
            ID_ColumnWidth = 15,
            /// <summary>
            /// Spacing list
            /// </summary>
            ID_ColumnSpacing = 16,
            /// <summary>
            /// Max Width
            /// </summary>
            ID_MaxWidth = 17
        }
        /// <summary>
        /// 다단 설정 파라미터셋의 식별자입니다.
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// 기본 파라미터셋
            /// </summary>
            Main = 0
        }

        /// <summary>
        /// 다단 적용 방법입니다.
        /// </summary>
        public enum ApplyTo
        {
            /// <summary>
            /// 현재 구역에 적용
            /// </summary>
            CURRENT_SECTION = 528,
            /// <summary>
            /// 새로운 구역이 시작되는 지점부터 적용
            /// </summary>
            NEW_SECTION = 529,
            /// <summary>
            /// 선택한 글에 적용
            /// </summary>
            SELECTED_TEXT = 530,
            /// <summary>
            /// 선택한 구역에 적용
            /// </summary>
            SELECTED_SECTION = 531,
            /// <summary>
            /// 문서 전체에 적용
            /// </summary>
            ALL_SECTION = 532
        }
        /// <summary>
        /// 다단 설정 다이얼로그의 다단 스타일입니다.
        /// </summary>
        public enum Preset
        {
            /// <summary>
            /// 하나의 단
            /// </summary>
            One = 522 ,
            /// <summary>
            /// 둘의 단
            /// </summary>
            Two = 523 ,
            /// <summary>
            /// 셋의 단
            /// </summary>
            Three = 524 ,
            /// <summary>
            /// 왼쪽 단
            /// </summary>
            Left = 525 ,
            /// <summary>
            /// 오른쪽 단
            /// </summary>
            Right = 526 ,
        }

        /// <summary>
        /// Gap the presets place between columns, and the fallback when a stored spacing is
        /// missing; UpdatePresetsChecked also treats gaps close to it as a preset match. It is
        /// subtracted directly from the ID_MaxWidth value, so it shares that item's unit.
        /// </summary>
        private const double defaultSpacing = 708.0;
        /// <summary>
        /// Smallest width any column may take. Dividing ID_MaxWidth by it and truncating gives the
        /// column-count limit used for both the list size and the spin maximum; for example, a
        /// maximum width of 42520 allows Truncate(42520 / 720) = 59 columns.
        /// </summary>
        private const double minWidth = (720.0);

        /// <summary>
        /// 다단 설정에 대한 Hnc.Controls.Engine To EngineModule.HncParameterSet 변환 이벤트 델리게이트
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet
        {
            // The accessors forward to the private dt delegate. DrawColumnConfigPreview calls dt
            // whenever the preview control is found, including once inside OnInitDialog, so a
            // handler has to be attached before the dialog is initialised. With several handlers
            // attached, a multicast Func returns only the last handler's result.
            add { dt += value; }
            remove { dt -= value; }
        }
        /// <summary>
        /// Backing delegate for ToEngineSet; UnregisterEvent removes every subscriber at once by
        /// setting it to null.
        /// </summary>
        Func<HncParameterSet, HncParameterSet> dt;

        /// <summary>
        /// Mutable per-column record: width is the column's own width and spacing is the gap after
        /// it. The last active column holds -1 as its spacing, and the update methods test for that
        /// value to recognise the former last column.
        /// </summary>
        private class WidthAndSpacing
        {
            public double width;
            public double spacing;
            public WidthAndSpacing()
            {

            }
        }

        /// <summary>
        /// Holds one entry per column the layout could ever have, not per current column, so the
        /// spin can raise the count without resizing the list. Entries past the current count keep
        /// whatever they last held and are reused when the count grows.
        /// </summary>
        private List<WidthAndSpacing> widthAndSpacingValue;

        /// <summary>
        /// Width given to the number label of every grid row. It starts at 50 and is replaced by
        /// the measured width of the IDC_ColNumber header in InitComponent, so the header and the
        /// row labels line up.
        /// </summary>
        private double actualColNumberWidth = 50.0;
        /// <summary>
        /// Cached column-count spin. It stays null when the layout has no such control, which is
        /// why the preset handler and the recomputation test it before writing.
        /// </summary>
        private Spin numberOfColumnsSpin;
        /// <summary>
        /// Grid with one row per column: the number label at index 0, the width spin at 1 and the
        /// spacing spin at 2. Every method that reads rows through GetRowWidget relies on that
        /// order.
        /// </summary>
        private Grid columnGrid;
        private bool disposed = false;

        /// <summary>
        /// Entry i holds the width of column i+1 and the spacing after column i, each divided by
        /// the first column's width. It is used to rescale an unequal layout to a new column count.
        /// </summary>
        struct ColumnsRatio
        {
            public double width;
            public double spacing;
        }

        /// <summary>
        /// 엔진으로 새 인스턴스를 초기화한다.
        /// </summary>
        /// <param name="engine">Office를 참조 하는 엔진.</param>
        public ColumnConfigDlg(Hnc.Controls.Engine engine) :
            base(engine, "hword_paragraph_column_dlg.xml")
        {
        }



        /// <summary>
        /// Cleanup runs once, because a second call returns at the disposed check. Managed cleanup
        /// empties the width/spacing list and drops all ToEngineSet handlers before the base class
        /// disposes, and the flag is set only after the base call returns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed) return;

            if (disposing)
            {
                this.widthAndSpacingValue.Clear();
                
                UnregisterEvent();
               
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        private void UnregisterEvent()
        {
            dt = null;
        }

        /// <summary>
        /// Builds the dialog in a fixed order. The width/spacing list must exist before
        /// InitColumnsValue fills it, and the grid rows created by InitComponent must exist before
        /// the Update methods read them. Preview drawing comes last because it copies the finished
        /// list into the set's arrays.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Capacity of the layout: the same truncated quotient used as the spin maximum, so any
            // count the spin accepts has a matching list entry.
            int numberOfColumns = (int)Math.Truncate((double)base.Set.GetInt((int)ItemId.ID_MaxWidth) / minWidth);

            // New entries start at width 0 and spacing 0 until InitColumnsValue or a later
            // computation overwrites them.
            widthAndSpacingValue = new List<WidthAndSpacing>();
            for (int i = 0; i < numberOfColumns; i++)
            {
                WidthAndSpacing wsValue = new WidthAndSpacing();
                widthAndSpacingValue.Add(wsValue);
            }


            // InitComponent binds the controls and builds the grid for the stored count;
            // InitColumnsValue then copies the stored widths and spacings into the list.
            InitComponent();
            InitColumnsValue();
            
            // The same refresh chain the column handlers repeat after every change: spin ranges,
            // spin values, enabled states, preset highlighting, then the preview.
            UpdateColumnsRange();
            UpdateColumnsValue();
            UpdateColumnsEnable();
            UpdatePresetsChecked();
            DrawColumnConfigPreview();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
           
            
        }

        /// <summary>
        /// Binds each of the five preset buttons to the IDC_Presets item and attaches the shared
        /// preset handler. It focuses the button whose position matches the stored preset value: 0
        /// One, 1 Two, 2 Three, 3 Left, 4 Right, the same order Presets_Commanding switches on. A
        /// button that is not found is skipped, and nothing is focused when the item is absent.
        /// </summary>
        protected override void OnInitFocus()
        {
            base.OnInitFocus();

            Hnc.Controls.Widgets.Button buttonSolo = this.Find("IDC_BUTTON_One", true) as Hnc.Controls.Widgets.Button;

            if (buttonSolo != null)
            {
                // All five buttons bind to the same item with select binding; Presets_Commanding
                // reads the sender's SelectedIndex to learn which preset was chosen.
                Binder.BindSelect(buttonSolo, this.Set, (int)ItemId.IDC_Presets, (int)SetType.Int);
                buttonSolo.Commanding += Presets_Commanding;
                // Focus is taken only when the preset item exists and holds this button's index.
                if (this.Set.ItemExist((int)ItemId.IDC_Presets))
                    if (this.Set.GetInt((int)ItemId.IDC_Presets) == 0)
                    buttonSolo.Focus();
            }
            buttonSolo = this.Find("IDC_BUTTON_Two", true) as Hnc.Controls.Widgets.Button;

            if (buttonSolo != null)
            {
                Binder.BindSelect(buttonSolo, this.Set, (int)ItemId.IDC_Presets, (int)SetType.Int);
                buttonSolo.Commanding += Presets_Commanding;
                if (this.Set.ItemExist((int)ItemId.IDC_Presets))
                    if (this.Set.GetInt((int)ItemId.IDC_Presets) == 1)
                        buttonSolo.Focus();
            }

            buttonSolo = this.Find("IDC_BUTTON_Three", true) as Hnc.Controls.Widgets.Button;

            if (buttonSolo != null)
            {
                Binder.BindSelect(buttonSolo, this.Set, (int)ItemId.IDC_Presets, (int)SetType.Int);
                buttonSolo.Commanding += Presets_Commanding;
                if (this.Set.ItemExist((int)ItemId.IDC_Presets))
                    if (this.Set.GetInt((int)ItemId.IDC_Presets) == 2)
                        buttonSolo.Focus();
            }
            
            buttonSolo = this.Find("IDC_BUTTON_Left", true) as Hnc.Controls.Widgets.Button;

            if (buttonSolo != null)
            {
                Binder.BindSelect(buttonSolo, this.Set, (int)ItemId.IDC_Presets, (int)SetType.Int);
                buttonSolo.Commanding += Presets_Commanding;
                if (this.Set.ItemExist((int)ItemId.IDC_Presets))
                    if (this.Set.GetInt((int)ItemId.IDC_Presets) == 3)
                    buttonSolo.Focus();
            }

            buttonSolo = this.Find("IDC_BUTTON_Right", true) as Hnc.Controls.Widgets.Button;

            if (buttonSolo != null)
            {
                Binder.BindSelect(buttonSolo, this.Set, (int)ItemId.IDC_Presets, (int)SetType.Int);
                buttonSolo.Commanding += Presets_Commanding;
                if (this.Set.ItemExist((int)ItemId.IDC_Presets))
                    if (this.Set.GetInt((int)ItemId.IDC_Presets) == 4)
                    buttonSolo.Focus();
            }

        }

        /// <summary>
        /// Looks up each control by id and wires it to the parameter set; each control is optional
        /// and is skipped when not found. Line-between starts disabled for a single column and
        /// start-new-column always starts disabled. The grid is built for the stored count before
        /// the apply-to list is filled.
        /// </summary>
        private void InitComponent()
        {
            // init number of Columns label
            Label numberOfColumnsLabel = this.Find("IDC_ColNumber", true) as Label;
            if (numberOfColumnsLabel != null)
            {
                System.Windows.FrameworkElement frameworkElement = numberOfColumnsLabel.GetNativeImpl();
                // Measuring with unlimited space gives the label's natural width, which CreateItem
                // later applies to every row label.
                frameworkElement.Measure(new Size(Double.PositiveInfinity, Double.PositiveInfinity));
                this.actualColNumberWidth = frameworkElement.DesiredSize.Width;
                numberOfColumnsLabel.Width = this.actualColNumberWidth;
            }

            // init number of Columns spin
            Spin numberOfColumnsSpin = this.Find("IDC_SPIN_NumberOfColumns", true) as Spin;
            if (numberOfColumnsSpin != null)
            {
                this.numberOfColumnsSpin = numberOfColumnsSpin;
                this.numberOfColumnsSpin.Focus();
                // The range runs from 1 to the same capacity used to size the width/spacing list,
                // which keeps every accepted count within the list's bounds.
                this.numberOfColumnsSpin.Min = 1;
                this.numberOfColumnsSpin.Max = Math.Truncate((double)base.Set.GetInt((int)ItemId.ID_MaxWidth) / minWidth);
                // Bound to IDC_NumberOfColumns, the item GetNumberOfColumns reads, so the rest of
                // the dialog sees the spin's value through the set.
                Binder.BindNumberEdit(this.numberOfColumnsSpin, this.Set, (int)ItemId.IDC_NumberOfColumns, (int)SetType.Int);
                this.numberOfColumnsSpin.Commanding += NumberOfColumnsSpin_Commanding;
            }

            // init line between checkbox
            Check lineBetweenCheck = this.Find("IDC_CHECK_LineBetween", true) as Check;
            if (lineBetweenCheck != null)
            {
                int numberOfColumnValue = Set.GetInt((int)ItemId.IDC_NumberOfColumns);
                // A single column has nothing between columns, so the line option starts disabled;
                // the column handlers enable it again once the count is above one.
                if (numberOfColumnValue == 1)
                {
                    lineBetweenCheck.IsEnabled = false;
                }
                Binder.BindCheck(lineBetweenCheck, this.Set, (int)ItemId.IDC_LineBetween, false);
                lineBetweenCheck.Commanding += LineBetweenCheck_Commanding;
            }

            // init grid view(col number, width, spacing)
            Grid grid = this.Find("IDC_ColumnGrid", true) as Grid;
            if (grid != null)
            {
                this.columnGrid = grid;
                ResetColumnGrid();
            }

            // init equal column width checkbox
            Check equalColumnWidthCheck = this.Find("IDC_CHECK_EqualColumnWidth", true) as Check;
            if (equalColumnWidthCheck != null)
            {
                Binder.BindCheck(equalColumnWidthCheck, Set, (int)ItemId.IDC_EqualColumnWidth, false);
                equalColumnWidthCheck.Commanding += EqualColumnWidthCheck_Commanding;
            }


            // init start new column checkbox
            Check startNewColumnCheck = this.Find("IDC_CHECK_StartNewColumn", true) as Check;
            if (startNewColumnCheck != null)
            {
                Binder.BindCheck(startNewColumnCheck, Set, (int)ItemId.IDC_StartNewColumn, false);
                // Stays disabled until the apply-to combo selects the point-forward (new-section)
                // option; applyToCombo_Commanding switches it on and off.
                startNewColumnCheck.IsEnabled = false;
            }

            // init apply to combo box
            Combo applyToCombo = this.Find("IDC_COMBO_ApplyTo", true) as Combo;
            if (applyToCombo != null)
            {
                applyToCombo.Commanding += applyToCombo_Commanding;
            }

            InitApplyToList();
        }

        /// <summary>
        /// Rebuilds the grid to match the column count in the set: it removes every row, then adds
        /// one row per column from CreateItem. The new rows hold freshly created spins whose values
        /// are filled in later by UpdateColumnsValue, so callers run the refresh chain afterwards.
        /// </summary>
        private void ResetColumnGrid()
        {
            // delete all rows
            int rowCount = columnGrid.RowCount;
            // Rows are removed from the last index down so the indices still to be deleted stay
            // valid; with 3 rows it deletes 2, then 1, then 0.
            for (int i = rowCount; 0 < i; i--)
            {
                columnGrid.DeleteRow(i - 1);
            }
            // add row and item
            int numberOfColumns = GetNumberOfColumns();

            for (int row = 0; row < (int)numberOfColumns; row++)
            {
                columnGrid.AddRow(-1, false);
                // The widget order from CreateItem (label, width, spacing) becomes grid columns 0,
                // 1 and 2.
                List<Widget> widgetItem = CreateItem(row);
                for (int column = 0; column < widgetItem.Count; column++)
                {
                    columnGrid.Add(widgetItem[column], row, column, 1, 1);
                }
                // Only the temporary list is emptied; the widgets stay in the grid.
                widgetItem.Clear();
            }
        }

        /// <summary>
        /// Copies the stored widths and spacings, read as integers, into the list entry by entry.
        /// The width array drives the loop, so the spacing array must hold at least as many entries
        /// and the width array no more than the list's capacity, or the indexing throws.
        /// </summary>
        private void InitColumnsValue()
        {
            HncParameterArray widthValueArray = Set.GetItemArray((int)ItemId.ID_ColumnWidth);
            HncParameterArray spacingValueArray = Set.GetItemArray((int)ItemId.ID_ColumnSpacing);
            int numberOfColumns = GetNumberOfColumns();
            for (int i = 0; i < widthValueArray.GetCount(); i++)
            {
                widthAndSpacingValue[i].width = widthValueArray.GetInt(i);
                widthAndSpacingValue[i].spacing = spacingValueArray.GetInt(i);
            }
            // The arrays are released once their values have been copied into the list.
            widthValueArray.Dispose(); widthValueArray = null;
            spacingValueArray.Dispose(); spacingValueArray = null;
        }

        /// <summary>
        /// Applies a preset by mapping the pressed button's SelectedIndex to a column count and
        /// preset id: 0 one column, 1 two, 2 three, 3 two with the left layout, 4 two with the
        /// right layout. It updates the count, turns equal width on for the three even presets and
        /// off for left and right, rebuilds the grid, computes the preset widths and refreshes. An
        /// unknown index falls through as the one-column preset.
        /// </summary>
        private void Presets_Commanding(object sender, EventArgs e)
        {
            ISelectEditable presetButton = sender as ISelectEditable;
            if (presetButton == null)
            {
                return;
            }

            int numberOfColumnValue = 1;
            int applyToResId = (int)Preset.One;

            switch (presetButton.SelectedIndex)
            {
                case 0:
                    numberOfColumnValue = 1;
                    applyToResId = (int)Preset.One;
                    break;
                case 1:
                    numberOfColumnValue = 2;
                    applyToResId = (int)Preset.Two;
                    break;
                case 2:
                    numberOfColumnValue = 3;
                    applyToResId = (int)Preset.Three;
                    break;
                case 3:
                    numberOfColumnValue = 2;
                    applyToResId = (int)Preset.Left;
                    break;
                case 4:
                    numberOfColumnValue = 2;
                    applyToResId = (int)Preset.Right;
                    break;
                default:
                    break;
            }

            if (this.numberOfColumnsSpin != null)
            {
                // Both the spin and the set item are written because GetNumberOfColumns, used by
                // the grid rebuild and the width computation below, reads the set.
                this.numberOfColumnsSpin.Cur = numberOfColumnValue;
                this.Set.SetInt((int)ItemId.IDC_NumberOfColumns, (int)SetType.Int, numberOfColumnValue);
            }

            Check equalColumnWidthCheck = this.Find("IDC_CHECK_EqualColumnWidth", true) as Check;
            if (equalColumnWidthCheck != null)
            {
                // The check is set before the refresh because UpdateColumnsRange,
                // UpdateColumnsEnable and UpdatePresetsChecked read its state through
                // IsEqualColumnWidth.
                if ((int)Preset.One == applyToResId || (int)Preset.Two == applyToResId || (int)Preset.Three == applyToResId)
                {
                    equalColumnWidthCheck.IsChecked = true;
                }
                else
                {
                    equalColumnWidthCheck.IsChecked = false;
                }
            }

            if (this.numberOfColumnsSpin != null && this.columnGrid != null)
            {
                ResetColumnGrid();
            }

            // Preset widths overwrite the list after the grid has been rebuilt, and the refresh
            // chain then pushes them into the new spins.
            UpdateWidthAndSpaceValueOfPresets(applyToResId);
            UpdateColumnsRange();
            UpdateColumnsValue();
            UpdateColumnsEnable();
            DrawColumnConfigPreview();

            Check lineBetweenCheck = this.Find("IDC_CHECK_LineBetween", true) as Check;
            if (lineBetweenCheck != null)
            {
                // Lines between columns are available only with two or more columns.
                if (numberOfColumnValue > 1)
                {
                    lineBetweenCheck.IsEnabled = true;
                }
                else
                {
                    lineBetweenCheck.IsEnabled = false;
                }
            }

        }

        /// <summary>
        /// Handles a new column count from the spin. The grid rebuild and the width recomputation
        /// read the count from the bound set item; the spin's own Cur only decides whether the
        /// line-between check is enabled.
        /// </summary>
        private void NumberOfColumnsSpin_Commanding(object sender, EventArgs e)
        {
            Spin numberOfColumnsSpin = sender as Spin;
            if (numberOfColumnsSpin != null)
            {
                int numberOfColumnValue = (int)numberOfColumnsSpin.Cur;

                if (this.columnGrid != null)
                {
                    ResetColumnGrid();
                }

                // A false result means the new last column would fall below minWidth. The
                // recomputation has already lowered the count by one in the spin and the set, so
                // the extra row that ResetColumnGrid just added is removed to match.
                if (UpdateWidthAndSpaceValueOfNumberOfColumns() == false)
                {
                    this.columnGrid.DeleteRow(this.columnGrid.RowCount - 1);
                }


                UpdateColumnsRange();
                UpdateColumnsValue();
                UpdateColumnsEnable();
                UpdatePresetsChecked();
                DrawColumnConfigPreview();

                Check lineBetweenCheck = this.Find("IDC_CHECK_LineBetween", true) as Check;
                if (lineBetweenCheck != null)
                {
                    if (numberOfColumnValue > 1)
                    {
                        lineBetweenCheck.IsEnabled = true;
                    }
                    else
                    {
                        lineBetweenCheck.IsEnabled = false;
                    }
                }
            }

        }

        /// <summary>
        /// The line flag affects only the drawing, so no widths are recomputed.
        /// </summary>
        private void LineBetweenCheck_Commanding(object sender, EventArgs e)
        {
            DrawColumnConfigPreview();
        }

        /// <summary>
        /// Turning equal width on splits the width evenly, keeping the first column's gap; turning
        /// it off rescales the current widths proportionally to the maximum width.
        /// </summary>
        private void EqualColumnWidthCheck_Commanding(object sender, EventArgs e)
        {
            UpdateWidthAndSpaceValueOfNumberOfColumns();
            UpdateColumnsRange();
            UpdateColumnsValue();
            UpdateColumnsEnable();
            UpdatePresetsChecked();
            DrawColumnConfigPreview();
        }

        /// <summary>
        /// A width spin's Id holds its row index as text, set in CreateItem. The previous and new
        /// values are passed on so the difference can be redistributed over the other columns and
        /// gaps.
        /// </summary>
        private void WidthSpin_Commanding(object sender, EventArgs e)
        {
            Spin WidthSpin = sender as Spin;
            if (WidthSpin != null)
            {
                int index = int.Parse(WidthSpin.Id);
                double oldValue = WidthSpin.OldValue;
                double value = WidthSpin.Cur;
                UpdateWidthAndSpaceValueWidth(index, oldValue, value);
                UpdateColumnsRange();
                UpdateColumnsValue();
                UpdateColumnsEnable();
                UpdatePresetsChecked();
                DrawColumnConfigPreview();
            }
        }

        /// <summary>
        /// Same flow as the width handler, but for the gap after the row's column.
        /// </summary>
        private void SpacingSpin_Commanding(object sender, EventArgs e)
        {
            Spin SpacingSpin = sender as Spin;
            if (SpacingSpin != null)
            {
                int index = int.Parse(SpacingSpin.Id);
                double oldValue = SpacingSpin.OldValue;
                double value = SpacingSpin.Cur;
                UpdateWidthAndSpaceValueSpacing(index, oldValue, value);
                UpdateColumnsRange();
                UpdateColumnsValue();
                UpdateColumnsEnable();
                UpdatePresetsChecked();
                DrawColumnConfigPreview();
            }
        }

        /// <summary>
        /// Turns the selected caption back into an ApplyTo code by comparing it with the same
        /// localized strings InitApplyToList used to build the list. A caption that matches none of
        /// them leaves the stored value unchanged. The start-new-column check is enabled only for
        /// the point-forward option, and the preview is redrawn.
        /// </summary>
        private void applyToCombo_Commanding(object sender, EventArgs e)
        {
            Combo applyToCombo = sender as Combo;
            if (applyToCombo != null)
            {
                string comboString = applyToCombo.GetSelectedItem().Caption;
                string applyChanges = this.Engine.StringManager.GetString("IDS_ApplyThisSection", false);
                string applyChangesNewSection = this.Engine.StringManager.GetString("IDS_ApplyThisPointForward", false);
                string applySelectedText = this.Engine.StringManager.GetString("IDS_ApplySelectedText", false);
                string applySelectedSection = this.Engine.StringManager.GetString("IDS_ApplySelectedSections", false);
                string applyAllSections = this.Engine.StringManager.GetString("IDS_FINDRANGE_NONE", false);

                // CompareTo returns 0 when the caption equals the localized string, so each branch
                // fires on a matching caption.
                if (0 == comboString.CompareTo(applyChanges))
                {
                    Set.SetInt((int)ItemId.IDC_ApplyTo, (int)SetType.Int, (int)ApplyTo.CURRENT_SECTION);
                }
                else if (0 == comboString.CompareTo(applyChangesNewSection))
                {
                    Set.SetInt((int)ItemId.IDC_ApplyTo, (int)SetType.Int, (int)ApplyTo.NEW_SECTION);
                }
                else if (0 == comboString.CompareTo(applySelectedText))
                {
                    Set.SetInt((int)ItemId.IDC_ApplyTo, (int)SetType.Int, (int)ApplyTo.SELECTED_TEXT);
                }
                else if (0 == comboString.CompareTo(applySelectedSection))
                {
                    Set.SetInt((int)ItemId.IDC_ApplyTo, (int)SetType.Int, (int)ApplyTo.SELECTED_SECTION);
                }
                else if (0 == comboString.CompareTo(applyAllSections))
                {
                    Set.SetInt((int)ItemId.IDC_ApplyTo, (int)SetType.Int, (int)ApplyTo.ALL_SECTION);
                }

                if (0 == applyToCombo.GetSelectedItem().Caption.CompareTo(applyChangesNewSection))
                {
                    Check startNewColumnCheck = this.Find("IDC_CHECK_StartNewColumn", true) as Check;
                    if (startNewColumnCheck != null)
                    {
                        startNewColumnCheck.IsEnabled = true;
                    }
                }
                else
                {
                    Check startNewColumnCheck = this.Find("IDC_CHECK_StartNewColumn", true) as Check;
                    if (startNewColumnCheck != null)
                    {
                        startNewColumnCheck.IsEnabled = false;
                    }
                }
                DrawColumnConfigPreview();
            }
        }

        /// <summary>
        /// Adds one combo item for each entry of the set's ID_ApplyToList array, using the
        /// localized caption for each known ApplyTo code. An unknown code still adds an item with
        /// no caption text, so the item positions keep following the array order.
        /// </summary>
        private void InitApplyToList()
        {
            Combo applyToListCombo = this.Find("IDC_COMBO_ApplyTo", true) as Combo;
            if (applyToListCombo != null)
            {
                HncParameterArray applyToListArray = Set.GetItemArray((int)ItemId.ID_ApplyToList);
                for (int i = 0; i < applyToListArray.GetCount(); i++)
                {
                    int applyToListValue = applyToListArray.GetInt(i);
                    string applyToStr = string.Empty;
                    switch (applyToListValue)
                    {
                        case (int)ApplyTo.CURRENT_SECTION:
                            applyToStr = this.Engine.StringManager.GetString("IDS_ApplyThisSection", false);
                            break;
                        case (int)ApplyTo.NEW_SECTION:
                            applyToStr = this.Engine.StringManager.GetString("IDS_ApplyThisPointForward", false);
                            break;
                        case (int)ApplyTo.SELECTED_TEXT:
                            applyToStr = this.Engine.StringManager.GetString("IDS_ApplySelectedText", false);
                            break;
                        case (int)ApplyTo.SELECTED_SECTION:
                            applyToStr = this.Engine.StringManager.GetString("IDS_ApplySelectedSections", false);
                            break;
                        case (int)ApplyTo.ALL_SECTION:
                            applyToStr = this.Engine.StringManager.GetString("IDS_FINDRANGE_NONE", false);
                            break;
                        default:
                            break;
                    }
                    applyToListCombo.AddItem(new Data(applyToStr));
                }
                applyToListArray.Dispose(); applyToListArray = null;
            }
        }

        // make grid item : label(number), spin(width), spin(spacing)
        private List<Widget> CreateItem(int index)
        {
            // Creates the three widgets of one grid row for a zero-based column index: a label
            // showing index + 1, a width spin and a spacing spin. Both spins store the index in Id
            // and have their handlers attached, so each rebuild through ResetColumnGrid yields new
            // controls that are already wired.
            List<Widget> widgetItemList = new List<Widget>();

            // init label
            Label label = new Label(HwordApp.ControlEngine);
            label.Caption = string.Format("{0}", index + 1);
            label.TextAlign = System.Windows.TextAlignment.Center;
            label.VertAlign = AttrType.VertAlign.Center;
            label.Width = this.actualColNumberWidth;
            widgetItemList.Add(label);

            // init width spin
            Spin widthSpin = new Spin(HwordApp.ControlEngine);
            widthSpin.ContainerType = ContainerType.Solo;
            widthSpin.Unit = UnitType.Point;
            widthSpin.Increase = 1;
            widthSpin.BaseUnit = 1440;
            widthSpin.Precision = 1;
            // The handlers parse this Id back into the row index used to address
            // widthAndSpacingValue.
            widthSpin.Id = index.ToString();
            widthSpin.VertAlign = AttrType.VertAlign.Center;
            widthSpin.HasUnitCh = true;
            widthSpin.Ratio = (int)HwordApp.Marker.GetDefaultCharWidth() * 5;
            int viewMode = 0;
            // A positive view mode from the engine site switches the spin to character units; the
            // same query is repeated for the spacing spin.
            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)HncService.SITE_ITEM.SI_WP_VIEWMODE, ref viewMode);
            if (viewMode > 0)
            {
               widthSpin.Unit = UnitType.Character;
            }
            widthSpin.Commanding += WidthSpin_Commanding;
            widgetItemList.Add(widthSpin);

            // init spacing spin
            Spin spacingSpin = new Spin(HwordApp.ControlEngine);
            spacingSpin.ContainerType = ContainerType.Solo;
            spacingSpin.Unit = UnitType.Point;
            spacingSpin.Increase = 1;
            spacingSpin.BaseUnit = 1440;
            spacingSpin.Precision = 1;
            spacingSpin.Id = index.ToString();
            spacingSpin.VertAlign = AttrType.VertAlign.Center;
            spacingSpin.HasUnitCh = true;
            spacingSpin.Ratio = (int)HwordApp.Marker.GetDefaultCharWidth() * 5;
            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)HncService.SITE_ITEM.SI_WP_VIEWMODE, ref viewMode);
            if (viewMode > 0)
            {
                spacingSpin.Unit = UnitType.Character;
            }
            spacingSpin.Commanding += SpacingSpin_Commanding;
            widgetItemList.Add(spacingSpin);

            return widgetItemList;
        }

        /// <summary>
        /// Fills the list for a preset. For the three even presets every column gets width
        /// (maxWidth - 708 * (n - 1)) / n and spacing 708, with -1 after the last column; with
        /// 42520 and three columns each width is 41104 / 3 = 13701.33. Left and right write only
        /// the first two entries, using w = (42520 - 1416) / 3 = 13701.33: left gives w then 2w +
        /// 708 = 28110.67, right the reverse, both filling 42520 with the 708 gap.
        /// </summary>
        private void UpdateWidthAndSpaceValueOfPresets(int itemId)
        {
            int numberOfColumns = GetNumberOfColumns();
            double spacing = 0.0;
            double width = 0.0;
            double maxWidth = (double)base.Set.GetInt((int)ItemId.ID_MaxWidth);
            if ((int)Preset.One == itemId || (int)Preset.Two == itemId || (int)Preset.Three == itemId)
            {
                width = (maxWidth - (ColumnConfigDlg.defaultSpacing * (numberOfColumns - 1))) / numberOfColumns;
                spacing = ColumnConfigDlg.defaultSpacing;
                for (int i = 0; i < numberOfColumns; i++)
                {
                    this.widthAndSpacingValue[i].width = width;
                    this.widthAndSpacingValue[i].spacing = spacing;
                    if (i == (numberOfColumns - 1))
                    {
                        this.widthAndSpacingValue[i].spacing = -1;
                    }

                }
            }
            else if ((int)Preset.Left == itemId)
            {
                width = (maxWidth - (defaultSpacing * 2)) / 3;
                spacing = ColumnConfigDlg.defaultSpacing;
                widthAndSpacingValue[0].width = width;
                widthAndSpacingValue[0].spacing = spacing;
                widthAndSpacingValue[1].width = width * 2 + spacing;
                widthAndSpacingValue[1].spacing = -1;
            }
            else if ((int)Preset.Right == itemId)
            {
                width = (maxWidth - (defaultSpacing * 2)) / 3;
                spacing = ColumnConfigDlg.defaultSpacing;
                widthAndSpacingValue[0].width = width * 2 + spacing;
                widthAndSpacingValue[0].spacing = spacing;
                widthAndSpacingValue[1].width = width;
                widthAndSpacingValue[1].spacing = -1;
            }
        }

        /// <summary>
        /// Recomputes the list after the column count or the equal-width state changes, and returns
        /// false when the count had to be lowered. With equal width it keeps the first entry's gap
        /// (708 if that is -1 or NaN) and splits the rest evenly. Otherwise it rescales the
        /// existing widths proportionally to fill the maximum width. The equal-width branch writes
        /// nothing when the first grid row or its widgets are missing.
        /// </summary>
        private bool UpdateWidthAndSpaceValueOfNumberOfColumns()
        {
            int numberOfColumns = GetNumberOfColumns();
            bool equalColumnWidth = IsEqualColumnWidth();
            double spacing = 0.0;
            double width = 0.0;
            double maxWidth = (double)base.Set.GetInt((int)ItemId.ID_MaxWidth);
            if (equalColumnWidth == true)
            {
                // Only the first row is looked up, as a check that the grid has been built; the
                // widths themselves come from the list.
                List<Widget> rowWidgets = this.columnGrid.GetRowWidget(0);
                if (rowWidgets != null)
                {
                    Label numberOfColumn = rowWidgets[0] as Label;
                    Spin widthSpin = rowWidgets[1] as Spin;
                    Spin spacingSpin = rowWidgets[2] as Spin;
                    if (numberOfColumn != null && widthSpin != null && spacingSpin != null)
                    {
                        spacing = this.widthAndSpacingValue[0].spacing;
                        // -1 marks the entry as the former last column; NaN can result from a 0/0
                        // division in an earlier spacing computation.
                        if (spacing == -1 || double.IsNaN(spacing))
                        {
                            spacing = ColumnConfigDlg.defaultSpacing;
                        }

                        width = (maxWidth - spacing * (numberOfColumns - 1)) / numberOfColumns;
                        // If even columns no longer reach minWidth, the width is pinned to it and
                        // the gap takes what is left. With 42520 and 50 columns, (42520 - 708 *
                        // 49) / 50 = 156.56, so the width becomes 720 and the gap (42520 - 36000)
                        // / 49 = 133.06.
                        if (width < minWidth)
                        {
                            width = minWidth;
                            spacing = (maxWidth - width * numberOfColumns) / (numberOfColumns - 1);
                        }

                        for (int i = 0; i < numberOfColumns; i++)
                        {
                            this.widthAndSpacingValue[i].width = width;
                            this.widthAndSpacingValue[i].spacing = spacing;
                            if (i == (numberOfColumns - 1))
                            {
                                this.widthAndSpacingValue[i].spacing = -1;
                            }
                        }
                    }
                }
            }
            else
            {
                // For unequal widths the new layout keeps the current columns' proportions.
                // totalRatio starts at 1 for the first column, and each ColumnsRatio entry adds
                // the next column's width and the gap, both relative to the first column's width.
                ColumnsRatio[] columnsRatio = new ColumnsRatio[numberOfColumns];
                double totalRatio = 1.0;
                double remainingWidth = 0.0;
                int insertIndex = 0;

                // A single column takes the whole width and has no gap.
                if (numberOfColumns == 1)
                {
                    this.widthAndSpacingValue[0].width = maxWidth;
                    this.widthAndSpacingValue[0].spacing = -1;
                    return true;
                }

                // calculate Width and Spacing Ratio
                for (int i = 0; i < numberOfColumns - 1; i++)
                {
                    // if any columns fail to have spacing value, add defaultSpacing to 1 Tab before column
                    if (this.widthAndSpacingValue[i].spacing == -1)
                    {
                        // Finding -1 on the first entry means the layout is growing from one
                        // column to two. Both halves get (maxWidth - 708) / 2 with the default
                        // gap, and the ratio path is skipped.
                        if (i == 0)
                        {
                            this.widthAndSpacingValue[0].width = (maxWidth - ColumnConfigDlg.defaultSpacing) / 2;
                            this.widthAndSpacingValue[0].spacing = defaultSpacing;
                            this.widthAndSpacingValue[1].width = (maxWidth - ColumnConfigDlg.defaultSpacing) / 2;
                            this.widthAndSpacingValue[1].spacing = -1;
                            return true;
                        }
                        else
                        {
                            // A -1 further on marks the former last column: the new column copies
                            // the previous ratio entry and the scan stops. For example, 20906 |
                            // 708 | 20906 growing to three columns gives the ratio (1, 0.0339)
                            // twice and a totalRatio of 3.0677.
                            columnsRatio[i].width = columnsRatio[i - 1].width;
                            columnsRatio[i].spacing = columnsRatio[i - 1].spacing;
                            totalRatio += columnsRatio[i].width;
                            totalRatio += columnsRatio[i].spacing;
                            break;
                        }

                    }

                    // Ratios relative to the first column; in the example the first entry is 20906
                    // / 20906 = 1 for the width and 708 / 20906 = 0.0339 for the gap.
                    columnsRatio[i].width = this.widthAndSpacingValue[i + 1].width / this.widthAndSpacingValue[0].width;
                    columnsRatio[i].spacing = this.widthAndSpacingValue[i].spacing / this.widthAndSpacingValue[0].width;
                    totalRatio += columnsRatio[i].width;
                    totalRatio += columnsRatio[i].spacing;
                }

                // Projected width of the last column after scaling; in the example it is 1 * 42520
                // / 3.0677 = 13860, well above minWidth.
                insertIndex = (int)(columnsRatio[numberOfColumns - 2].width * maxWidth / totalRatio);
                // when insert new item(ResetColumnGrid) width would be under minWidth
                // action : number of columns decrease
                if ((numberOfColumns >= 2) && (insertIndex < minWidth))
                {
                    // If that projection falls below minWidth, the count is lowered by one in both
                    // the spin and the set, enabled states and preset highlighting are refreshed,
                    // and returning false tells the caller to drop the row it added.
                    if (this.numberOfColumnsSpin != null)
                    {
                        this.numberOfColumnsSpin.Cur = numberOfColumns - 1;
                        this.Set.SetInt((int)ItemId.IDC_NumberOfColumns, (int)SetType.Int, numberOfColumns - 1);
                    }
                    UpdateColumnsEnable();
                    UpdatePresetsChecked();
                    return false;
                }

                // Scales every column except the last. Column 0 gets maxWidth / totalRatio, column
                // i the previous ratio entry's width scaled the same way, and each gap its own
                // spacing ratio scaled the same way. All values are rounded, and widths are raised
                // to minWidth where needed. In the example the first two columns each become
                // 13860, with gaps of 469.
                for (int i = 0; i < numberOfColumns - 1; i++)
                {
                    double newWidth = 0.0;
                    double newSpacing = 0.0;
                    if (i == 0)
                    {
                        newWidth = Math.Round(maxWidth / totalRatio);
                        newSpacing = Math.Round((columnsRatio[i].spacing * maxWidth) / totalRatio);
                    }
                    else
                    {
                        newWidth = Math.Round((columnsRatio[i - 1].width * maxWidth) / totalRatio);
                        newSpacing = Math.Round((columnsRatio[i].spacing * maxWidth) / totalRatio);
                    }

                    
                    if (newWidth < minWidth)
                    {
                        newWidth = minWidth;
                    }
                    
                    this.widthAndSpacingValue[i].width = newWidth;
                    this.widthAndSpacingValue[i].spacing = newSpacing;

                    remainingWidth += this.widthAndSpacingValue[i].width;
                    remainingWidth += this.widthAndSpacingValue[i].spacing;
                }

                // The last column takes whatever the others leave, so the widths and gaps add up
                // to maxWidth: 42520 - (13860 + 469) * 2 = 13862 in the example.
                this.widthAndSpacingValue[numberOfColumns - 1].width = maxWidth - remainingWidth;
                this.widthAndSpacingValue[numberOfColumns - 1].spacing = -1;
            }
            return true;
        }

        // update width and spacing when change width spin
        private void UpdateWidthAndSpaceValueWidth(int index, double oldValue, double value)
        {
            // Applies an edit of one column's width. With equal width only row 0 is editable:
            // every column takes the new width and the gaps share what is left, so 42520 with two
            // columns of 20000 leaves a 2520 gap. Otherwise the change is offset by resizing the
            // columns to the right, then the gaps, then the columns to the left.
            bool equalColumnWidth = IsEqualColumnWidth();
            int numberOfColumns = GetNumberOfColumns();
            double newWidth = 0.0;
            double newSpacing = 0.0;
            double totalDistanceWithinSpins = 0.0;
            double maxWidth = Set.GetInt((int)ItemId.ID_MaxWidth);
            double remainingWidth = 0.0;
            double newRemainingWidth = 0.0;
            double totalColumnWidth = 0.0;
            double totalSpacingValue = 0.0;

            if (equalColumnWidth == true)
            {
                // 첫번째 컬럼 밖에 설정할 수 없음
                if (index == 0)
                {
                    newWidth = value;
                    newSpacing = (maxWidth - (newWidth * numberOfColumns)) / (numberOfColumns - 1);
                    for (int i = 0; i < numberOfColumns; i++)
                    {
                        this.widthAndSpacingValue[i].width = newWidth;
                        this.widthAndSpacingValue[i].spacing = newSpacing;
                        if (i == (numberOfColumns - 1))
                        {
                            this.widthAndSpacingValue[i].spacing = -1;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < numberOfColumns; i++)
                {
                    totalDistanceWithinSpins += widthAndSpacingValue[i].width;
                    if (i < (numberOfColumns - 1))
                    {
                        totalDistanceWithinSpins += widthAndSpacingValue[i].spacing;
                    }
                }

                // remainingWidth is the amount to give back: how much the edited column shrank,
                // minus any existing excess over maxWidth, measured before the new value is
                // stored. Shrinking a column from 13860 to 12860 in a layout that exactly fills
                // the width gives 1000; widening gives a negative amount.
                remainingWidth = oldValue - value - (totalDistanceWithinSpins - maxWidth);

                newRemainingWidth = remainingWidth;
                // The new value is stored only after the total has been taken with the old one.
                this.widthAndSpacingValue[index].width = value;
                #region RESIZE RIGHT COLUMN WIDTH CODE
                // calculate total column width after changed column width
                for (int i = index + 1; i < numberOfColumns; i++)
                {
                    // When width is being taken away, columns already at minWidth are left out of
                    // the share base because they cannot shrink further.
                    if (!(widthAndSpacingValue[i].width == minWidth && remainingWidth < 0))
                    {
                        totalColumnWidth += widthAndSpacingValue[i].width;
                    }
                }

                // update column width after changed column width
                for (int i = index + 1; i < numberOfColumns; i++)
                {
                    double addWidth = 0.0;
                    if (widthAndSpacingValue[i].width == minWidth && remainingWidth < 0)
                    {
                        continue;
                    }

                    // Each column to the right gets a share in proportion to its width. Continuing
                    // the example, columns of 13860 and 13862 (27722 in total) each receive 500,
                    // reaching 14360 and 14362 and leaving nothing over.
                    addWidth = Math.Round(remainingWidth * (widthAndSpacingValue[i].width / totalColumnWidth));
                    // A column that would drop below minWidth is pinned there. The part it could
                    // not absorb stays in newRemainingWidth, which also becomes the amount shared
                    // among the columns still to come, and its width leaves the share base.
                    if (widthAndSpacingValue[i].width + addWidth < minWidth)
                    {
                        newRemainingWidth -= (minWidth - (widthAndSpacingValue[i].width));
                        remainingWidth = newRemainingWidth;
                        totalColumnWidth -= widthAndSpacingValue[i].width;
                        widthAndSpacingValue[i].width = minWidth;
                    }
                    else
                    {
                        newRemainingWidth -= addWidth;
                        widthAndSpacingValue[i].width += addWidth;
                    }
                }

                // calculate total spacing value
                if (newRemainingWidth != 0)
                {
                    // Anything still left is spread over the gaps in proportion to their size,
                    // skipping gaps of 0 and the -1 marker. A gap that would go negative is set to
                    // 0, and only its former size counts as absorbed.
                    double totalNewRemainingWidth = (double)newRemainingWidth;
                    for (int i = 0; i < numberOfColumns - 1; i++)
                    {
                        totalSpacingValue += widthAndSpacingValue[i].spacing;
                    }
                    for (int i = 0; i < numberOfColumns - 1; i++)
                    {
                        double newChangedWidth = 0.0;
                        double columnSpacingValue = widthAndSpacingValue[i].spacing;
                        if (columnSpacingValue == 0 || columnSpacingValue == -1) continue;
                        newChangedWidth = Math.Round(totalNewRemainingWidth * (widthAndSpacingValue[i].spacing / totalSpacingValue));
                        if (newChangedWidth + columnSpacingValue < 0)
                        {
                            newRemainingWidth -= columnSpacingValue;
                            totalSpacingValue -= columnSpacingValue;
                            widthAndSpacingValue[i].spacing = 0;
                        }
                        else
                        {
                            newRemainingWidth -= newChangedWidth;
                            widthAndSpacingValue[i].spacing += newChangedWidth;
                        }
                    }
                }

                if (newRemainingWidth != 0)
                {
                    // Whatever the right-hand columns and the gaps could not take is shared among
                    // the columns left of the edited one, again by width and never below minWidth.
                    totalColumnWidth = 0.0;
                    for (int i = 0; i < index; i++)
                    {
                        if (!(widthAndSpacingValue[i].width == minWidth && remainingWidth < 0))
                        {
                            totalColumnWidth += widthAndSpacingValue[i].width;
                        }
                    }

                    for (int i = 0; i < index; i++)
                    {
                        double addWidth = 0.0;
                        if (widthAndSpacingValue[i].width == minWidth && remainingWidth < 0)
                        {
                            continue;
                        }
                        addWidth = Math.Round(newRemainingWidth * (widthAndSpacingValue[i].width / totalColumnWidth));
                        if (widthAndSpacingValue[i].width + addWidth < minWidth)
                        {
                            newRemainingWidth -= (minWidth - (widthAndSpacingValue[i].width));
                            totalColumnWidth -= widthAndSpacingValue[i].width;
                            widthAndSpacingValue[i].width = minWidth;
                        }
                        else
                        {
                            widthAndSpacingValue[i].width += addWidth;
                        }
                    }
                }
                #endregion
            } // END OF if(UNEQUAL WIDTH)
        } // END OF UpdateWidthAndSpaceValueWidth

        // update width and spacing when change spacing spin
        private void UpdateWidthAndSpaceValueSpacing(int index, double oldValue, double value)
        {
            // Applies an edit of one gap. With equal width only row 0 is editable: all gaps take
            // the new value and the columns share the rest evenly. Otherwise the difference goes
            // first to the columns right of the gap, then to the columns from the first up to the
            // one the gap follows, then to the other gaps.
            bool equalColumnWidth = IsEqualColumnWidth();
            int numberOfColumns = GetNumberOfColumns();
            double newWidth = 0.0;
            double newSpacing = 0.0;
            double totalDistanceWithinSpins = 0.0;
            double maxWidth = Set.GetInt((int)ItemId.ID_MaxWidth);
            double remainingWidth = 0.0;
            double newRemainingWidth = 0.0;
            double totalColumnWidth = 0.0;
            double totalSpacingValue = 0.0;

            if (equalColumnWidth == true)
            {
                // 첫번째 컬럼 밖에 설정할 수 없음
                if (index == 0)
                {
                    newSpacing = value;
                    newWidth = (maxWidth - (newSpacing * (numberOfColumns - 1))) / numberOfColumns;
                    for (int i = 0; i < numberOfColumns; i++)
                    {
                        this.widthAndSpacingValue[i].width = newWidth;
                        this.widthAndSpacingValue[i].spacing = newSpacing;
                        if (i == (numberOfColumns - 1))
                        {
                            this.widthAndSpacingValue[i].spacing = -1;
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < numberOfColumns; i++)
                {
                    totalDistanceWithinSpins += widthAndSpacingValue[i].width;
                    if (i < (numberOfColumns - 1))
                    {
                        totalDistanceWithinSpins += widthAndSpacingValue[i].spacing;
                    }
                }

                // Same measure as for widths: how much the gap narrowed, minus any existing
                // excess. Widening a 469 gap to 969 in a layout that exactly fills the width gives
                // -500.
                remainingWidth = oldValue - value - (totalDistanceWithinSpins - maxWidth);
                newRemainingWidth = remainingWidth;
                this.widthAndSpacingValue[index].spacing = value;



                #region RESIZE RIGHT COLUMN WIDTH CODE
                // calculate total column width after changed column width
                for (int i = index + 1; i < numberOfColumns; i++)
                {
                    if (!(widthAndSpacingValue[i].width == minWidth && remainingWidth < 0))
                    {
                        totalColumnWidth += widthAndSpacingValue[i].width;
                    }
                }

                // update column width after changed column width
                for (int i = index + 1; i < numberOfColumns; i++)
                {
                    double addWidth = 0.0;
                    if (widthAndSpacingValue[i].width == minWidth && remainingWidth < 0)
                    {
                        continue;
                    }

                    // Shares are in proportion to width. When width is being returned, the first
                    // column whose share is smaller than what is left takes all of it; when width
                    // is taken away, each column gives up its share. Widening to 969 takes 250
                    // from each of 13860 and 13862, while narrowing to 269 gives the whole 200 to
                    // the next column, which goes from 13860 to 14060.
                    addWidth = Math.Round(remainingWidth * (widthAndSpacingValue[i].width / totalColumnWidth));
                    if (widthAndSpacingValue[i].width + addWidth < minWidth)
                    {
                        newRemainingWidth -= (minWidth - (widthAndSpacingValue[i].width));
                        remainingWidth = newRemainingWidth;
                        totalColumnWidth -= widthAndSpacingValue[i].width;
                        widthAndSpacingValue[i].width = minWidth;
                    }
                    else if(newRemainingWidth > addWidth)
                    {
                        widthAndSpacingValue[i].width += newRemainingWidth;
                        newRemainingWidth = 0;
                    }
                    else
                    {
                        newRemainingWidth -= addWidth;
                        widthAndSpacingValue[i].width += addWidth;
                    }
                }

                if (newRemainingWidth != 0)
                {
                    totalColumnWidth = 0.0;
                    // Any leftover then goes to the columns on the left of the gap, including the
                    // one it follows, with the same pinning and take-all rules.
                    for (int i = 0; i <= index; i++)
                    {
                        if (!(widthAndSpacingValue[i].width == minWidth && remainingWidth < 0))
                        {
                            totalColumnWidth += widthAndSpacingValue[i].width;
                        }
                    }

                    for (int i = 0; i <= index; i++)
                    {
                        double addWidth = 0.0;
                        if (widthAndSpacingValue[i].width == minWidth && remainingWidth < 0)
                        {
                            continue;
                        }
                        addWidth = Math.Round(remainingWidth * (widthAndSpacingValue[i].width / totalColumnWidth));
                        if (widthAndSpacingValue[i].width + addWidth < minWidth)
                        {
                            newRemainingWidth -= (minWidth - (widthAndSpacingValue[i].width));
                            remainingWidth = newRemainingWidth;
                            totalColumnWidth -= widthAndSpacingValue[i].width;
                            widthAndSpacingValue[i].width = minWidth;
                        }
                        else if (newRemainingWidth > addWidth)
                        {
                            widthAndSpacingValue[i].width += newRemainingWidth;
                            newRemainingWidth = 0;
                        }
                        else
                        {
                            newRemainingWidth -= addWidth;
                            widthAndSpacingValue[i].width += addWidth;
                        }
                    }
                }

                // calculate total spacing value
                if (newRemainingWidth != 0)
                {
                    // Finally, the other gaps share any remainder by size; the edited gap is
                    // excluded and keeps the value that was entered, and a gap that would go
                    // negative is set to 0.
                    for (int i = 0; i < numberOfColumns - 1; i++)
                    {
                        if (i != index)
                        {
                            totalSpacingValue += widthAndSpacingValue[i].spacing;
                        }
                    }
                    for (int i = 0; i < numberOfColumns - 1; i++)
                    {
                        double newChangedWidth = 0.0;
                        double columnSpacingValue = widthAndSpacingValue[i].spacing;
                        // Gaps of 0 cannot shrink further, -1 marks the last column, and the
                        // edited gap stays as entered.
                        if (columnSpacingValue == 0 || columnSpacingValue == -1 || i == index) continue;
                        newChangedWidth = Math.Round(newRemainingWidth * (columnSpacingValue / totalSpacingValue));
                        if (newChangedWidth + columnSpacingValue < 0)
                        {
                            newRemainingWidth -= columnSpacingValue;
                            totalSpacingValue -= columnSpacingValue;
                            widthAndSpacingValue[i].spacing = 0;
                        }
                        else
                        {
                            widthAndSpacingValue[i].spacing += newChangedWidth;
                        }
                    }
                }
                #endregion
            } // END OF if(UNEQUAL WIDTH)
        }

        /// <summary>
        /// Writes the list into the spins of the first n grid rows. The last row's spacing spin is
        /// disabled and shown as don't-care, because its stored value is the -1 marker.
        /// </summary>
        private void UpdateColumnsValue()
        {
            int numberOfColumns = GetNumberOfColumns();
            bool equalColumnWidth = IsEqualColumnWidth();

            for (int rowIndex = 0; rowIndex < numberOfColumns; rowIndex++)
            {
                List<Widget> rowWidgets = this.columnGrid.GetRowWidget(rowIndex);
                if (rowWidgets != null)
                {
                    Label numberOfColumn = rowWidgets[0] as Label;
                    Spin widthSpin = rowWidgets[1] as Spin;
                    Spin spacingSpin = rowWidgets[2] as Spin;
                    if (numberOfColumn != null && widthSpin != null && spacingSpin != null)
                    {
                        // The spins show the list values as doubles; the set receives them only in
                        // DrawColumnConfigPreview, truncated to integers.
                        widthSpin.Cur = this.widthAndSpacingValue[rowIndex].width;
                        spacingSpin.Cur = this.widthAndSpacingValue[rowIndex].spacing;
                        if (rowIndex == (numberOfColumns - 1))
                        {
                            spacingSpin.IsEnabled = false;
                            spacingSpin.IsDontCare = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets which row controls can be edited: only the first row with equal width, otherwise
        /// every row. The equal-width check itself is disabled when there is only one column.
        /// </summary>
        private void UpdateColumnsEnable()
        {
            int numberOfColumns = GetNumberOfColumns();
            bool equalColumnWidth = IsEqualColumnWidth();
            for (int rowIndex = 0; rowIndex < numberOfColumns; rowIndex++)
            {
                List<Widget> rowWidgets = this.columnGrid.GetRowWidget(rowIndex);
                if (rowWidgets != null)
                {
                    Label numberOfColumn = rowWidgets[0] as Label;
                    Spin widthSpin = rowWidgets[1] as Spin;
                    Spin spacingSpin = rowWidgets[2] as Spin;
                    if (equalColumnWidth == true)
                    {
                        if (0 == rowIndex)
                        {
                            numberOfColumn.IsEnabled = true;
                            widthSpin.IsEnabled = true;
                            spacingSpin.IsEnabled = true;
                        }
                        else
                        {
                            numberOfColumn.IsEnabled = false;
                            widthSpin.IsEnabled = false;
                            spacingSpin.IsEnabled = false;
                        }
                    }
                    else
                    {
                        numberOfColumn.IsEnabled = true;
                        widthSpin.IsEnabled = true;
                        spacingSpin.IsEnabled = true;
                    }

                    // Applied after the equal-width rule so the last gap stays disabled in both
                    // modes.
                    if (rowIndex == (numberOfColumns - 1))
                    {
                        spacingSpin.IsEnabled = false;
                        spacingSpin.IsDontCare = true;
                    }
                }

            }

            Check equalColumnWidthCheck = this.Find("IDC_CHECK_EqualColumnWidth", true) as Check;
            if (equalColumnWidthCheck != null)
            {
                if (numberOfColumns == 1)
                {
                    equalColumnWidthCheck.IsEnabled = false;
                }
                else
                {
                    equalColumnWidthCheck.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Enable 여부에 따라 Spin Range 업데이트
        /// </summary>
        private void UpdateColumnsRange()
        {
            // Sets spin limits from the maximum width. With one column the width spin is fixed to
            // the full width and the method returns. With equal width each width may reach
            // maxWidth / n and each gap (maxWidth - 720n) / (n - 1); otherwise a width may reach
            // maxWidth minus minWidth for each other column, and a gap maxWidth - 720n. For 42520
            // and three columns that gives 14173.33 and 20180 with equal width, and 41080 and
            // 40360 without.
            int numberOfColumns = GetNumberOfColumns();
            bool equalColumnWidth = IsEqualColumnWidth();
            double maxWidth = (double)base.Set.GetInt((int)ItemId.ID_MaxWidth);
            double maxWidth_column = maxWidth;
            double maxWidth_spacing = 0.0;
            
            for (int rowIndex = 0; rowIndex < numberOfColumns; rowIndex++)
            {
                List<Widget> rowWidgets = this.columnGrid.GetRowWidget(rowIndex);
                if (rowWidgets != null)
                {
                    Label numberOfColumn = rowWidgets[0] as Label;
                    Spin widthSpin = rowWidgets[1] as Spin;
                    Spin spacingSpin = rowWidgets[2] as Spin;

                    // if the number of columns is one, 
                    if (numberOfColumns == 1)
                    {
                        widthSpin.Min = maxWidth_column;
                        widthSpin.Max = maxWidth_column;
                        return;
                    }
                    
                    if (equalColumnWidth == true)
                    {
                        maxWidth_column = maxWidth / numberOfColumns;
                        maxWidth_spacing = (maxWidth - (numberOfColumns * minWidth)) / (numberOfColumns - 1);
                    }
                    else
                    {
                        maxWidth_column = (maxWidth - (numberOfColumns - 1) * minWidth);
                        maxWidth_spacing = (maxWidth - (numberOfColumns * minWidth));
                    }
                    widthSpin.Min = minWidth;
                    widthSpin.Max = maxWidth_column;
                    spacingSpin.Min = 0;
                    spacingSpin.Max = maxWidth_spacing;
                }
            }
        }

        /// <summary>
        /// Highlights the preset button that matches the current layout; oneCol ends up meaning
        /// that some preset matches. Two columns match left or right when the gap is within 5 of
        /// 708 and one width is within 5 of twice the other plus 708. With equal width, the gaps
        /// must lie between 698 and 717. An unequal layout can match only one column, left or
        /// right, and more than three columns match nothing.
        /// </summary>
        private void UpdatePresetsChecked()
        {
            int numberOfColumns = GetNumberOfColumns();
            bool equalColumnWidth = IsEqualColumnWidth();
            bool oneCol = false, twoColLeft = false, twoColRight = false;

            if (numberOfColumns == 1)
            {
                oneCol = true;
            }

            if (numberOfColumns == 2)
            {
                double spacing = widthAndSpacingValue[0].spacing;
                double widthOne = widthAndSpacingValue[0].width;
                double widthTwo = widthAndSpacingValue[1].width;
                // For example, 13701 | 708 | 28111: the gap is within 5 of 708, and 2 * 13701 +
                // 708 = 28110 lies within 5 of 28111, so the left button is checked.
                if ((spacing - 5 <= defaultSpacing) && (defaultSpacing <= spacing + 5))
                {
                    if (widthTwo - 5 <= (widthOne * 2) + defaultSpacing && (widthOne * 2) + defaultSpacing <= widthTwo + 5)
                    {
                        oneCol = true;
                        twoColLeft = true;
                    }
                    else if (widthOne - 5 <= (widthTwo * 2) + defaultSpacing && (widthTwo * 2) + defaultSpacing <= widthOne + 5)
                    {
                        oneCol = true;
                        twoColRight = true;
                    }
                }
            }
            
            // With equal width the loop overwrites oneCol at each gap, so the outcome rests on the
            // last gap before the final column.
            for (int rowIndex = 0; rowIndex < numberOfColumns - 1; rowIndex++)
            {
                List<Widget> rowWidgets = this.columnGrid.GetRowWidget(rowIndex);
                if (rowWidgets != null)
                {
                    Spin spacingSpin = rowWidgets[2] as Spin;
                    if (spacingSpin != null)
                    {
                        if (equalColumnWidth==true)
                        {
                            if (widthAndSpacingValue[rowIndex].spacing >= defaultSpacing - 10 && widthAndSpacingValue[rowIndex].spacing <= defaultSpacing + 9)
                            {
                                oneCol = true;
                            }
                            else
                            {
                                oneCol = false;
                            }
                        }
                    }
                }
            }

            Button oneColumnButton = this.Find("IDC_BUTTON_One", true) as Button;
            Button twoColumnButton = this.Find("IDC_BUTTON_Two", true) as Button;
            Button threeColumnButton = this.Find("IDC_BUTTON_Three", true) as Button;
            Button twoColumnLeftButton = this.Find("IDC_BUTTON_Left", true) as Button;
            Button twoColumnRightButton = this.Find("IDC_BUTTON_Right", true) as Button;

            // If any of the five buttons is missing, the highlighting is left unchanged.
            if (oneColumnButton == null || twoColumnButton == null || threeColumnButton == null ||
                twoColumnLeftButton == null || twoColumnRightButton == null) return;

            oneColumnButton.IsChecked = false;
            twoColumnButton.IsChecked = false;
            threeColumnButton.IsChecked = false;
            twoColumnLeftButton.IsChecked = false;
            twoColumnRightButton.IsChecked = false;

            if (oneCol == true)
            {
                switch (numberOfColumns)
                {
                    case 1:
                        oneColumnButton.IsChecked = true;
                        break;
                    case 2:
                        if (twoColLeft == true)
                        {
                            twoColumnLeftButton.IsChecked = true;
                        }
                        else if (twoColRight == true)
                        {
                            twoColumnRightButton.IsChecked = true;
                        }
                        else
                        {
                            twoColumnButton.IsChecked = true;
                        }
                        break;
                    case 3:
                        threeColumnButton.IsChecked = true;
                        break;
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Returns the column count stored in the set, not the value shown in the spin; callers
        /// that change the count write the set first.
        /// </summary>
        private int GetNumberOfColumns()
        {
            int numberOfColumn = this.Set.GetInt((int)ItemId.IDC_NumberOfColumns);
            return numberOfColumn;
        }

        /// <summary>
        /// Returns false when the check is missing or its state is unchecked or indeterminate.
        /// </summary>
        private bool IsEqualColumnWidth()
        {
            bool ret = false;
            Check equalColumnWidthCheck = this.Find("IDC_CHECK_EqualColumnWidth", true) as Check;
            if (equalColumnWidthCheck != null)
            {
                bool? equalColumnStatus = equalColumnWidthCheck.IsChecked;
                ret = (bool)(equalColumnStatus == true);
            }

            return ret;
        }

        /// <summary>
        /// Preview 갱신
        /// </summary>
        void DrawColumnConfigPreview()
        {
            // Copies the list into the width and spacing arrays fetched from the set, resized to
            // the current count, truncating each value to an integer (13701.33 becomes 13701, and
            // the -1 marker stays -1). The set is then passed through the ToEngineSet handler, and
            // the result becomes the preview control's set before the control is asked to repaint.
            // The arrays are disposed whether or not the preview control exists.
            HncParameterArray widthValueArray = this.Set.GetItemArray((int)ItemId.ID_ColumnWidth);
            HncParameterArray spacingValueArray = this.Set.GetItemArray((int)ItemId.ID_ColumnSpacing);
            int numberOfColumns = GetNumberOfColumns();

            widthValueArray.SetCount(numberOfColumns);
            spacingValueArray.SetCount(numberOfColumns);
            for (int i = 0; i < numberOfColumns; i++)
            {
                widthValueArray.SetInt(i, (int)SetType.Int, (int)(this.widthAndSpacingValue[i].width));
                spacingValueArray.SetInt(i, (int)SetType.Int, (int)(this.widthAndSpacingValue[i].spacing));
            }

            ColumnConfigDlgPreview columnConfigDlgPreview = this.Find("IDC_Preview_Columns", true) as ColumnConfigDlgPreview;
            if (columnConfigDlgPreview != null)
            {
                // The dialog's own set is what the handler receives, and whatever it returns
                // replaces the preview's set.
                columnConfigDlgPreview.Set = this.dt(this.Set);
                columnConfigDlgPreview.InvalidateVisual();
            }
            widthValueArray.Dispose(); widthValueArray = null;
            spacingValueArray.Dispose(); spacingValueArray = null;
        }
    };
}
