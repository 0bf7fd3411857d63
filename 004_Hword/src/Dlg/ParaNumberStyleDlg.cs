/*
 * Edits a paragraph numbering format: a style list, a format string, an alignment list, a font
 * button and a live preview, all working on the dialog's parameter set. The owner supplies two
 * hooks. ShowFontDialog edits the font settings, and ToEngineSet converts the dialog set into the
 * set that the preview draws. Each edit re-checks whether OK may be enabled and then redraws the
 * preview by calling ToEngineSet again. Dispose clears both hooks.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 번호 모양 편집 대화상자
    /// </summary>
    public class ParaNumberStyleDlg : ParameterSetDlg
    {
        /// <summary>
        /// There is no None member, so IDC_NumberStyle is item 0, IDC_FontStyle 1, IDC_SavePath 2,
        /// IDC_Sort 3 and ID_FontSet 4.
        /// </summary>
        public enum ItemId
        {
            IDC_NumberStyle, //!< 번호배열
            IDC_FontStyle, //!< 글자모양버튼
            IDC_SavePath, //!< 번호형식 입력창
            IDC_Sort, //!< 번호정렬방식
            ID_FontSet, //!< 글자모양 Set
        }

        public enum SetId
        {
            Main,
        }

        /// <summary>
        /// The handler returns true when the preview should be redrawn.
        /// </summary>
        public delegate bool ShowFontDialogDelegator(ref HncParameterSetModule.HncParameterSet dlgSet);
        public event ShowFontDialogDelegator ShowFontDialog;

        /// <summary>
        /// Called from InitComponent when the preview widget exists and on every DrawPreview.
        /// Events are invoked without a null check, so a handler must be attached before the dialog
        /// initialises.
        /// </summary>
        public event System.Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;

        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"></param>
        public ParaNumberStyleDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_new_bullet_number_dlg.xml")
        {
        }

        #region Dispose
        /// <summary>
        /// The disposed flag makes repeated Dispose calls return at once. The events are cleared
        /// only on the disposing path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(this.disposed)
            {
                return;
            }

            if (disposing)
            {
                UnregisterEvent();
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        private void UnregisterEvent()
        {
            // Dropping the handlers releases this dialog's references to its subscribers.
            this.ShowFontDialog = null;
            this.ToEngineSet = null;
        }
        #endregion

        #region OnInitDialog
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        #region InitComponent
        private void InitComponent()
        {
            // 번호서식 콤보박스 버튼
            this.numberStyleCombo = this.Find("IDC_NumberStyle") as Combo;
            if (null != this.numberStyleCombo)
            {
                // The order of the added entries defines the index stored in IDC_NumberStyle.
                // Index 0 is the entry that UpdateOkButton falls back to.
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle00", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle01", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_NumberFormat1", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle03", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle04", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle05", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle06", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle07", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle08", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle09", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle10", false), null, null));
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle11", false), null, null));
                // When the TFOffice option is on, four entries are left out, so
                // IDS_BulletNumberStyle16 sits at index 12 instead of 16. Any stored index above
                // 11 therefore names a different entry depending on the option.
                if (HwordApp.Framework.IsOption("TFOffice") == false)
                {
                    this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle12", false), null, null));
                    this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle13", false), null, null));
                    this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle14", false), null, null));
                    this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle15", false), null, null));
                }
                this.numberStyleCombo.AddItem(new Hnc.Controls.Data(this.Engine.StringManager.GetString("IDS_BulletNumberStyle16", false), null, null));

                Binder.BindSelect(this.numberStyleCombo, this.Set, (int)ItemId.IDC_NumberStyle, 5);
                this.numberStyleCombo.Commanding += new System.EventHandler(this.NumberStyleCombo_Commanding);
            }

            //! 글자 모양 필터
            Button fontButton = Find("IDC_FontStyle") as Button;
            if (null != fontButton)
            {
                fontButton.Commanding += new System.EventHandler(this.FontButton_Commanding);
            }

            // 번호형식
            this.numberFormatEdit = this.Find("IDC_SavePath") as Edit;
            if (this.numberFormatEdit != null)
            {
                Binder.BindText(this.numberFormatEdit, this.Set, (int)ItemId.IDC_SavePath);
                // The handler writes the text into the set itself before redrawing, so the preview
                // built from the set sees the new format.
                this.numberFormatEdit.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.NumberFormatEdit_TextChanged);
            }

            // 번호정렬방식
            this.alignCombo = this.Find("IDC_Sort") as Combo;
            if (this.alignCombo != null)
            {
                Binder.BindSelect(this.alignCombo, this.Set, (int)ItemId.IDC_Sort, 5);
                this.alignCombo.Commanding += new System.EventHandler(this.AlignCombo_Commanding);
            }

            // 미리보기 위젯
            this.previewWidget = this.Find("IDC_Preview") as ParaNumberStyleDlgPreview;
            if (this.previewWidget != null)
            {
                // The preview receives a converted set from ToEngineSet, not the dialog's own set.
                this.previewWidget.Set = this.ToEngineSet(this.Set);
            }

            // May be null; SetEnableOkButton checks for that before touching it.
            this.okButton = this.Find("IDC_Ok") as DialogButton;
        }
        #endregion
        #endregion

        #region 이벤트 핸들러
        /// <summary>
        /// Each handler validates first and then redraws, because UpdateOkButton may reset the
        /// style selection to 0 and the preview should show that.
        /// </summary>
        private void NumberStyleCombo_Commanding(object sender, System.EventArgs e)
        {
            this.UpdateOkButton();
            this.DrawPreview();
        }

        private void FontButton_Commanding(object sender, System.EventArgs e)
        {
            // The handler receives a local copy of the reference. If it assigns a new set,
            // this.Set is unchanged; only changes made inside the existing set reach the preview.
            var set_ = this.Set;
            var isDone = this.ShowFontDialog(ref set_);
            if(isDone)
            {
                this.DrawPreview();
            }
        }

        private void NumberFormatEdit_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // numberFormatEdit is non-null here, because this handler is attached only after the
            // edit is found.
            var numberFormat = this.numberFormatEdit.Text;
            this.Set.SetString((int)ItemId.IDC_SavePath, numberFormat);
            this.UpdateOkButton();
            this.DrawPreview();
        }

        private void AlignCombo_Commanding(object sender, System.EventArgs e)
        {
            this.UpdateOkButton();
            this.DrawPreview();
        }
        #endregion

        #region UpdateOkButton
        /// <summary>
        /// Scans the format for '%' followed by a digit from 0 to 9. At the first such pair, if the
        /// style index is not 0, enables OK and returns. Otherwise it ends by forcing the style
        /// index to 0 and disabling OK. Examples: "%1." with index 3 is accepted; "1." resets the
        /// index to 0 and disables OK; "%1." with index 0 is also disabled; a trailing "%" with
        /// nothing after it never matches.
        /// </summary>
        private void UpdateOkButton()
        {
            if(null != this.numberStyleCombo && null != this.numberFormatEdit)
            {
                var numberFormat = this.numberFormatEdit.Text;
                var numberFormatLength = numberFormat.Length;
                for(var index = 0; index < numberFormatLength; ++index)
                {
                    if(numberFormat[index] != '%')
                    {
                        continue;
                    }

                    var next = index + 1;
                    if(next < numberFormatLength)
                    {
                        var lastChar = numberFormat[next];
                        if(lastChar == '0'
                            || lastChar == '1'
                            || lastChar == '2'
                            || lastChar == '3'
                            || lastChar == '4'
                            || lastChar == '5'
                            || lastChar == '6'
                            || lastChar == '7'
                            || lastChar == '8'
                            || lastChar == '9'
                            )
                        {
                            if(this.numberStyleCombo.SelectedIndex != 0)
                            {
                                this.SetEnableOkButton(true);
                                return;
                            }
                        }
                    }
                }
                this.numberStyleCombo.SelectedIndex = 0;
                this.SetEnableOkButton(false);
            }
        }

        private void SetEnableOkButton(bool enable)
        {
            // IsEnabled is assigned only when the value actually changes.
            if(null != this.okButton && enable != this.okButton.IsEnabled)
            {
                this.okButton.IsEnabled = enable;
            }
        }
        #endregion

        #region DrawPreview
        /// <summary>
        /// Rebuilds the preview's set through ToEngineSet on every call, then asks the widget to
        /// repaint. Does nothing if the widget was not found.
        /// </summary>
        void DrawPreview()
        {
            if (null == this.previewWidget)
            {
                return;
            }

            this.previewWidget.Set = this.ToEngineSet(this.Set);
            this.previewWidget.InvalidateVisual();
        }
        #endregion

        /// <summary>
        /// These control references are cached by InitComponent and stay null when the layout lacks
        /// the matching id.
        /// </summary>
        private Combo numberStyleCombo;

        private Edit numberFormatEdit;

        private Combo alignCombo;

        private ParaNumberStyleDlgPreview previewWidget;

        private DialogButton okButton;

        private bool disposed;
    }
}
