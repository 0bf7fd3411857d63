/*
 * Lets the user pick a save range, a partial range text, an ordering check and a quality for PDF
 * saving, each bound to an integer item of Set. OnInitDialog binds the widgets, sets the
 * range-dependent enabled state and the partial text, then hooks the range radio so that state is
 * recomputed whenever it is commanded. On OK, the partial range text is checked through the
 * CheckRange event, and the base OK handling runs only if the partial field is disabled or a
 * subscriber accepts the text.
 */
using System;
using System.Text;

using Hnc.Office.Dlg;
using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    class SavePDFSettingDlg : ParameterSetDlg
    {
        /// <summary>
        /// None takes -1, so IDC_SaveRange starts at 0. Member names also serve as widget ids
        /// through ToString, so renaming a member changes which widget it finds.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_SaveRange,
            IDC_Partial,
            IDC_UserOrder,
            IDC_StartPageNum,
            IDC_EndPageNum,
            IDC_SaveQuality,
        }

        public enum SetId
        {
            Main,
        }

        bool disposed;

        /// <summary>
        /// Raised from OnOK with the partial range text; subscribers write their verdict into
        /// result.
        /// </summary>
        public event EventHandler<CheckRangeEventArgs> CheckRange;

        public SavePDFSettingDlg(Engine engine)
            : base(engine, "hword_save_pdf_setting_dlg.xml")
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            base.Dispose(disposing);

            disposed = true;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitDlgControl();

            InitCommanding();
        }

        protected override void OnOK()
        {
            if (!IsValidPrintRange())
            {
                return;
            }

            base.OnOK();
        }

        /// <summary>
        /// A disabled partial field needs no check. The args start with result true, so a
        /// subscriber that leaves it unchanged accepts the text. All subscribers share one args
        /// object, so the last one to write result decides. With no subscriber, the method returns
        /// false and OK is refused while the field is enabled.
        /// </summary>
        bool IsValidPrintRange()
        {
            if (!partial.IsEnabled)
                return true;

            bool result = false;
            EventHandler<CheckRangeEventArgs> checkRange = CheckRange;
            if (checkRange != null)
            {
                CheckRangeEventArgs args = new CheckRangeEventArgs();
                args.rangeText = partial.Text;
                args.result = true;
                checkRange(this, args);

                result = args.result;
            }

            return result;
        }

        //=======================================================================
        // PRIVATE
        //=======================================================================

        ISelectEditable saveRange;
        /// <summary>
        /// Kept as fields because InitSaveRange, InitPartial and IsValidPrintRange use them after
        /// binding.
        /// </summary>
        ITextEditable partial;
        ICheckable order;

        void InitDlgControl()
        {
            saveRange = Find(ItemId.IDC_SaveRange.ToString()) as ISelectEditable;
            if (saveRange != null)
            {
                Binder.BindSelect(saveRange, Set, (int)ItemId.IDC_SaveRange, 6);
            }

            partial = Find(ItemId.IDC_Partial.ToString()) as ITextEditable;
            if (partial != null)
            {
                Binder.BindEdit(partial, Set, (int)ItemId.IDC_Partial, false);
            }

            order = Find(ItemId.IDC_UserOrder.ToString()) as ICheckable;
            if (order != null)
            {
                Binder.BindCheck(order, Set, (int)ItemId.IDC_UserOrder, false);
            }

            ISelectEditable saveQuality = Find(ItemId.IDC_SaveQuality.ToString()) as ISelectEditable;
            if (saveQuality != null)
            {
                Binder.BindSelect(saveQuality, Set, (int)ItemId.IDC_SaveQuality, 8);
            }

            InitSaveRange();
            InitPartial();
        }

        /// <summary>
        /// Only a stored save-range value of 4 enables the partial text and the order check; any
        /// other value disables both. The value is read from Set, not from the radio widget.
        /// </summary>
        void InitSaveRange()
        {
            if (Set.GetUInt((int)ItemId.IDC_SaveRange) == 4)
            {
                partial.IsEnabled = true;
                order.IsEnabled = true;
            }
            else
            {
                partial.IsEnabled = false;
                order.IsEnabled = false;
            }
        }

        void InitPartial()
        {
            partial.Text = Set.GetString((int)ItemId.IDC_Partial);
        }

        void InitCommanding()
        {
            // Looked up again as Radio to subscribe to its Commanding event; if the widget is not
            // a Radio, the enabled state is set only once, at startup.
            Radio saveRangeRadio = Find(ItemId.IDC_SaveRange.ToString()) as Radio;
            if (saveRangeRadio != null)
            {
                saveRangeRadio.Commanding += SaveRange_Commanding;
            }
        }

        private void SaveRange_Commanding(object sender, EventArgs e)
        {
            InitSaveRange();
        }

        /// <summary>
        /// Carries the range text to be checked, plus a writable result flag that IsValidPrintRange
        /// reads back.
        /// </summary>
        public class CheckRangeEventArgs : EventArgs
        {
            public String rangeText { get; set; }
            public bool result { get; set; }
        }
    }
}
