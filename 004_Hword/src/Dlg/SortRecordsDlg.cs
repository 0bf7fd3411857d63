/*
 * Lets the user pick up to three sort columns, each ascending or descending, and writes the choice
 * back into the parameter set. On init, the column list from the set fills all three combos behind
 * a leading none entry. The stored query's ORDER BY clause is then parsed into m_column1..3 and
 * m_asc1..3, which select and enable the matching controls. The combo handlers keep the levels
 * packed: clearing level 1 or 2 pulls the level below up when it has a column, and a lower combo
 * is enabled only once the level above has one. The radio handlers and combos update the same
 * fields, and OnOK copies those fields into the set.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using System;
using System.Text;

namespace Hword.Dlg
{
    /// <summary>
    /// 문서 정렬 대화 상자
    /// </summary>
    internal class SortRecordsDlg : ParameterSetDlg
    {
        #region 델리게이트 및 이벤트
        /// <summary>
        /// Dialog ItemID
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// None
            /// </summary>
            None = -1,

            /// <summary>
            /// 컬럼명
            /// </summary>
            IDC_COLUMN_NAMES = 0,

            /// <summary>
            /// 질의절
            /// </summary>
            IDC_QUERY = 1,

            /// <summary>
            /// SortBy1
            /// </summary>
            IDC_COMBO_SortBy1 = 2,

            /// <summary>
            /// Ascending1
            /// </summary>
            IDC_RADIO_Ascending1 = 3,

            /// <summary>
            /// Dscending1
            /// </summary>
            IDC_RADIO_Dscending1 = 4,

            /// <summary>
            /// SortBy2
            /// </summary>
            IDC_COMBO_SortBy2 = 5,

            /// <summary>
            /// Ascending2
            /// </summary>
            IDC_RADIO_Ascending2 = 6,

            /// <summary>
            /// Dscending2
            /// </summary>
            IDC_RADIO_Dscending2 = 7,

            /// <summary>
            /// SortBy3
            /// </summary>
            IDC_COMBO_SortBy3 = 8,

            /// <summary>
            /// Ascending3
            /// </summary>
            IDC_RADIO_Ascending3 = 9,

            /// <summary>
            /// Dscending3
            /// </summary>
            IDC_RADIO_Dscending3 = 10,
        }

        /// <summary>
        /// Dialog Data SetID
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// Param.xml의 GetParameter에 따라 파싱함
            /// </summary>
            Main,
        }
        #endregion

        #region 멤버 변수 선언
        /// <summary>
        /// 첫번째 셀렉트박스
        /// </summary>
        Combo SortBy1;

        /// <summary>
        /// 두번째 셀렉트박스
        /// </summary>
        Combo SortBy2;

        /// <summary>
        /// 세번째 셀렉트박스
        /// </summary>
        Combo SortBy3;

        /// <summary>
        /// 첫번째 오름차순 라디오버튼
        /// </summary>
        Radio Ascending1;

        /// <summary>
        /// 첫번째 내림차순 라디오버튼
        /// </summary>
        Radio Dscending1;

        /// <summary>
        /// 두번째 오름차순 라디오버튼
        /// </summary>
        Radio Ascending2;

        /// <summary>
        /// 두번째 내림차순 라디오버튼
        /// </summary>
        Radio Dscending2;

        /// <summary>
        /// 세번째 오름차순 라디오버튼
        /// </summary>
        Radio Ascending3;

        /// <summary>
        /// 세번째 내림차순 라디오버튼
        /// </summary>
        Radio Dscending3;

        /// <summary>
        /// 첫번째 컬럼 정렬시 방식
        /// </summary>
        bool m_asc1;

        /// <summary>
        /// 두번째 컬럼 정렬시 방식
        /// </summary>
        bool m_asc2;

        /// <summary>
        /// 세번째 컬럼 정렬시 방식
        /// </summary>
        bool m_asc3;

        /// <summary>
        /// 첫번째 컬럼 명
        /// </summary>
        string m_column1 = "";

        /// <summary>
        /// 두번째 컬럼 명
        /// </summary>
        string m_column2 = "";

        /// <summary>
        /// 세번째 컬럼 명
        /// </summary>
        string m_column3 = "";

        /// <summary>
        /// 이미 Disposed됐는지 여부
        /// </summary>
        bool disposed;
        #endregion

        #region 생성자 및 소멸자 구현 메서드
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine">등록된 엔진을 인자로 받는다.</param>
        public SortRecordsDlg(Engine engine)
            : base(engine, 
            "hword_sort_records.xml")   // 다이얼로그 xml 파일
        {
            // All three levels start ascending. ParseQuery overwrites these only for the levels it
            // finds in the query, and OnOK writes all three even for levels left unset.
            this.m_asc1 = true;
            this.m_asc2 = true;
            this.m_asc3 = true;
        }

        /// <summary>
        /// 소멸자에서 호출되며 모든 리소스를 해제한다.
        /// </summary>
        /// <param name="disposing">소멸중이면 true</param>
        protected override void Dispose(bool disposing)
        {
            // This guard makes a second Dispose call a no-op, so events are not unregistered and
            // the base is not disposed twice.
            if (disposed)
                return;

            // Events are unregistered only when disposing is true, not when this runs with
            // disposing false.
            if (disposing)
            {
                UnregisterEvent();
            }

            // The flag is set only after the base has finished, so an exception in the base leaves
            // the object still marked as not disposed.
            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// Event를 해제한다.
        /// </summary>
        private void UnregisterEvent()
        {

        }
        #endregion

        #region 다이얼로그 윈도우 메시지 처리기 구현
        /// <summary>
        /// OnInitDialog 메시지 처리기
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // InitContorl must run before the combos are filled, because it assigns the combo and
            // radio fields that the code below writes to.
            this.InitContorl();

            // Without a column-name item, the combos get no entries at all, not even the none
            // entry.
            if(this.Set.ItemExist((int)ItemId.IDC_COLUMN_NAMES))
            {
                HncParameterSetModule.HncParameterArray parameter = this.Set.GetItemArray((int)ItemId.IDC_COLUMN_NAMES);
                // Index 0 of every combo is this none entry, so the column at parameter index i
                // lands at combo index i + 1. With columns "Name" and "Age", "Age" is index 2. The
                // handlers treat index 0 as clearing a level.
                String strNone = this.Engine.StringManager.GetString("IDS_GREETING_NONE", false);
                this.SortBy1.AddItem(new Data(strNone, null, null));
                this.SortBy2.AddItem(new Data(strNone, null, null));
                this.SortBy3.AddItem(new Data(strNone, null, null));
                int count = parameter.GetCount();
                String str = "";
                for (int i = 0; i < count; i++)
                {
                    str = parameter.GetString(i);
                    this.SortBy1.AddItem(new Data(str, null, null));
                    this.SortBy2.AddItem(new Data(str, null, null));
                    this.SortBy3.AddItem(new Data(str, null, null));
                }
            }

            // ParseQuery fills the m_column and m_asc fields from the stored ORDER BY. If it fails
            // partway, the levels it stored before the failing item keep their values and are
            // still applied below.
            this.ParseQuery();

            int iPos = 0;

            // When the parsed column is not found (-1), the level keeps the unselected, disabled
            // state that InitContorl gave it.
            iPos = this.SortBy1.FindString(this.m_column1);
            if (iPos != -1)
            {
                this.SortBy1.SelectedIndex = iPos;
                // A selected level 1 unlocks the level 2 combo, just as a selected level 2 unlocks
                // level 3 below.
                this.SortBy2.IsEnabled = true;
                this.Ascending1.IsEnabled = true;
                this.Dscending1.IsEnabled = true;
                this.Ascending1.IsChecked = this.m_asc1;
                this.Dscending1.IsChecked = !this.m_asc1;
            }

            // Level 2 is looked up whether or not level 1 matched, so a level 2 column can be
            // selected while level 1 stays empty.
            iPos = this.SortBy2.FindString(this.m_column2);
            if (iPos != -1)
            {
                this.SortBy2.SelectedIndex = iPos;
                this.SortBy3.IsEnabled = true;
                this.Ascending2.IsEnabled = true;
                this.Dscending2.IsEnabled = true;
                this.Ascending2.IsChecked = this.m_asc2;
                this.Dscending2.IsChecked = !this.m_asc2;
            }

            iPos = this.SortBy3.FindString(this.m_column3);
            if (iPos != -1)
            {
                this.SortBy3.SelectedIndex = iPos;
                this.Ascending3.IsEnabled = true;
                this.Dscending3.IsEnabled = true;
                this.Ascending3.IsChecked = this.m_asc3;
                this.Dscending3.IsChecked = !this.m_asc3;
            }
        }
        #endregion

        #region 내부 메서드
        /// <summary>
        /// Finds each level's combo and its two radios by their XML ids, hooks the handlers, clears
        /// the selection, and disables everything except the first combo. Each failed lookup
        /// returns at once, so controls after it are neither found nor wired, and their fields stay
        /// as they were. ClearAll also calls this method to reset the controls.
        /// </summary>
        private void InitContorl()
        {
            #region 정렬기준의 첫번째 셀렉트 박스
            this.SortBy1 = this.Find("IDC_COMBO_SortBy1", true) as Combo;
            if (null == this.SortBy1)
            {
                return;
            }

            this.SortBy1.BindCommanding += new EventHandler(this.SortBy1_BindCommanding);
            this.SortBy1.SelectedIndex = -1;

            this.Ascending1 = this.Find("IDC_RADIO_Ascending1", true) as Radio;
            if (null == this.Ascending1)
            {
                return;
            }

            this.Ascending1.BindCommanding += new EventHandler(this.Ascending1_BindCommanding);
            // A level's radios stay disabled until its combo holds a column.
            this.Ascending1.IsEnabled = false;

            this.Dscending1 = this.Find("IDC_RADIO_Descending1", true) as Radio;
            if (null == this.Dscending1)
            {
                return;
            }

            this.Dscending1.IsEnabled = false;
            this.Dscending1.BindCommanding += new EventHandler(this.Dscending1_BindCommanding);
            #endregion

            #region 정렬기준의 두번째 셀렉트 박스
            this.SortBy2 = this.Find("IDC_COMBO_SortBy2", true) as Combo;
            if (null == this.SortBy2)
            {
                return;
            }

            this.SortBy2.BindCommanding += new EventHandler(this.SortBy2_BindCommanding);
            this.SortBy2.SelectedIndex = -1;
            // Level 2 starts disabled. OnInitDialog or SortBy1's handler enables it once level 1
            // has a column.
            this.SortBy2.IsEnabled = false;

            this.Ascending2 = this.Find("IDC_RADIO_Ascending2", true) as Radio;
            if (null == this.Ascending2)
            {
                return;
            }

            this.Ascending2.BindCommanding += new EventHandler(this.Ascending2_BindCommanding);
            this.Ascending2.IsEnabled = false;

            this.Dscending2 = this.Find("IDC_RADIO_Descending2", true) as Radio;
            if (null == this.Dscending2)
            {
                return;
            }

            this.Dscending2.BindCommanding += new EventHandler(this.Dscending2_BindCommanding);
            this.Dscending2.IsEnabled = false;
            #endregion

            #region 정렬기준의 세번째 셀렉트 박스
            // Level 3 is set up the same way. SortBy2's handler or OnInitDialog enables it.
            this.SortBy3 = this.Find("IDC_COMBO_SortBy3", true) as Combo;
            if (null == this.SortBy3)
            {
                return;
            }

            this.SortBy3.BindCommanding += new EventHandler(this.SortBy3_BindCommanding);
            this.SortBy3.SelectedIndex = -1;
            this.SortBy3.IsEnabled = false;

            this.Ascending3 = this.Find("IDC_RADIO_Ascending3", true) as Radio;
            if (null == this.Ascending3)
            {
                return;
            }

            this.Ascending3.BindCommanding += new EventHandler(this.Ascending3_BindCommanding);
            this.Ascending3.IsEnabled = false;

            this.Dscending3 = this.Find("IDC_RADIO_Descending3", true) as Radio;
            if (null == this.Dscending3)
            {
                return;
            }

            this.Dscending3.BindCommanding += new EventHandler(this.Dscending3_BindCommanding);
            this.Dscending3.IsEnabled = false;
            #endregion

            // The clear-all button is wired last, so it stays unhooked if any sort control above
            // could not be found.
            Button clearAllButton = this.Find("IDC_ClearAll", true) as Button;
            if ( null == clearAllButton)
            {
                return;
            }

            clearAllButton.BindCommanding += new EventHandler(this.ClearAll_BindCommanding);
        }

        /// <summary>
        /// ORDER BY 질의절 분석하여 정렬방식 얻어오디
        /// </summary>
        /// <returns>분석자료 문제 없으면 true 문제 생기면 false</returns>
        private bool ParseQuery()
        {
            // Reads the stored query, takes the text after "ORDER BY", splits it at commas, and
            // passes each item to FindOrder. Returns true when the query has no ORDER BY. Returns
            // false when there is no query item or any item is rejected. For "ORDER BY `Name` ASC,
            // `Age` DESC", Name ascending goes to level 1 and Age descending to level 2.
            int iPos = 0;
            bool bFirst = false;
            bool bSecond = false;

            if (this.Set.ItemExist((int)ItemId.IDC_QUERY))
            {
                String query = "";
                String strOrderbyClause = "";
                String columnName = "";

                query = this.Set.GetString((int)ItemId.IDC_QUERY);
                // The match is case-sensitive, so a lower-case "order by" counts as no clause and
                // leaves the defaults in place.
                iPos = query.IndexOf("ORDER BY");
                if (iPos == -1)
                {
                    return true;
                }
                else
                {
                    // This skips the eight characters of "ORDER BY" plus one following space. In
                    // "SELECT * ORDER BY `A` ASC", ORDER starts at 9, so the clause starts at 18,
                    // the backtick.
                    iPos = iPos + 8 + 1;

                    // ORDER BY 분석
                    strOrderbyClause = query.Substring(iPos, query.Length - iPos);

                    #region 셀렉트 리스트 분석
                    int start = 0;
                    int pos = 0;
                    String orderItem = "";
                    bool asc = false;

                    // pos marks the start of the current item and start is where the next comma
                    // search begins. Each comma ends an item, and both then move just past it.
                    while ((start = strOrderbyClause.IndexOf(",", start)) != -1)
                    {

                        orderItem = strOrderbyClause.Substring(pos, start - pos);

                        pos = start = start + 1;

                        // 분석 결과 옮기기
                        if (this.FindOrder(orderItem, ref columnName, ref asc) == true)
                        {
                            // The first item in this loop goes to level 1 and every later loop
                            // item goes to level 2. The item after the last comma is placed below
                            // according to which levels are already set.
                            if (bFirst == false)
                            {
                                this.m_column1 = columnName;
                                this.m_asc1 = asc;
                                bFirst = true;
                            }
                            else
                            {
                                this.m_column2 = columnName;
                                this.m_asc2 = asc;
                                bSecond = true;
                            }
                        }
                        else
                        {
                            // A rejected item stops parsing at once, and the levels already stored
                            // keep their values.
                            return false;
                        }
                    }

                    // What follows the last comma, or the whole clause when there is no comma, is
                    // the final item.
                    strOrderbyClause = strOrderbyClause.Substring(pos, strOrderbyClause.Length - pos);
                    if (this.FindOrder(strOrderbyClause, ref columnName, ref asc) == true)
                    {
                        // With one item, this final item becomes level 1; with two, level 2; with
                        // three or more, level 3.
                        if (bFirst == false)
                        {
                            this.m_column1 = columnName;
                            this.m_asc1 = asc;
                        }
                        else if (bSecond == false)
                        {
                            this.m_column2 = columnName;
                            this.m_asc2 = asc;
                        }
                        else
                        {
                            this.m_column3 = columnName;
                            this.m_asc3 = asc;
                        }
                    }
                    else
                    {
                        return false;
                    }
                    #endregion
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ORDER BY 질의절 분석하여 컬럼명과 정렬방식 얻어오기
        /// </summary>
        /// <param name="order">ORDER BY 질의절 문자열</param>
        /// <param name="colum">질의절에서 얻어오는 컬럼 이름</param>
        /// <param name="asc">정렬방식</param>
        /// <returns>분석결과 문제없으면 true 문제 생기면 false</returns>
        private bool FindOrder(String order, ref String colum, ref bool asc)
        {
            // Takes the direction by searching the item for "ASC" first and then "DESC", and takes
            // the column as the text between the first two backticks. asc and colum are written
            // only when their part is found; otherwise they keep the values the caller passed in.
            bool _asc = false;
            bool _column = false;

            if (order.IndexOf("ASC") != -1)
            {
                asc = true;
                _asc = true;
            }
            else if (order.IndexOf("DESC") != -1)
            {
                asc = false;
                _asc = true;
            }

            // For "`Age` DESC", start is 1 and last is 4, which gives the column "Age".
            int start = order.IndexOf('`') + 1;
            int last = order.IndexOf('`', start);
            if ((start != -1) && (last != -1) && (start < last))
            {
                colum = order.Substring(start, last - start);
                _column = true;
            }

            // An item is accepted when both a direction and a column were found, or when neither
            // was. "`Age`" alone is rejected, because it has a column but no direction.
            if(_asc ==_column)
            {
                return true;
            }

            return false;
        }
        #endregion

        #region 컨트롤 이벤트 핸들러 구현
        /// <summary>
        /// Index 0, the none entry, clears level 1. If level 2 has a column, that column and its
        /// direction move up into level 1 and level 2 is set back to none. Otherwise level 1 is
        /// unselected, its radios are reset to ascending, and level 2 is locked. Any other index
        /// enables level 1's radios and level 2.
        /// </summary>
        private void SortBy1_BindCommanding(object sender, EventArgs e)
        {
            Combo selectBox = sender as Combo;
            if (null == selectBox)
            {
                return;
            }

            this.SortBy1.SelectedIndex = selectBox.SelectedIndex;
            if (this.SortBy1.SelectedIndex == 0)
            {
                if (this.SortBy2.SelectedIndex > 0)
                {
                    this.SortBy1.SelectedIndex = this.SortBy2.SelectedIndex;
                    this.Ascending1.IsChecked = this.Ascending2.IsChecked;
                    this.Dscending1.IsChecked = this.Dscending2.IsChecked;
                    this.SortBy2.SelectedIndex = 0;
                }
                else
                {
                    // -1 leaves the combo with no selection rather than showing the none entry.
                    this.SortBy1.SelectedIndex = -1;
                    this.Ascending1.IsEnabled = true;
                    this.Dscending1.IsEnabled = true;
                    this.Ascending1.IsChecked = true;
                    this.Dscending1.IsChecked = false;
                    this.SortBy2.IsEnabled = false;
                }
            }
            else
            {
                this.Ascending1.IsEnabled = true;
                this.Dscending1.IsEnabled = true;
                this.SortBy2.IsEnabled = true;
            }

            // The field is read from the combo after the adjustments above, so a pulled-up column
            // is what OnOK writes for level 1.
            this.m_column1 = this.SortBy1.Text;
        }

        /// <summary>
        /// Works like the level 1 handler, one level down. When nothing is below to pull up,
        /// clearing level 2 also disables its radios and locks level 3.
        /// </summary>
        private void SortBy2_BindCommanding(object sender, EventArgs e)
        {
            Combo selectBox = sender as Combo;
            if (null == selectBox)
            {
                return;
            }

            this.SortBy2.SelectedIndex = selectBox.SelectedIndex;
            if (this.SortBy2.SelectedIndex == 0)
            {
                if (this.SortBy3.SelectedIndex > 0)
                {
                    this.SortBy2.SelectedIndex = this.SortBy3.SelectedIndex;
                    this.Ascending2.IsChecked = this.Ascending3.IsChecked;
                    this.Dscending2.IsChecked = this.Dscending3.IsChecked;
                    this.SortBy3.SelectedIndex = 0;
                }
                else
                {
                    this.SortBy2.SelectedIndex = -1;
                    this.Ascending2.IsChecked = true;
                    this.Dscending2.IsChecked = false;
                    this.Ascending2.IsEnabled = false;
                    this.Dscending2.IsEnabled = false;
                    this.SortBy3.IsEnabled = false;
                }
            }
            else
            {
                this.Ascending2.IsEnabled = true;
                this.Dscending2.IsEnabled = true;
                this.SortBy3.IsEnabled = true;
            }

            this.m_column2 = this.SortBy2.Text;
        }

        /// <summary>
        /// As the last level, there is nothing below to pull up: index 0 just clears it, resets its
        /// radios to ascending and disables them.
        /// </summary>
        private void SortBy3_BindCommanding(object sender, EventArgs e)
        {
            Combo selectBox = sender as Combo;
            if (null == selectBox)
            {
                return;
            }

            this.SortBy3.SelectedIndex = selectBox.SelectedIndex;
            if (this.SortBy3.SelectedIndex == 0)
            {
                this.SortBy3.SelectedIndex = -1;
                this.Ascending3.IsChecked = true;
                this.Dscending3.IsChecked = false;
                this.Ascending3.IsEnabled = false;
                this.Dscending3.IsEnabled = false;
            }
            else
            {
                this.Ascending3.IsEnabled = true;
                this.Dscending3.IsEnabled = true;
            }

            this.m_column3 = this.SortBy3.Text;
        }

        /// <summary>
        /// m_asc1 follows this radio's checked state, while the descending handler writes the
        /// opposite. Whichever of the pair last raised its event decides the direction.
        /// </summary>
        private void Ascending1_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc1 = true;
            }
            else
            {
                this.m_asc1 = false;
            }
        }

        private void Dscending1_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc1 = false;
            }
            else
            {
                this.m_asc1 = true;
            }
        }

        /// <summary>
        /// Level 2 counterpart of the level 1 radio pair, writing m_asc2.
        /// </summary>
        private void Ascending2_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc2 = true;
            }
            else
            {
                this.m_asc2 = false;
            }
        }

        private void Dscending2_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc2 = false;
            }
            else
            {
                this.m_asc2 = true;
            }
        }

        /// <summary>
        /// Level 3 counterpart of the level 1 radio pair, writing m_asc3.
        /// </summary>
        private void Ascending3_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc3 = true;
            }
            else
            {
                this.m_asc3 = false;
            }
        }

        private void Dscending3_BindCommanding(object sender, EventArgs e)
        {
            Radio button = sender as Radio;

            if (button.IsChecked == true)
            {
                this.m_asc3 = false;
            }
            else
            {
                this.m_asc3 = true;
            }
        }

        /// <summary>
        /// Clear-all reruns the control setup, which resets every combo to -1 and disables levels 2
        /// and 3. The m_column fields are emptied and the m_asc fields reset to ascending.
        /// </summary>
        private void ClearAll_BindCommanding(object sender, EventArgs e)
        {
            this.InitContorl();
            this.m_column1 = "";
            this.m_column2 = "";
            this.m_column3 = "";
            this.m_asc1 = true;
            this.m_asc2 = true;
            this.m_asc3 = true;
        }
        #endregion

        /// <summary>
        /// Writes each column name under its combo item id, with an empty string for an unset
        /// level, and each direction under the Ascending item id as 1 for ascending and 0 for
        /// descending. A level 1 of "Age" descending stores "Age" and 0.
        /// </summary>
        protected override void OnOK()
        {
            this.Set.SetString((int)ItemId.IDC_COMBO_SortBy1, this.m_column1);
            this.Set.SetString((int)ItemId.IDC_COMBO_SortBy2, this.m_column2);
            this.Set.SetString((int)ItemId.IDC_COMBO_SortBy3, this.m_column3);
            this.Set.SetInt((int)ItemId.IDC_RADIO_Ascending1, 5, this.m_asc1 ? 1 : 0);
            this.Set.SetInt((int)ItemId.IDC_RADIO_Ascending2, 5, this.m_asc2 ? 1 : 0);
            this.Set.SetInt((int)ItemId.IDC_RADIO_Ascending3, 5, this.m_asc3 ? 1 : 0);

            base.OnOK();
        }
    }
}
