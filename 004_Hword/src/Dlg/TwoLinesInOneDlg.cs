/*
 * Sets up two-lines-in-one formatting: the text, whether to enclose it in brackets, the bracket
 * pair, and an applied flag, all in a parameter set, with a live preview. Init fills the bracket
 * combo with four pairs, selects the stored index, and sets the check and the text from the set.
 * It then enables Remove only if the formatting is already applied, and enables the combo only
 * when enclosing is on. ID_IsApplied carries the action: OK and each preview build write 1, and
 * Remove writes 0 and closes through the base OK.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Hnc.Controls;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
	public class TwoLinesInOneDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		/// <summary>
		/// Values 0 to 3 from IDC_EditText onward are the set keys used by every Get and Set call
		/// in the dialog.
		/// </summary>
		public enum ItemId
		{
			None = -1,
			IDC_EditText,
			IDC_IsCombine,
			IDC_CombineBracket,
			ID_IsApplied,
		};
		public enum SetId
		{
			Main,
		};

		/// <summary>
		/// Needs a subscriber before OnInitDialog, since DrawTwoLinesInOnePreview invokes it
		/// whenever the preview control is present.
		/// </summary>
		public event System.Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;
		private bool disposed = false;

		public TwoLinesInOneDlg(Engine engine)
            : base(engine, "hword_change_two_line_in_one_dlg.xml")
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            if (disposing)
            {
                this.UnregisterEvent();
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        private void UnregisterEvent()
        {
            ToEngineSet = null;
        }

        /// <summary>
        /// The enable checks run before the first preview. This matters because building the
        /// preview writes 1 into ID_IsApplied, and the Remove button must reflect the value stored
        /// before that.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
            EnableRemoveComponent();
            EnableCombineBracketsComponent();
            DrawTwoLinesInOnePreview(true);
        }

        private void InitComponent()
        {
            //括号组合
            var cbCombo = this.Find("IDC_CombineBracket", true) as Hnc.Controls.Widgets.Combo;
            if (null != cbCombo)
            {
                // The insertion order defines the stored IDC_CombineBracket value: 0 is "()", 1 is
                // "[]", 2 is "<>" and 3 is "{}".
                cbCombo.InsertItem(0, new Hnc.Controls.Data("()"));
                cbCombo.InsertItem(1, new Hnc.Controls.Data("[]"));
                cbCombo.InsertItem(2, new Hnc.Controls.Data("<>"));
                cbCombo.InsertItem(3, new Hnc.Controls.Data("{}"));

                cbCombo.Commanding += CombineBracketCombo_Commanding;

                int comboBracket = this.Set.GetInt((int)ItemId.IDC_CombineBracket);
                // The stored integer is used directly as the index; for example, 2 selects "<>".
                cbCombo.SelectedIndex = comboBracket;
            }

            //是否组合
            var cbCheck = this.Find("IDC_IsCombine", true) as Hnc.Controls.Widgets.Check;
            if (null != cbCheck)
            {
                cbCheck.Commanding += CombineBracketCheck_Commanding;

                int isCobine = this.Set.GetInt((int)ItemId.IDC_IsCombine);
                // Any nonzero stored value counts as checked.
                var check = isCobine == 0 ? false : true;
                cbCheck.IsChecked = check;
            }

            //两行合一行-文本编辑框
            var cbEditText = this.Find("IDC_EditText", true) as Edit;
            if (null != cbEditText)
            {
                cbEditText.TextChanged += TextEdit_TextChanged;

                string szText = this.Set.GetString((int)ItemId.IDC_EditText);
                cbEditText.Text = szText;
            }

            var btn = this.Find("IDC_Remove", true) as Hnc.Controls.Widgets.DialogButton;
            if (btn != null)
            {
                ((Hnc.Controls.Widgets.MenuItemBase)btn).Commanding += OnRemove_Commanding;
            }
        }

        /// <summary>
        /// Remove is enabled only when ID_IsApplied is nonzero, that is, when the formatting is
        /// already applied.
        /// </summary>
        private void EnableRemoveComponent()
        {
            int id_status = this.Set.GetInt((int)ItemId.ID_IsApplied);
            bool enable = (id_status == 0) ? false : true;

            var btn = this.Find("IDC_Remove", true) as Hnc.Controls.Widgets.DialogButton;
            if (btn != null)
            {
                ((Hnc.Controls.Views.View)btn).IsEnabled = enable;
            }
        }

        /// <summary>
        /// The bracket combo is usable only while enclosing is on, and it is re-evaluated each time
        /// the check changes.
        /// </summary>
        private void EnableCombineBracketsComponent()
        {
            int nIsCombine = this.Set.GetInt((int)ItemId.IDC_IsCombine);
            bool enable = (nIsCombine == 0) ? false : true;

            var combo = this.Find("IDC_CombineBracket", true) as Hnc.Controls.Widgets.Combo;
            if (combo != null)
            {
                ((Hnc.Controls.Views.View)combo).IsEnabled = enable;
            }
        }

        /// <summary>
        /// Writes 0 and calls base.OnOK directly, because this class's OnOK would set the flag back
        /// to 1.
        /// </summary>
        private void OnRemove_Commanding(object sender, EventArgs e)
        {
            Set.SetInt((int)ItemId.ID_IsApplied, 5, 0);
            base.OnOK();
        }

        /// <summary>
        /// Marks the formatting as applied before closing.
        /// </summary>
        protected override void OnOK()
        {
            Set.SetInt((int)ItemId.ID_IsApplied, 5, 1);
            base.OnOK();
        }

        void CombineBracketCombo_Commanding(object sender, EventArgs e)
        {
            Combo cb = sender as Combo;
            if (null == cb)
                return;

            // The index is stored as is, so an empty selection stores -1.
            int nComboBracket = cb.SelectedIndex;
            this.Set.SetInt((int)ItemId.IDC_CombineBracket, 5, nComboBracket);

            DrawTwoLinesInOnePreview();
        }

        void CombineBracketCheck_Commanding(object sender, EventArgs e)
        {
            Check cb = sender as Check;
            if (null == cb)
                return;

            // A null IsChecked counts as 0. The combo's enabled state is refreshed from the set
            // after this write.
            var isChecked = cb.IsChecked == true ? 1 : 0;
            this.Set.SetInt((int)ItemId.IDC_IsCombine, 5, isChecked);

            EnableCombineBracketsComponent();
            DrawTwoLinesInOnePreview();
        }	

		void TextEdit_TextChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            Edit edit = sender as Edit;
            if (null == edit)
                return;

            string szText = edit.Text;
            // Every edit is written to the set before the preview is rebuilt, so the preview
            // always shows the current text.
            this.Set.SetString((int)ItemId.IDC_EditText, szText);

            DrawTwoLinesInOnePreview();
		}

		/// <summary>
		/// Writes 1 into the dialog's own set so the preview shows the applied form. It then hands
		/// the preview a newly converted set, which the preview takes ownership of.
		/// </summary>
		private void DrawTwoLinesInOnePreview(bool init = false)
        {
            TwoLinesInOneDlgPreview preview = this.Find("IDC_Preview_ChangeText", true) as TwoLinesInOneDlgPreview;
            if (preview != null)
            {
                //预览状态
                this.Set.SetInt((int)ItemId.ID_IsApplied, 5, 1);

                preview.Set = ToEngineSet(this.Set);
                if (init == false)
                {
                    preview.InvalidateVisual();
                }
            }
        }
    };

    public class TwoLinesInOneDlgPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public TwoLinesInOneDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine)
            : base(frameEngine)
        {
        }

        /// <summary>
        /// Returns null for any node not named TwoLinesInOneDlgPreview. The border setting is
        /// changed only when HasBorder is present.
        /// </summary>
        public override Hnc.Controls.Views.View Load(System.Xml.XmlNode node, Hnc.Controls.ContainerType containerType = default(Hnc.Controls.ContainerType), params object[] args)
        {
            if (node == null || "TwoLinesInOneDlgPreview" != node.Name)
            {
                return null;
            }

            var texpreview = new TwoLinesInOneDlgPreview(base.FrameEngine.ControlEngine);
            base.SetWidgetAttrs(texpreview, node);

            bool? hasBorder =
                    Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[Hnc.Frame.UxXml.AttributeName.HasBorder]);
            if (hasBorder != null)
            {
                texpreview.BorderVisibility = hasBorder.Value;
            }

            return texpreview;
        }
    }
    public sealed class TwoLinesInOneDlgPreview : OwnerDrawWidget
    {
        private HncParameterSetModule.HncParameterSet set;
        /// <summary>
        /// The widget owns its set. Assigning disposes the held set before storing the new one, so
        /// each rebuild in the dialog frees the previous conversion.
        /// </summary>
        public HncParameterSetModule.HncParameterSet Set
        {
            get { return set; }
            set
            {
                if (this.set != null) { set.Dispose(); set = null; }
                this.set = value;
            }
        }

        private Pen basePen;
        private System.Windows.Rect rectBounds;
        public TwoLinesInOneDlgPreview(Engine engine)
            : base(engine)
        {
            this.set = null;

            var brush_picture_division_line = new System.Windows.Media.SolidColorBrush(Color.FromRgb(0xAF, 0xAF, 0xAF));
            this.basePen = new Pen(brush_picture_division_line, 1);

            this.rectBounds = new System.Windows.Rect(0f, 0f, 0f, 0f);
        }

        private bool disposed = false;

        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            if (disposing)
            {
                set.Dispose();
                set = null;
            }

            base.Dispose(disposing);
            this.disposed = true;
        }

        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            // Width and height are truncated to int for the native call, and the returned bitmap
            // is stretched back into the full bounds.
            rectBounds.Width = this.Bounds.Width;
            rectBounds.Height = this.Bounds.Height;

            HncParameterSetModule.HncParameterSet para_set = this.Set;
            IntPtr hBmp = HwordApp.Marker.DrawPreviewAsianCombine(para_set, (int)rectBounds.Width, (int)rectBounds.Height);
            System.Windows.Media.Imaging.BitmapSource src = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBmp, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // Deleting the GDI bitmap after the WPF image is built keeps each render from leaving
            // a native handle behind.
            Hnc.Controls.Native.NativeMethods.DeleteObject(hBmp);

            dc.DrawImage(src, rectBounds);
        }
    };
}
