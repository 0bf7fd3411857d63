/*
 * Lets the user map each of 30 numbered mail-merge fields to one of the real data columns, and
 * writes each choice back into a string array in the parameter set. InitComponent builds one row
 * per field, holding a label and a combo box. Every combo lists the column names followed by a
 * final "not matched" entry, and starts on the value already stored for its row. When a combo
 * issues a command, its Id gives the array slot to update, and choosing the last entry stores an
 * empty string. OnSizeChanged widens each combo to its measured content width.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    internal sealed class MatchFieldDlg : ParameterSetDlg
	{
		#region Definition
		/// <summary>
        ///     ItemId
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            ///     InternalError
            /// </summary>
            None = -1,
            /// <summary>
            ///     필드 리스트
            /// </summary>
            ID_MatchFieldArray = 0,
        }
		
		/// <summary>
        ///     SetId
        /// </summary>
        public enum SetId
        {
            /// <summary>
            ///     Main
            /// </summary>
            Main = 0,
        }
		#endregion

        /// <summary>
        /// Fixed number of field rows: row i shows field name i + 1 and reads and writes slot i of
        /// the match array.
        /// </summary>
        private const int MaxRecord = 30;

        /// <summary>
        /// 다이얼로그에서 엔진으로 설정정보 변경을 요청하는 이벤트
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
        /// <summary>
        /// 엔진에서 다이얼로그로 설정정보 변경을 요청하는 이벤트
        /// </summary>
        public event Func<HncParameterSet, HncParameterSet> ToDlgSet;

        public MatchFieldDlg(Engine engine)
            : base(engine, "hword_mailmerge_matchfield_dlg.xml")
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Guard so that cleanup runs only once; the events are cleared only when disposing is
            // true.
            if (disposed) return;
            if (disposing)
            {
                UnregisterEvent();
            }

            base.Dispose(disposing);
            disposed = true;
        }

        private void UnregisterEvent()
        {
            // Removing all handlers releases whatever subscribed to these events.
            ToEngineSet = null;
            ToDlgSet = null;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Created before InitComponent fills it; OnSizeChanged iterates over it later.
            matchFieldCombo = new List<Combo>();
            InitComponent();
        }

        private void InitComponent()
        {
            // When the grid is not found, no rows or combos are built and the list stays empty.
            Grid grdMatchField = this.Find("IDC_GRID_MatchField", true) as Grid;
            if (grdMatchField != null)
            {
                DataSource fieldDataSource = CreateFieldDataSource();

                for (int i = 0; i < MaxRecord; i++)
                {
                    grdMatchField.AddRow(-2, false, 0);
                    Label fieldNameLabel = new Label(HwordApp.ControlEngine);
                    // The D2 format pads the number, so row 0 uses the suffix 01 and row 29 uses
                    // the suffix 30.
                    fieldNameLabel.Caption = HwordApp.StringManager.GetString(string.Format("IDS_Core_res_mailmerge_field_name_{0:D2}", i + 1), false);
                    fieldNameLabel.TextAlign = System.Windows.TextAlignment.Left;
                    fieldNameLabel.VertAlign = AttrType.VertAlign.Center;
                    fieldNameLabel.Width = -1;
                    grdMatchField.Add(fieldNameLabel, i, 0, 1, 1, 0);

                    Combo fieldComboBox = new Combo(HwordApp.ControlEngine, null);
                    // The Id holds the row index as text; MatchFieldItem_Commanding parses it back
                    // to choose the array slot.
                    fieldComboBox.Id = i.ToString();
                    fieldComboBox.Width = -2;
                    fieldComboBox.ContainerType = ContainerType.ComboList;
                    fieldComboBox.ItemsSource = fieldDataSource;
                    fieldComboBox.Visibility = AttrType.Visibility.Visible;
                    fieldComboBox.Commanding += MatchFieldItem_Commanding;
                    grdMatchField.Add(fieldComboBox, i, 1, 1, 1, 0);
                    
                    HncParameterArray arrMatchField = Set.GetItemArray((int)ItemId.ID_MatchFieldArray);
                    int selectIndex = fieldComboBox.FindString(arrMatchField.GetString(i));

                    // With four real columns the list has five items, so a stored name that
                    // FindString does not find (it returns -1) selects index 4, the "not matched"
                    // entry.
                    fieldComboBox.SelectedIndex = (selectIndex > -1) ? selectIndex : fieldComboBox.ItemsCount - 1; // 지정한 필드가 끝에 만들어둔 "필드와 일치하지 않음"인지 체크(제외시) -1

                    matchFieldCombo.Add(fieldComboBox);
                }

                fieldDataSource.Dispose();
            }
        }

        protected override void OnSizeChanged()
        {
            foreach (Combo matchFieldItem in matchFieldCombo)
            {
                matchFieldItem.Visibility = AttrType.Visibility.Visible;
                System.Windows.FrameworkElement fe = matchFieldItem.GetNativeImpl() as System.Windows.FrameworkElement;
                // Measuring with unbounded space gives the width the combo wants for its content,
                // and that width then becomes its minimum width.
                fe.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
                var newWidth = fe.DesiredSize.Width;

                matchFieldItem.MinWidth = newWidth;
            }
        }

        private DataSource CreateFieldDataSource()
        {
            DataSource fieldDataSource = new DataSource(HwordApp.ControlEngine);
            // Each real column name becomes one list item, in the order returned.
            String[] temp = HwordApp.Marker.GetAllMailMergeRealColumnNames();

            foreach (String fieldName in temp)
            {
                Data fieldData = new Data(fieldName, (Image)null, null);
                fieldDataSource.Add(fieldData);
            }

            // "필드와 일치하지 않음"은 제외시 제일 마지막이어야 함
            fieldDataSource.Add(new Data(HwordApp.StringManager.GetString("IDS_MAILMERGE_FIELD_NOT_MATCHED", false), (Image)null, null));

            return fieldDataSource;
        }

        private void MatchFieldItem_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            if (combo != null)
            {
                HncParameterArray arrMatchField = Set.GetItemArray((int)ItemId.ID_MatchFieldArray);
                int matchIndex = int.Parse(combo.Id);

                // The last item is the "not matched" entry, so choosing it clears the slot instead
                // of storing its caption.
                if (combo.SelectedIndex == combo.ItemsCount - 1)
                {
                    arrMatchField.SetString(matchIndex, "");
                }
                else
                {
                    arrMatchField.SetString(matchIndex, combo.Text);
                }

                // The changed array is written back to the set so that the stored mapping holds
                // the new choice.
                Set.SetItemArray((int)ItemId.ID_MatchFieldArray, arrMatchField);
            }
        }

        private bool disposed;
		/// <summary>
		/// One combo per row, in row order, kept so OnSizeChanged can resize them.
		/// </summary>
		private List<Combo> matchFieldCombo;
	}
}
