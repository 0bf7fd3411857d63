/*
 * Lets the user switch a selection's Asian vertical layout between none, plain vertical and
 * compressed vertical, and shows a live preview of the result. On init the dialog reads the text
 * and the current status from its parameter set, then normalizes the line-fit check and the status
 * together. Every later change rewrites both items and passes a set converted through the
 * ToEngineSet handler to the preview widget. The preview owns the set it is given and disposes the
 * previous one when a new one arrives. Each time it renders, it asks the native marker for a
 * bitmap of its own size, draws it and frees the native handle. A loader creates the preview from
 * the layout XML.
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
    /// <summary>
    /// Dialog driven by a parameter set keyed by ItemId values. The layout file named in the
    /// constructor must contain the controls that are looked up by name here.
    /// </summary>
    public class ChangeTextDirectionDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        // 对话框控件 Id 枚举
        public enum ItemId
        {
            /// <summary>
            /// None = -1 makes IDC_ChangeText equal 0, IDC_CheckLineFix 1, and so on. These
            /// integers are the keys passed to Set.GetString, GetInt and SetInt, so reordering the
            /// members changes which parameter each control reads.
            /// </summary>
            None = -1,
            IDC_ChangeText,             // 文本编辑框
            IDC_CheckLineFix,           // 是否使用行宽
            IDC_Remove,                 // 去除竖排按钮
            ID_VerticalStatus,          // 竖排状态
        };

        // 对话框参数 Id 枚举
        public enum SetId
        {
            Main,
        };

        // 旋转方式枚举
        public enum VerticalStatusType
        {
            /// <summary>
            /// Values stored in the ID_VerticalStatus item. The dialog keeps IDC_CheckLineFix at 1
            /// exactly when the status is VERTICAL_COMPRESS, and at 0 when it is VERTICAL.
            /// </summary>
            NONE = 0,                   // 不旋转
            VERTICAL = 1,               // 竖排
            VERTICAL_COMPRESS = 2,      // 竖排放缩
        };

        /// <summary>
        /// Must have a subscriber before OnInitDialog runs, because DrawAsianVerticalPreview
        /// invokes it directly whenever the preview control is found.
        /// </summary>
        public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;

        private bool disposed = false;

        public ChangeTextDirectionDlg(Engine engine)
            : base(engine, "hword_change_asian_vertical_dlg.xml")
        {
        }

        /// <summary>
        /// Only clears the event when disposing is true. The disposed flag is set after
        /// base.Dispose, so a repeated call returns at once.
        /// </summary>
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
        /// The order matters. Controls are filled and the status is normalized before the first
        /// preview, so the preview is built from the normalized set. The first preview passes init
        /// true, so no InvalidateVisual is requested during setup.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
            this.UpdateComponent();
            DrawAsianVerticalPreview(true);
        }

        private void InitComponent()
        {
            //旋转文本
            var cbEditText = this.Find("IDC_ChangeText", true) as Edit;
            // The text box only displays the stored text. UpdateComponent disables it, and no
            // TextChanged handler is attached, so the text is never written back.
            if (null != cbEditText)
            {
                string szText = this.Set.GetString((int)ItemId.IDC_ChangeText);
                cbEditText.Text = szText;
            }

            var btn = this.Find("IDC_Remove", true) as Hnc.Controls.Widgets.DialogButton;
            if (btn != null)
            {
                ((Hnc.Controls.Widgets.MenuItemBase)btn).Commanding += OnRemove_Commanding;
            }


            //是否使用行宽复选按钮
            var cbCheckLineFix = this.Find("IDC_CheckLineFix", true) as Hnc.Controls.Widgets.Check;
            if (null != cbCheckLineFix)
            {
                cbCheckLineFix.Commanding += OnSelectLineFix_Commanding;
            }
        }

        /// <summary>
        /// Gives focus to OK, makes the text read-only, and reconciles the Remove button, the check
        /// and the set from the stored status. A missing status item is treated as NONE.
        /// Normalization happens only if both the Remove button and the check are found.
        /// </summary>
        private void UpdateComponent()
        {
            var btn1 = this.Find("IDC_Ok", true) as Hnc.Controls.Widgets.DialogButton;
            if (btn1 != null)
            {
                ((Hnc.Controls.Views.View)btn1).Focus();
            }

            var edit = this.Find("IDC_ChangeText", true) as Hnc.Controls.Widgets.Edit;
            if (edit != null)
            {// 禁止输入 旋转文本 字符串编辑器
                ((Hnc.Controls.Views.View)edit).IsEnabled = false;
            }

            var btn = this.Find("IDC_Remove", true) as Hnc.Controls.Widgets.DialogButton;
            var cbCheck = this.Find("IDC_CheckLineFix", true) as Hnc.Controls.Widgets.Check;
            if ( (btn != null) && (cbCheck != null) )
            {
                int nStatus = 0;
                if(this.Set.ItemExist((int)ItemId.ID_VerticalStatus) )
                {
                    nStatus = this.Set.GetInt((int)ItemId.ID_VerticalStatus);
                }

                // Example: the status is absent, so nStatus is 0. Remove is disabled, the check is
                // turned on, and the status is rewritten as VERTICAL_COMPRESS, so pressing OK
                // applies compressed vertical. A stored value outside 0 to 2 leaves the controls
                // and the set untouched.
                if (nStatus == (int)VerticalStatusType.NONE)
                {// 没有竖排状态时 Remove按钮禁用
                    ((Hnc.Controls.Views.View)btn).IsEnabled = false;
                    cbCheck.IsChecked = true;
                    this.Set.SetInt((int)ItemId.IDC_CheckLineFix, 6, 1);
                    this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.VERTICAL_COMPRESS);
                }
                else if (nStatus == (int)VerticalStatusType.VERTICAL)
                {
                    cbCheck.IsChecked = false;
                    this.Set.SetInt((int)ItemId.IDC_CheckLineFix, 6, 0);
                    this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.VERTICAL);
                }
                else if (nStatus == (int)VerticalStatusType.VERTICAL_COMPRESS)
                {
                    cbCheck.IsChecked = true;
                    this.Set.SetInt((int)ItemId.IDC_CheckLineFix, 6, 1);
                    this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.VERTICAL_COMPRESS);
                }
            }
        }
        /// <summary>
        /// Stores NONE, then closes through OnOK with that status. The line-fit item keeps whatever
        /// value it had.
        /// </summary>
        private void OnRemove_Commanding(object sender, EventArgs e)
        {
            this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.NONE);
            OnOK();
        }

        /// <summary>
        /// Reads the check's current state instead of toggling a stored value, so the set always
        /// mirrors the control. Both items are written before the preview is rebuilt.
        /// </summary>
        void OnSelectLineFix_Commanding(object sender, System.EventArgs e)
        {
            var cbCheckLineFix = this.Find("IDC_CheckLineFix", true) as Hnc.Controls.Widgets.Check;
            if (null != cbCheckLineFix)
            {
                if (cbCheckLineFix.IsChecked == true)
                {// 选择压缩纵排 竖排压缩到一行
                    this.Set.SetInt((int)ItemId.IDC_CheckLineFix, 6, 1);
                    this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.VERTICAL_COMPRESS);
                }
                else
                {// 不选择压缩纵排-竖排
                    this.Set.SetInt((int)ItemId.IDC_CheckLineFix, 6, 0);
                    this.Set.SetInt((int)ItemId.ID_VerticalStatus, 6, (int)VerticalStatusType.VERTICAL);
                }
            }

            DrawAsianVerticalPreview();
        }

        protected override void OnOK()
        {
            base.OnOK();
        }

        /// <summary>
        /// Each call gives the preview a freshly converted set, and the preview's setter disposes
        /// the one it held before. Passing init true skips invalidation.
        /// </summary>
        private void DrawAsianVerticalPreview(bool init = false)
        {
            ChangeTextDirectionDlgPreview preview = this.Find("IDC_Preview_ChangeAsianVertical", true) as ChangeTextDirectionDlgPreview;
            if (preview != null)
            {
                preview.Set = ToEngineSet(this.Set);
                if (init == false)
                {
                    preview.InvalidateVisual();
                }
            }
        }
    };

    public class ChangeTextDirectionDlgPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public ChangeTextDirectionDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine)
            : base(frameEngine)
        {
        }

        /// <summary>
        /// Returns null for any node not named ChangeTextDirectionDlgPreview. The HasBorder
        /// attribute is optional; when it is absent, the widget's default BorderVisibility is kept.
        /// </summary>
        public override Hnc.Controls.Views.View Load(System.Xml.XmlNode node, Hnc.Controls.ContainerType containerType = default(Hnc.Controls.ContainerType), params object[] args)
        {
            if (node == null || "ChangeTextDirectionDlgPreview" != node.Name)
            {
                return null;
            }

            var texpreview = new ChangeTextDirectionDlgPreview(base.FrameEngine.ControlEngine);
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
    public sealed class ChangeTextDirectionDlgPreview : OwnerDrawWidget
    {
        private HncParameterSetModule.HncParameterSet set;
        /// <summary>
        /// The widget owns the assigned set. The setter disposes the current set before storing the
        /// new reference.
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

        public ChangeTextDirectionDlgPreview(Engine engine)
            : base(engine)
        {
            this.set = null;
            var brush_picture_division_line = new System.Windows.Media.SolidColorBrush(Color.FromRgb(0xAF, 0xAF, 0xAF));
            this.basePen = new Pen(brush_picture_division_line, 1);

            // The origin stays at 0,0. OnRender only copies the width and height into this
            // rectangle.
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

        /// <summary>
        /// The sizes are truncated to int for the native call; for example, a width of 120.7
        /// requests a bitmap 120 pixels wide. The bitmap is stretched back into the full bounds
        /// when drawn.
        /// </summary>
        protected override void OnRender(System.Windows.Media.DrawingContext dc)
        {
            rectBounds.Width = this.Bounds.Width;
            rectBounds.Height = this.Bounds.Height;

            Set.GetInt((int)ChangeTextDirectionDlg.ItemId.ID_VerticalStatus);

            HncParameterSetModule.HncParameterSet para_set = this.Set;
            IntPtr hBmp = HwordApp.Marker.DrawPreviewAsianVertical(para_set, (int)rectBounds.Width, (int)rectBounds.Height);
            System.Windows.Media.Imaging.BitmapSource src = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(hBmp, IntPtr.Zero, Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());
            // The GDI bitmap is deleted right after CreateBitmapSourceFromHBitmap has built the
            // WPF image from it, so no handle is left behind after each render.
            Hnc.Controls.Native.NativeMethods.DeleteObject(hBmp);

            dc.DrawImage(src, rectBounds);
        }
    };
}
