/*
 * Lets the user pick an envelope size and place the two address frames on it, editing a parameter
 * set passed in from outside. OnInitDialog pulls the page size and four frame spacings from Set
 * into fields and wires up the controls. SetPaperType then picks the combo entry matching the
 * size, and ChangeSpacing derives each spacing spin's allowed range. Choosing a combo entry takes
 * the size from the built-in table or, for the last entry, from a nested EnvelopeSizeDlg, and
 * re-runs ChangeSpacing. OnOK stores the chosen type in an engine property and writes each spacing
 * back to Set, or removes it when its automatic check box is ticked.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Hnc.Office.Dlg;
using Hword.Util;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Dlg
{
    /// <summary>
    /// '봉투 옵션’ 대화 상자 입니다.
    /// </summary>
    sealed class EnvelopeOptionDlg : ParameterSetDlg
    {
        #region [public] EnvelopeOptionDlg(Hnc.Controls.Engine engine)
        public EnvelopeOptionDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_envelope_option_dlg.xml")
        {
        }
        #endregion // [public] EnvelopeOptionDlg(Hnc.Controls.Engine engine)

        #region consts
        /// <summary>
        /// Engine property holding the last chosen envelope type: OnOK writes changeEnvelopeType to
        /// it, and SetPaperType reads it back to settle a size shared by two table rows.
        /// </summary>
        private const uint PutPaperPropertyId = 122;

        /// <summary>
        /// Each row is {height, width} as millimetre values for ConvertMilliToTwip, and its row
        /// index equals the combo index of that envelope type. Rows 14 and 18 hold the same pair,
        /// so the search in SetPaperType can only ever land on 14 and needs the engine property to
        /// tell them apart.
        /// </summary>
        private float[,] EnvelopeSizeData = new float[,] {  {  92.1f, 165.1f },
                                                            {  98.4f, 225.4f },
                                                            { 104.8f, 241.3f },
                                                            { 114.3f, 263.5f },
                                                            { 120.7f, 279.4f },
                                                            { 127.0f, 292.1f },
                                                            { 250.0f, 353.0f },
                                                            { 176.0f, 250.0f },
                                                            { 125.0f, 176.0f },
                                                            { 324.0f, 458.0f },
                                                            { 229.0f, 324.0f },
                                                            { 162.0f, 229.0f },
                                                            { 114.0f, 162.0f },
                                                            { 114.0f, 229.0f },
                                                            { 110.0f, 220.0f },
                                                            { 220.0f, 310.0f },
                                                            { 155.0f, 220.0f },
                                                            { 110.0f, 155.0f },
                                                            { 110.0f, 220.0f },
                                                            { 110.0f, 230.0f },
                                                            { 155.0f, 223.0f },
                                                            { 112.0f, 223.0f },
                                                            {  98.4f, 190.5f },
                                                            { 215.9f, 355.6f },
                                                            { 215.9f, 279.4f } };

        #endregion

        #region [public] enum ItemId
        /// <summary>
        /// Item ID입니다.
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// Each value, cast to int, is the key of one item in Set; None is not used as a key by
            /// this class.
            /// </summary>
            None = -1,
            /// <summary>
            /// 봉투 크기 너비
            /// </summary>
            ID_EnvelopePageWidth = 0,

            /// <summary>
            /// 봉투 크기 높이
            /// </summary>
            ID_EnvelopePageHeight = 1,

            /// <summary>
            /// 봉투 오른쪽 여백
            /// </summary>
            ID_EnvelopePageRightMargin = 2,

            /// <summary>
            /// 봉투 아래쪽 여백
            /// </summary>
            ID_EnvelopePageBottomMargin = 3,

            /// <summary>
            /// 보내는 사람 프레임 너비
            /// </summary>
            ID_EnvelopeReceiveFrameWidth = 4,

            /// <summary>
            /// 보내는 사람 프레임 높이
            /// </summary>
            ID_EnvelopeReceiveFrameHeight = 5,

            /// <summary>
            /// 보내는 사람 프레임 왼쪽 간격
            /// </summary>
            ID_EnvelopeReceiveLeftSpacing = 6,

            /// <summary>
            /// 보내는 사람 프레임 위쪽 간격
            /// </summary>
            ID_EnvelopeReceiveTopSpacing = 7,

            /// <summary>
            /// 보내는 사람 프레임 글꼴 서식
            /// </summary>
            ID_EnvelopeReceiveRunFormat = 8,

            /// <summary>
            /// 받는 사람 프레임 너비
            /// </summary>
            ID_EnvelopeReturnFrameWidth = 9,

            /// <summary>
            /// 받는 사람 프레임 높이
            /// </summary>
            ID_EnvelopeReturnFrameHeight = 10,

            /// <summary>
            /// 받는 사람 프레임 왼쪽 간격
            /// </summary>
            ID_EnvelopeReturnLeftSpacing = 11,

            /// <summary>
            /// 받는 사람 프레임 위쪽 간격
            /// </summary>
            ID_EnvelopeReturnTopSpacing = 12,

            /// <summary>
            /// 받는 사람 프레임 글꼴 서식
            /// </summary>
            ID_EnvelopeReturnRunFormat = 13,
        }
        #endregion // [public] enum ItemId

        #region [public] enum SetId
        /// <summary>
        /// Set Id입니다.
        /// </summary>
        public enum SetId
        {
            Main,
        }
        #endregion // [public] enum SetId

        #region FromEngineSetFunc, ToEngineSetFunc
        public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet = null;
        public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToDlgSet = null;
        #endregion // FromEngineSetFunc, ToEngineSetFunc

        /// <summary>
        /// Working envelope size in twips, taken from Set at init and replaced whenever the combo
        /// changes. The spacing fields hold the values loaded from Set, and ChangeSpacing sets one
        /// to 0 when it rejects that value and switches to automatic placement.
        /// </summary>
        int changeEnvelopeWidth;
        int changeEnvelopeHeight;
        float changeReceiveLeftSpacing;
        float changeReceiveTopSpacing;
        float changeReturnLeftSpacing;
        float changeReturnTopSpacing;

        /// <summary>
        /// -1 after a user-defined size, otherwise the combo index last chosen. It keeps its
        /// default 0 until the combo handler runs, and OnOK sends it to the engine either way.
        /// </summary>
        int changeEnvelopeType
        {
            get;
            set;
        }

        /// <summary>
        /// Looked up by name in InitComponent. SetPaperType, ChangeSpacing, OnOK and the check box
        /// handlers use these without null checks, so the layout file must provide every one.
        /// </summary>
        Hnc.Controls.Widgets.Combo envelopeType;
        private Hnc.Controls.Widgets.Spin receiveLeftSpacing;
        private Hnc.Controls.Widgets.Spin receiveTopSpacing;
        private Hnc.Controls.Widgets.Spin returnLeftSpacing;
        private Hnc.Controls.Widgets.Spin returnTopSpacing;
        private Hnc.Controls.Widgets.Check autoReceiveLeftSpacing;
        private Hnc.Controls.Widgets.Check autoReceiveTopSpacing;
        private Hnc.Controls.Widgets.Check autoReturnLeftSpacing;
        private Hnc.Controls.Widgets.Check autoReturnTopSpacing;

        #region IDisposable 멤버
        private bool disposed = false;    // 폐기 여부

        /// <summary>
        /// The disposed flag turns later calls into no-ops, and the events are cleared only on
        /// explicit disposal, before the base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed == true)
                return;

            if (disposing == true)
            {
                UnregisterEvent();
            }
            base.Dispose(disposing);

            this.disposed = true;
        }

        /// <summary>
        /// 이벤트 핸들러 등록 해제
        /// </summary>
        private void UnregisterEvent()
        {
            ToEngineSet = null;
            ToDlgSet = null;
        }
        #endregion // IDisposable 멤버

        /// <summary>
        /// Order matters: the fields must be filled before InitComponent, and InitComponent must
        /// find the controls before SetPaperType and ChangeSpacing touch them.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // Clearing first means a spacing item absent from Set stays 0. That lies below the
            // fixed minimums 1440, 56 and 566 used in ChangeSpacing, so those spins open in
            // automatic mode.
            changeEnvelopeWidth = 0;
            changeEnvelopeHeight = 0;
            changeReceiveLeftSpacing = 0;
            changeReceiveTopSpacing = 0;
            changeReturnLeftSpacing = 0;
            changeReturnTopSpacing = 0;

            // Without a stored size the first table row is the default; column 1 feeds the width
            // and column 0 the height.
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageWidth))
                changeEnvelopeWidth = this.Set.GetInt((int)ItemId.ID_EnvelopePageWidth);
            else
                changeEnvelopeWidth = (int)HwordUnitConverter.ConvertMilliToTwip(EnvelopeSizeData[0, 1]);

            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageHeight))
                changeEnvelopeHeight = this.Set.GetInt((int)ItemId.ID_EnvelopePageHeight);
            else
                changeEnvelopeHeight = (int)HwordUnitConverter.ConvertMilliToTwip(EnvelopeSizeData[0, 0]);

            // Spacings are read as floats, unlike the integer page size.
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveLeftSpacing))
                changeReceiveLeftSpacing = this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveLeftSpacing);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveTopSpacing))
                changeReceiveTopSpacing = this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveTopSpacing);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnLeftSpacing))
                changeReturnLeftSpacing = this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnLeftSpacing);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnTopSpacing))
                changeReturnTopSpacing = this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnTopSpacing);

            InitComponent();
            SetPaperType();
            ChangeSpacing();
        }

        /// <summary>
        /// Each control is found by its layout name and gets its handler only if found. The four
        /// spacing spins and their check boxes are also kept in fields for later use.
        /// </summary>
        private void InitComponent()
        {
            envelopeType = this.Find("IDC_COMBO_EnvelopeType", true) as Hnc.Controls.Widgets.Combo;
            if (envelopeType != null)
            {
                envelopeType.Commanding += EnvelopeType_Commanding;
            }
            
            Hnc.Controls.Widgets.Button receiveFont = this.Find("IDC_BUTTON_ReceiveFont", true) as Hnc.Controls.Widgets.Button;
            if (receiveFont != null)
            {
                receiveFont.Commanding += ReceiveRunFormat_Commanding;
            }

            Hnc.Controls.Widgets.Button returnFont = this.Find("IDC_BUTTON_ReturnFont", true) as Hnc.Controls.Widgets.Button;
            if (returnFont != null)
            {
                returnFont.Commanding += ReturnRunFormat_Commanding;
            }

            receiveLeftSpacing = this.Find("IDC_SPIN_ReceiveFromLeft", true) as Hnc.Controls.Widgets.Spin;
            if (receiveLeftSpacing != null)
            {
                receiveLeftSpacing.Commanding += ReceiveLeftSpacing_Commanding;
            }

            receiveTopSpacing = this.Find("IDC_SPIN_ReceiveFromTop", true) as Hnc.Controls.Widgets.Spin;
            if (receiveTopSpacing != null)
            {
                receiveTopSpacing.Commanding += ReceiveTopSpacing_Commanding;
            }

            returnLeftSpacing = this.Find("IDC_SPIN_ReturnFromLeft", true) as Hnc.Controls.Widgets.Spin;
            if (returnLeftSpacing != null)
            {
                returnLeftSpacing.Commanding += ReturnLeftSpacing_Commanding;
            }

            returnTopSpacing = this.Find("IDC_SPIN_ReturnFromTop", true) as Hnc.Controls.Widgets.Spin;
            if (returnTopSpacing != null)
            {
                returnTopSpacing.Commanding += ReturnTopSpacing_Commanding;
            }

            autoReceiveLeftSpacing = this.Find("IDC_CHECK_ReceiveFromLeft", true) as Hnc.Controls.Widgets.Check;
            if (autoReceiveLeftSpacing != null)
            {
                autoReceiveLeftSpacing.Commanding += AutoReceiveLeftSpacing_Commanding;
            }

            autoReceiveTopSpacing = this.Find("IDC_CHECK_ReceiveFromTop", true) as Hnc.Controls.Widgets.Check;
            if (autoReceiveTopSpacing != null)
            {
                autoReceiveTopSpacing.Commanding += AutoReceiveTopSpacing_Commanding;
            }

            autoReturnLeftSpacing = this.Find("IDC_CHECK_ReturnFromLeft", true) as Hnc.Controls.Widgets.Check;
            if (autoReturnLeftSpacing != null)
            {
                autoReturnLeftSpacing.Commanding += AutoReturnLeftSpacing_Commanding;
            }

            autoReturnTopSpacing = this.Find("IDC_CHECK_ReturnFromTop", true) as Hnc.Controls.Widgets.Check;
            if (autoReturnTopSpacing != null)
            {
                autoReturnTopSpacing.Commanding += AutoReturnTopSpacing_Commanding;
            }
        }

        /// <summary>
        /// Sends the envelope type to the engine, then handles each of the four spacings. A ticked
        /// auto box removes the item, and an unticked one stores the spin's Cur. A removed item
        /// reads back as 0 next time, which ChangeSpacing turns into automatic mode again.
        /// </summary>
        protected override void OnOK()
        {
            HwordApp.Instance.EngineSiteProxy.SetProperty(PutPaperPropertyId, changeEnvelopeType);

            if (autoReceiveLeftSpacing.IsChecked == true)
            {
                this.Set.RemoveItem((int)ItemId.ID_EnvelopeReceiveLeftSpacing);
            }
            else
            {
                this.Set.SetFloat((int)ItemId.ID_EnvelopeReceiveLeftSpacing, 10, (float)receiveLeftSpacing.Cur);
            }
            if (autoReceiveTopSpacing.IsChecked == true)
            {
                this.Set.RemoveItem((int)ItemId.ID_EnvelopeReceiveTopSpacing);
            }
            else
            {
                this.Set.SetFloat((int)ItemId.ID_EnvelopeReceiveTopSpacing, 10, (float)receiveTopSpacing.Cur);
            }
            if (autoReturnLeftSpacing.IsChecked == true)
            {
                this.Set.RemoveItem((int)ItemId.ID_EnvelopeReturnLeftSpacing);
            }
            else
            {
                this.Set.SetFloat((int)ItemId.ID_EnvelopeReturnLeftSpacing, 10, (float)returnLeftSpacing.Cur);
            }
            if (autoReturnTopSpacing.IsChecked == true)
            {
                this.Set.RemoveItem((int)ItemId.ID_EnvelopeReturnTopSpacing);
            }
            else
            {
                this.Set.SetFloat((int)ItemId.ID_EnvelopeReturnTopSpacing, 10, (float)returnTopSpacing.Cur);
            }

            base.OnOK();
        }

        private void SetPaperType()
        {
            // The size is converted back to millimetres and truncated to a whole number before
            // matching. For example, a height converting to 104.9 becomes 104, still within 1 of
            // the 104.8 in row 2.
            float w = (int)HwordUnitConverter.ConvertTwipToMilli(changeEnvelopeWidth);
            float h = (int)HwordUnitConverter.ConvertTwipToMilli(changeEnvelopeHeight);

            // Starts at the row count, one past the last row, so an unmatched size selects the
            // entry after the table. The combo handler treats that entry as user-defined when it
            // is the combo's last item.
            int kind = EnvelopeSizeData.GetLength(0);
            for (int index = 0; index < EnvelopeSizeData.GetLength(0); index++)
            {
                // A row matches when both height and width lie within 1 of the truncated values;
                // the first matching row wins.
                if (Math.Abs(EnvelopeSizeData[index, 0] - h) <= 1)
                {
                    if (Math.Abs(EnvelopeSizeData[index, 1] - w) <= 1)
                    {
                        kind = index;
                        break;
                    }
                }
            }

            // Row 14 also matches every size of row 18, so the engine property decides. -1 means
            // the user had chosen a custom size, 18 keeps row 18, and any other value keeps 14.
            if (kind == 14)
            {
                int val = -1;
                HwordApp.Instance.EngineSiteProxy.GetProperty(PutPaperPropertyId, ref val);
                if (val == -1)
                { // user defined을 고른 경우
                    kind = EnvelopeSizeData.GetLength(0);
                }
                else
                {
                    kind = (val == 18) ? 18 : 14;
                }
            }

            envelopeType.SelectedIndex = kind;
        }

        /// <summary>
        /// Recomputes each spacing spin's allowed range from the working size and the margins and
        /// frame sizes in Set. It shows the stored spacing when it fits, and otherwise switches the
        /// spin to automatic mode. The stored values checked are the fields filled at init or
        /// zeroed by an earlier call; the empty spin handlers never update them, so spin edits are
        /// not part of this check.
        /// </summary>
        private void ChangeSpacing()
        {
            // Margins and frame sizes absent from Set count as 0, which widens the computed
            // maximums.
            int rightMargin = 0, bottomMargin = 0;
            float receiveFrameWidth = 0, receiveFrameHeight = 0;
            float returnFrameWidth = 0, returnFrameHeight = 0;

            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageRightMargin))
                rightMargin = this.Set.GetInt((int)ItemId.ID_EnvelopePageRightMargin);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageBottomMargin))
                bottomMargin = this.Set.GetInt((int)ItemId.ID_EnvelopePageBottomMargin);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveFrameWidth))
                receiveFrameWidth = this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveFrameWidth);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveFrameHeight))
                receiveFrameHeight = this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveFrameHeight);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnFrameWidth))
                returnFrameWidth = this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnFrameWidth);
            if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnFrameHeight))
                returnFrameHeight = this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnFrameHeight);

            float minSpacing = 0;
            float maxSpacing = 0;
            // extraGap widens a range whose computed maximum would not exceed its minimum; lineGap
            // is subtracted only from the receive-left maximum.
            int extraGap = 58;
            int lineGap = 425;

            // 받는 사람 프레임 왼쪽 간격
            maxSpacing = changeEnvelopeWidth - rightMargin - receiveFrameWidth - lineGap;
            // The receive-left range is [1440, width - right margin - frame width - 425]. For
            // example, width 12000, margin 1000 and frame 5000 give a maximum of 5575, so a stored
            // 2000 is shown and a stored 0 falls to automatic mode.
            receiveLeftSpacing.Min = 1440.0d;
            receiveLeftSpacing.Max = maxSpacing;

            if (changeReceiveLeftSpacing >= 1440.0f && changeReceiveLeftSpacing <= maxSpacing)
            {
                receiveLeftSpacing.Cur = changeReceiveLeftSpacing;
                autoReceiveLeftSpacing.IsChecked = false;
            }
            else
            {
                // In automatic mode the spin is parked at its minimum, shown as don't-care with
                // value 0, and disabled; the field is zeroed and the check box ticked. The three
                // other spacings follow the same steps.
                receiveLeftSpacing.Cur = 1440.0d;
                receiveLeftSpacing.IsDontCare = true;
                receiveLeftSpacing.SetDontCareValue(0.0d);
                receiveLeftSpacing.IsEnabled = false;
                changeReceiveLeftSpacing = 0.0f;
                autoReceiveLeftSpacing.IsChecked = true;
            }

            // The minimum grows with height beyond 3401, the smallest height EnvelopeSizeDlg
            // allows, and is capped at 1698. For example, height 3401 gives 566, and height 5000
            // gives 566 + 1599 = 2165, capped to 1698.
            minSpacing = 566.0f + (changeEnvelopeHeight - 3401.0f);
            minSpacing = minSpacing > 1698.0f ? 1698.0f : minSpacing;
            maxSpacing = changeEnvelopeHeight - bottomMargin - receiveFrameHeight;
            // If the maximum would not exceed the minimum, it becomes minimum + 58. For example,
            // height 3401, bottom margin 1000 and frame 2000 give 401, so the range becomes [566,
            // 624].
            maxSpacing = maxSpacing > minSpacing ? maxSpacing : minSpacing + extraGap;
            receiveTopSpacing.Min = minSpacing;
            receiveTopSpacing.Max = maxSpacing;

            if (changeReceiveTopSpacing >= minSpacing && changeReceiveTopSpacing <= maxSpacing)
            {
                receiveTopSpacing.Cur = changeReceiveTopSpacing;
                autoReceiveTopSpacing.IsChecked = false;
            }
            else
            {
                receiveTopSpacing.Cur = minSpacing;
                receiveTopSpacing.IsDontCare = true;
                receiveTopSpacing.SetDontCareValue(0.0d);
                receiveTopSpacing.IsEnabled = false;
                changeReceiveTopSpacing = 0.0f;
                autoReceiveTopSpacing.IsChecked = true;
            }

            // The return frame's left spacing may reach half the width minus its frame width, with
            // the width halved by integer division. For example, width 12001 and frame 3000 give
            // 6000 - 3000 = 3000; a result of 56 or less becomes 114.
            maxSpacing = changeEnvelopeWidth / 2 - returnFrameWidth;
            maxSpacing = maxSpacing > 56.0f ? maxSpacing : 56.0f + extraGap;
            returnLeftSpacing.Min = 56.0d;
            returnLeftSpacing.Max = maxSpacing;

            if (changeReturnLeftSpacing >= 56.0f && changeReturnLeftSpacing <= maxSpacing)
            {
                returnLeftSpacing.Cur = changeReturnLeftSpacing;
                autoReturnLeftSpacing.IsChecked = false;
            }
            else
            {
                returnLeftSpacing.Cur = 56.0d;
                returnLeftSpacing.IsDontCare = true;
                returnLeftSpacing.SetDontCareValue(0.0d);
                returnLeftSpacing.IsEnabled = false;
                changeReturnLeftSpacing = 0.0f;
                autoReturnLeftSpacing.IsChecked = true;
            }

            // The return frame's top limit subtracts the bottom margin and both frame heights from
            // the height, with 624 as the floor when the result is 566 or less.
            maxSpacing = changeEnvelopeHeight - bottomMargin - receiveFrameHeight - returnFrameHeight;
            maxSpacing = maxSpacing > 566.0f ? maxSpacing : 566.0f + extraGap;
            returnTopSpacing.Min = 566.0d;
            returnTopSpacing.Max = maxSpacing;

            if (changeReturnTopSpacing >= 566.0f && changeReturnTopSpacing <= maxSpacing)
            {
                returnTopSpacing.Cur = changeReturnTopSpacing;
                autoReturnTopSpacing.IsChecked = false;
            }
            else
            {
                returnTopSpacing.Cur = 56.0d;
                returnTopSpacing.IsDontCare = true;
                returnTopSpacing.SetDontCareValue(0.0d);
                returnTopSpacing.IsEnabled = false;
                changeReturnTopSpacing = 0.0f;
                autoReturnTopSpacing.IsChecked = true;
            }
        }

        /// <summary>
        /// The last entry opens EnvelopeSizeDlg seeded with the working size, and keeps the old
        /// size if that dialog is not confirmed. Any other entry takes its size from the table row
        /// with the same index, so the combo must list the table rows in order. Either way
        /// ChangeSpacing re-checks the spacings against the new size, and the size is then written
        /// to Set.
        /// </summary>
        private void EnvelopeType_Commanding(object sender, EventArgs e)
        {
            int kind = envelopeType.SelectedIndex;
            if (envelopeType.SelectedIndex == envelopeType.ItemsCount - 1)  // userdefined
            {
                DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);

                ParameterSetDlg dlg2 = dlgFactory.Create("EnvelopeSizeDlg");
                // The nested dialog gets a fresh parameter set holding only width and height in
                // twips, under EnvelopeSizeDlg's own item ids.
                HncParameterSet set = new HncParameterSet((int)EnvelopeSizeDlg.SetId.Main);
                set.SetInt((int)EnvelopeSizeDlg.ItemId.ID_EnvelopePageWidth, 4, changeEnvelopeWidth);
                set.SetInt((int)EnvelopeSizeDlg.ItemId.ID_EnvelopePageHeight, 4, changeEnvelopeHeight);
                dlg2.Set = set;

                if (dlg2 != null)
                {
                    // The size is read back only when ShowDialog returns true; otherwise the
                    // previous working size stays.
                    if (dlg2.ShowDialog() == true)
                    {
                        changeEnvelopeWidth = dlg2.Set.GetInt((int)EnvelopeSizeDlg.ItemId.ID_EnvelopePageWidth);
                        changeEnvelopeHeight = dlg2.Set.GetInt((int)EnvelopeSizeDlg.ItemId.ID_EnvelopePageHeight);
                    }
                }

                if (dlg2 != null)
                    dlg2.Dispose();

                ChangeSpacing();
                // -1 marks a custom size, which SetPaperType maps back to the entry after the
                // table.
                changeEnvelopeType = -1;
            }
            else
            {
                // A table row in millimetres becomes the twip size; for example, index 14 takes
                // its width from 220 and its height from 110.
                changeEnvelopeWidth = (int)HwordUnitConverter.ConvertMilliToTwip(EnvelopeSizeData[kind, 1]);
                changeEnvelopeHeight = (int)HwordUnitConverter.ConvertMilliToTwip(EnvelopeSizeData[kind, 0]);
                ChangeSpacing();
                changeEnvelopeType = kind;
            }
            // The size is stored in Set here rather than in OnOK, so Set already holds the new
            // size while the dialog is still open.
            this.Set.SetInt((int)ItemId.ID_EnvelopePageWidth, 4, changeEnvelopeWidth);
            this.Set.SetInt((int)ItemId.ID_EnvelopePageHeight, 4, changeEnvelopeHeight);
        }

        /// <summary>
        /// Opens the font dialog command on the receive frame's run-format item set. A null result
        /// leaves Set unchanged; otherwise the returned set replaces the item, the Cancel button is
        /// relabelled and the returned set is disposed.
        /// </summary>
        private void ReceiveRunFormat_Commanding(object sender, EventArgs e)
        {
            HncParameterSet paramSet = this.Set.GetItemSet((int)ItemId.ID_EnvelopeReceiveRunFormat);
            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("FontDlg");
            HncParameterSet msgParam = HwordParameterSetUtil.ShowDialog(command, paramSet);

            if (msgParam != null)
            {
                // 배열 변경 사용자가 변경한 것으로 배열을 바꿔준다.
                this.Set.SetItemSet((int)ItemId.ID_EnvelopeReceiveRunFormat, msgParam);

                // Close 로 변경
                Hnc.Controls.Widgets.Button cancel = this.Find("IDC_Cancel", true) as Hnc.Controls.Widgets.Button;
                if (cancel != null)
                {
                    cancel.Caption = Engine.StringManager.GetString("IDS_Close", false);
                }

                // 메시지 파라메터 셋 삭제
                msgParam.Dispose();
                msgParam = null;
            }
        }


        /// <summary>
        /// Same flow as ReceiveRunFormat_Commanding, for the return frame's run format.
        /// </summary>
        private void ReturnRunFormat_Commanding(object sender, EventArgs e)
        {
            HncParameterSet paramSet = this.Set.GetItemSet((int)ItemId.ID_EnvelopeReturnRunFormat);
            HwordCommand command = (HwordCommand)HwordApp.CommandManager.GetCommand("FontDlg");
            HncParameterSet msgParam = HwordParameterSetUtil.ShowDialog(command, paramSet);

            if (msgParam != null)
            {
                // 배열 변경 사용자가 변경한 것으로 배열을 바꿔준다.
                this.Set.SetItemSet((int)ItemId.ID_EnvelopeReturnRunFormat, msgParam);

                // Close 로 변경
                Hnc.Controls.Widgets.Button cancel = this.Find("IDC_Cancel", true) as Hnc.Controls.Widgets.Button;
                if (cancel != null)
                {
                    cancel.Caption = Engine.StringManager.GetString("IDS_Close", false);
                }

                // 메시지 파라메터 셋 삭제
                msgParam.Dispose();
                msgParam = null;
            }
        }

        #region ReceiveLeftSpacing_Commanding
        /// <summary>
        /// Spin edits are not tracked here; OnOK reads each spin's Cur directly.
        /// </summary>
        private void ReceiveLeftSpacing_Commanding(object sender, EventArgs e)
        {
        }
        #endregion // ReceiveLeftSpacing_Commanding

        #region ReceiveTopSpacing_Commanding
        private void ReceiveTopSpacing_Commanding(object sender, EventArgs e)
        {
        }
        #endregion // ReceiveTopSpacing_Commanding

        #region ReturnLeftSpacing_Commanding
        private void ReturnLeftSpacing_Commanding(object sender, EventArgs e)
        {
        }
        #endregion // ReturnLeftSpacing_Commanding

        #region ReturnTopSpacing_Commanding
        private void ReturnTopSpacing_Commanding(object sender, EventArgs e)
        {
        }
        #endregion // ReturnTopSpacing_Commanding

        #region AutoReceiveLeftSpacing_Commanding
        /// <summary>
        /// Ticking disables the spin. Unticking enables it and, if ChangeSpacing left it in
        /// don't-care state, moves it to its minimum so a real value is shown and later saved by
        /// OnOK.
        /// </summary>
        private void AutoReceiveLeftSpacing_Commanding(object sender, EventArgs e)
        {
            if (autoReceiveLeftSpacing.IsChecked == true)
            {
                receiveLeftSpacing.IsEnabled = false;
            }
            else
            {
                receiveLeftSpacing.IsEnabled = true;
                if (receiveLeftSpacing.IsDontCare == true)
                {
                    receiveLeftSpacing.Cur = receiveLeftSpacing.Min;
                }
            }

        }
        #endregion // AutoReceiveLeftSpacing_Commanding

        #region AutoReceiveTopSpacing_Commanding
        /// <summary>
        /// Same toggle as AutoReceiveLeftSpacing_Commanding, for the receive top spin.
        /// </summary>
        private void AutoReceiveTopSpacing_Commanding(object sender, EventArgs e)
        {
            if (autoReceiveTopSpacing.IsChecked == true)
            {
                receiveTopSpacing.IsEnabled = false;
            }
            else
            {
                receiveTopSpacing.IsEnabled = true;
                if (receiveTopSpacing.IsDontCare == true)
                {
                    receiveTopSpacing.Cur = receiveTopSpacing.Min;
                }
            }
        }
        #endregion // AutoReceiveTopSpacing_Commanding

        #region AutoReturnLeftSpacing_Commanding
        /// <summary>
        /// Same toggle as AutoReceiveLeftSpacing_Commanding, for the return left spin.
        /// </summary>
        private void AutoReturnLeftSpacing_Commanding(object sender, EventArgs e)
        {
            if (autoReturnLeftSpacing.IsChecked == true)
            {
                returnLeftSpacing.IsEnabled = false;
            }
            else
            {
                returnLeftSpacing.IsEnabled = true;
                if (returnLeftSpacing.IsDontCare == true)
                {
                    returnLeftSpacing.Cur = returnLeftSpacing.Min;
                }
            }
        }
        #endregion // AutoReturnLeftSpacing_Commanding

        #region AutoReturnTopSpacing_Commanding
        /// <summary>
        /// Same toggle as AutoReceiveLeftSpacing_Commanding, for the return top spin.
        /// </summary>
        private void AutoReturnTopSpacing_Commanding(object sender, EventArgs e)
        {
            if (autoReturnTopSpacing.IsChecked == true)
            {
                returnTopSpacing.IsEnabled = false;
            }
            else
            {
                returnTopSpacing.IsEnabled = true;
                if (returnTopSpacing.IsDontCare == true)
                {
                    returnTopSpacing.Cur = returnTopSpacing.Min;
                }
            }
        }
        #endregion // AutoReturnTopSpacing_Commanding
    }
}
