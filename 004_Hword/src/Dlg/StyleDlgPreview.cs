/*
 * Provides a widget that shows a style preview image, a loader that builds that widget from XML,
 * and a dialog for adding a new style. StyleDlgPreview asks HwordApp.Marker to draw its parameter
 * set into a GDI bitmap, converts the bitmap to a WPF image and draws it. StyleAddDlg binds the
 * name edit to Set and fills the preview by passing Set through the ToEngineSet event. Its Modify
 * button raises ExecuteModify. On OK it checks the name and rebuilds the style-status item of Set
 * before the base OK runs.
 */
using System;
using System.Windows;
using System.Windows.Media; 
using  Hnc.Frame.Loader;
using  Hnc.Frame;
using  Hnc.Controls.Widgets;
using  Hnc.Controls;
using System.Xml;
using HncParameterSetModule;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Hword.Dlg
{
    public class StyleDlgPreviewLoader : ViewLoader
    {
        public StyleDlgPreviewLoader( FrameEngine frameEngine ) :base(frameEngine)
        {

        }

        /// <summary>
        /// Returns null for a null node or any element not named StyleDlgPreview. The HasBorder
        /// attribute is optional and applied only when it parses to a value.
        /// </summary>
        public override Hnc.Controls.Views.View Load( System.Xml.XmlNode node, ContainerType containerType = 0, params object[] args )
        {
            if ( node == null || node.Name != "StyleDlgPreview" )
            {
                return null;
            }

            StyleDlgPreview ctrl = new StyleDlgPreview( FrameEngine.ControlEngine );
            SetWidgetAttrs( ctrl, node );

            var hasBorder = Loader.ConvertNullableBool( node.Attributes[UxXml.AttributeName.HasBorder] );
            if ( hasBorder != null )
            {
                ctrl.BorderVisibility = hasBorder.Value;
            }

            return ctrl;
        }
    }

    /// <summary>
    /// Owner-drawn widget whose content comes entirely from the parameter set in Set; with no set
    /// it draws nothing.
    /// </summary>
    public sealed class StyleDlgPreview : OwnerDrawWidget
    {
        private HncParameterSet _set;

        /// <summary>
        /// The widget disposes whatever set it holds when it is disposed.
        /// </summary>
        public HncParameterSet Set {
            get { return _set; }
            set { _set = value; }
        }

        /// <summary>
        /// Passed with isPreset to DrawPreviewStyle on every render.
        /// </summary>
        public string presetText {
            get;
            set;
        }

        public bool isPreset
        {
            set;//预置样式
            get;
        }



        /// <summary>
        /// Reused on each render and resized to the current Bounds before drawing.
        /// </summary>
        private System.Windows.Rect rectBounds;
        private bool disposed;

        public StyleDlgPreview( Engine engine )
            : base( engine )
        {
            _set = null;
            isPreset = false;
            presetText = "";
            rectBounds = new Rect( 0, 0, 0, 0 );
        }

        /// <summary>
        /// The disposed flag makes repeat calls do nothing; the held set is released only on the
        /// disposing path.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposed )
            {
                return;
            }

            if ( disposing )
            {
                if ( _set != null )
                {
                    _set.Dispose();
                }
                _set = null;
            }

            base.Dispose( disposing );
            disposed = true;
        }

        /// <summary>
        /// Gets a native bitmap of the preview sized to the widget, copies it into a BitmapSource
        /// covering the whole image (Int32Rect.Empty), releases the GDI handle, then stretches the
        /// image over rectBounds.
        /// </summary>
        protected override void OnRender( System.Windows.Media.DrawingContext dc )
        {
            //  绘制前景
            rectBounds.Width = this.Bounds.Width;
            rectBounds.Height = this.Bounds.Height;

            HncParameterSet paraSet = _set;

            if ( paraSet == null )
                return;

            // Width and height are truncated to int, e.g. a width of 120.6 gives a 120-pixel
            // bitmap.
            IntPtr hbmp = HwordApp.Marker.DrawPreviewStyle( paraSet,(int)rectBounds.Width, (int)rectBounds.Height, isPreset, presetText );
            // Convert hbmp to BiteMapSource
            BitmapSource bitmapSource = Imaging.CreateBitmapSourceFromHBitmap(
                    hbmp,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions()
            );

            // The BitmapSource no longer needs the GDI bitmap after conversion, so the handle is
            // freed here.
            Hnc.Controls.Native.NativeMethods.DeleteObject( hbmp );

            dc.DrawImage( (System.Windows.Media.ImageSource)bitmapSource, rectBounds );
        }

    }




    /// <summary>
    /// Dialog for creating a style; its ItemIds index the inherited Set.
    /// </summary>
    public class StyleAddDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        private  ITextEditable styleNameEdit;
        private StyleDlgPreview stylePreview ;
        private bool disposed;

        public StyleAddDlg( Engine engine )
            : base( engine, "hword_style_add_dlg.xml" )
        {

        }

        public enum SetId
        {
            Main = 0
        }

        public enum ItemId
        {
            None = -1,
            ID_StyleIsAdd = 0,
            ID_StyleIndex = 1,
            ID_StyleName = 2,
            ID_StyleStatusSet = 3,
            ID_ChangeStyleStatusSet = 4,
        }

        private enum StyleType
        {
            FORMAT_PARA = 0                 //  段落
        }

        /// <summary>
        /// Guarded by disposed like the preview; on the disposing path it releases the
        /// ExecuteModify handlers before base disposal.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposed )
                return;

            if ( disposing )
            {
                UnregisterEvent();
            }

            base.Dispose(disposing);
            disposed = true;
        }

        private void UnregisterEvent()
        {
            Hnc.Controls.Native.ExtensionMethods.Dispose( ExecuteModify );
        }

        /// <summary>
        /// Raised by the Modify button after the current name has been written into Set.
        /// </summary>
        public event RoutedEventHandler ExecuteModify;

        /// <summary>
        /// DrawPreview calls this with Set and gives the returned set to the preview, which then
        /// owns and disposes it.
        /// </summary>
        [CLSCompliant(false)]
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet;


        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }
        
        private void InitComponent()
        {
            // The edit is bound to ID_StyleName, then its text is replaced with the next default
            // style name.
            styleNameEdit = this.Find( "IDC_Edit_Style_Name", true ) as ITextEditable;

            if ( styleNameEdit != null )
            {
                Hnc.Office.Dlg.Binder.BindEdit( styleNameEdit, Set, ( int ) ItemId.ID_StyleName, false );
                styleNameEdit.Text = StyleDlgUtil.GetNextDefaultStyleName();  
            }



            stylePreview = this.Find( "IDC_Preview_Style", true ) as StyleDlgPreview;

            if ( stylePreview != null )
            {
                // The preview label is taken from the name edit, so the preview uses the same
                // default name.
                stylePreview.presetText = styleNameEdit.Text;
                DrawPreview();
            }

            Button btnModify = this.Find( "IDC_Modify", true ) as Button;

            if ( btnModify != null )
            {
                btnModify.Commanding += ModifyButton_Commanding;
            }
        }

        /// <summary>
        /// A rejected name shows a warning and returns before base.OnOK, leaving the dialog open.
        /// </summary>
        protected override void OnOK()
        {

            int styleIndex = -1;
            
            //  新样式/修改  or  重命名
            string styleName = styleNameEdit.Text;

            styleName = StyleDlgUtil.CheckStyleName ( styleIndex, styleName, false );   

            if ( string.IsNullOrEmpty( styleName ) )
            {
                string str = HwordApp.StringManager.GetString( "IDS_StyleAddErrorName" );
                HwordApp.Framework.WarningMessage( str );
                return;
            }

            //  para
            HncParameterSet paraSet = Set.GetItemSet((int)ItemId.ID_StyleStatusSet);

            HncParameterSet changeSet;

            // An existing change set is reused; otherwise a new one is created.
            if ( Set.ItemExist( ( int ) ItemId.ID_ChangeStyleStatusSet ) )
            {
                changeSet = Set.GetItemSet( ( int ) ItemId.ID_ChangeStyleStatusSet );
            }
            else
            {
                changeSet = new HncParameterSet(515);//ISTYLEITEM
            }

            changeSet.SetString( 513, styleName ); //ISTYLENAME
            changeSet.SetInt( 514, 9, 0 ); //hncAI_ATTRTYPE_BOOL
            changeSet.SetInt( 515, 4, paraSet.GetInt( 515 ) ); //isubstyleno               当前样式基于已有样式创建，只改变样式单项 

            // 前面构建样式是插入，重命名无需此操作
            Set.RemoveItem( ( int ) ItemId.ID_StyleStatusSet );


            Set.SetInt( ( int ) ItemId.ID_StyleIsAdd, 9, 1 );
            Set.SetString( ( int ) ItemId.ID_StyleName, styleName );
            Set.SetItemSet( ( int ) ItemId.ID_StyleStatusSet, changeSet );

            // Both local sets are disposed only after changeSet has been stored in Set with
            // SetItemSet.
            changeSet.Dispose();
            changeSet = null;
            paraSet.Dispose();
            paraSet = null;


            base.OnOK();

        }



        /// <summary>
        /// Copies the edit text into ID_StyleName first, so ExecuteModify handlers see the current
        /// name.
        /// </summary>
        void ModifyButton_Commanding( object sender, EventArgs e )
        {
            string styleName = styleNameEdit.Text;

            Set.SetString( ( int ) ItemId.ID_StyleName, styleName );

            if ( ExecuteModify != null )
            {
                ExecuteModify( this, null );
            }
        }

        /// <summary>
        /// Does nothing without a preview control; otherwise it replaces the preview set and
        /// requests a redraw.
        /// </summary>
        public void DrawPreview()
        {
            if ( stylePreview == null )
            {
                return;
            }
            stylePreview.Set = ToEngineSet( Set );

            stylePreview.InvalidateVisual();

        }
    }

}
