/*
 * Collects the inputs for creating an XML template document: a document title, a schema file, a
 * template save path and an HWP file. Each path can be typed in or filled through a FileDlg opened
 * by its browse button. OnInitDialog finds the controls by id and wires the browse buttons.
 * OnClosing runs when the window closes with a true result, checks the title and paths in a fixed
 * order, and cancels the close with an error message on the first failure; otherwise it writes all
 * four strings into Set. OnCancel detaches OnClosing, so OnClosing does not run for a close that
 * follows it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

using HncBaseModule;
using HncParameterSetModule;


using HwpEngineWrapper;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hwp.Dlg.Dialogs
{
    class XmlCreateDlg : ParameterSetDlg
    {
        /// <summary>
        /// Item keys for Set.SetString in OnClosing, one per edit box.
        /// </summary>
        private const int XmlTitleDocument = 28673;
        private const int XmlSchemeDocument = 28674;
        private const int XmlTemplateDocument = 28675;
        private const int XmlDocument = 28676;

        /// <summary>
        /// Filled by Find in OnInitDialog and cast with as, so a control that is missing or of
        /// another type leaves its field null.
        /// </summary>
        Edit xmlSchemeTitle;
        Edit schemeDocName;
        Hnc.Controls.Widgets.Button schemeDocOpen;
        Edit xmlStyleName;
        Hnc.Controls.Widgets.Button xmlStyleSave;
        Edit hwpFileName;
        Hnc.Controls.Widgets.Button hwpFileOpen;

        #region Constructor Destructor
        public XmlCreateDlg( Engine engine )
            : base( engine, "hwp_create_xml_template_dlg.xml" )
        {
            // OnClosing does the validation when the window closes; it is detached again in
            // Dispose and in OnCancel.
            this.Closing += new CancelEventHandler( this.OnClosing );
        }

        protected override void Dispose( bool disposing )
        {
            // Removing a handler that is no longer attached, for example after OnCancel, has no
            // effect, so this line and the one in OnCancel can both run.
            this.Closing -= new CancelEventHandler( this.OnClosing );
            base.Dispose( disposing );
        }
        #endregion Constructor Destructor
        #region Function override
        protected override void OnInitDialog()
        {
            // The base runs first; each browse handler is attached only when its button was found.
            base.OnInitDialog();
            this.xmlSchemeTitle = Find( "IDC_XML_DOCUMENT_TITLE", true ) as Edit;
            this.schemeDocName = Find( "IDC_XML_SCHEMA_LOAD_PATH", true ) as Edit;
            this.schemeDocOpen = Find( "IDC_XML_SCHEMA_LOAD_DLG", true ) as Hnc.Controls.Widgets.Button;
            if ( this.schemeDocOpen != null )
                this.schemeDocOpen.Commanding += new System.EventHandler( schemeDocOpen_Commanding );

            this.xmlStyleName = Find( "IDC_XML_TEMPLATE_SAVE_PATH", true ) as Edit;
            this.xmlStyleSave = Find( "IDC_XML_TEMPLATE_SAVE_DLG", true ) as Hnc.Controls.Widgets.Button;
            if ( this.xmlStyleSave != null )
                this.xmlStyleSave.Commanding += new System.EventHandler( this.xmlStyleOpen_Commanding );

            this.hwpFileName = Find( "IDC_XML_TEMPLATE_HWP_PATH", true ) as Edit;
            this.hwpFileOpen = Find( "IDC_XML_TEMPLATE_HWP_DLG", true ) as Hnc.Controls.Widgets.Button;
            if ( this.hwpFileOpen != null )
                this.hwpFileOpen.Commanding += new System.EventHandler( hwpFileOpen_Commanding );
        }

        private void OnClosing( object sender, CancelEventArgs e )
        {
            // DialogResult is a nullable bool, so both false and an unset result skip all checks
            // and let the window close.
            if ( !( this.DialogResult == true ) )
                return;

            // Checks stop at the first failure in this order: title, schema file, template folder,
            // then whether an existing template can be opened; setting e.Cancel keeps the dialog
            // open for correction.
            if ( xmlSchemeTitle.Text.Length == 0 )
            {
                Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_EMPTY_DOCTITLE", "" );
                e.Cancel = true;
                return;
            }

            // The schema path must name an existing file; an empty text, a missing file and a path
            // string that makes FileInfo throw all show the same IDS_XML_ERR_SCHEMA_PATH message.
            if ( schemeDocName.Text.Length != 0 )
            {
                try
                {
                    FileInfo docInfo = new FileInfo( schemeDocName.Text );
                    if ( docInfo.Exists == false )
                    {
                        Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_SCHEMA_PATH", "" );
                        e.Cancel = true;
                        return;
                    }
                }
                catch
                {
                    Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_SCHEMA_PATH", "" );
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_SCHEMA_PATH", "" );
                e.Cancel = true;
                return;
            }

            // The template file need not exist yet, but its folder must: for C:\out\a.hwtx only
            // C:\out is checked. A path that makes either constructor throw is reported by the
            // catch below.
            if ( xmlStyleName.Text.Length != 0 )
            {
                // Declared outside the try so the Exists test further down can use it; every catch
                // path returns, so it is assigned whenever that test is reached.
                FileInfo templateInfo;
                try
                {
                    templateInfo = new FileInfo( xmlStyleName.Text );
                    DirectoryInfo templateDir = new DirectoryInfo( templateInfo.DirectoryName );
                    if ( templateDir.Exists == false )
                    {
                        Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_TEMPLATE_PATH", "" );
                        e.Cancel = true;
                        return;
                    }
                }
                catch
                {
                    Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_TEMPLATE_PATH", "" );
                    e.Cancel = true;
                    return;
                }

                if ( templateInfo.Exists == true )
                {
                    try
                    {
                        // Opening the existing file for read and closing it at once only probes
                        // whether it can be opened now; an IOException, such as a sharing
                        // violation, shows IDS_XML_ERR_TEMPLATE_PATH_OPENDOC.
                        using ( templateInfo.Open( FileMode.OpenOrCreate, FileAccess.Read ) )
                        {
                        }
                    }
                    catch ( IOException )
                    {
                        Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_TEMPLATE_PATH_OPENDOC", "" );
                        e.Cancel = true;
                        return;
                    }
                }
            }
            else
            {
                Engine.Framework.ErrorMessageUsingKey( "IDS_XML_ERR_TEMPLATE_PATH", "" );
                e.Cancel = true;
                return;
            }

            // Reached only when every check passed; the HWP file path is stored as typed, even
            // when empty, since none of the checks above looks at it.
            Set.SetString( XmlTitleDocument, xmlSchemeTitle.Text );
            Set.SetString( XmlTemplateDocument, xmlStyleName.Text);
            Set.SetString( XmlSchemeDocument, schemeDocName.Text );
            Set.SetString( XmlDocument, hwpFileName.Text );
        }

        private void schemeDocOpen_Commanding( object sender, System.EventArgs e )
        {
            string strTitle = Engine.StringManager.GetString( "IDS_XML_SCHEMA_LOAD_DLG_STR" );
            string strFilter = Engine.StringManager.GetString( "IDS_XML_SCHEMA_LOAD_FILTERS" );
            HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.LOAD;

            // Only a confirmed selection replaces the schema path; the FileDlg is disposed either
            // way.
            FileDlg pDlg = new FileDlg( Engine, type, strTitle, strFilter );
            if ( pDlg.ShowDialog( GetHandle() ) == true )
            {
                schemeDocName.Text = pDlg.GetPathName();
            }
            pDlg.Dispose();
        }

        private void xmlStyleOpen_Commanding( object sender, System.EventArgs e )
        {
            string strTitle = Engine.StringManager.GetString( "IDS_XML_TEMPLATE_SAVE_DLG_STR" );
            string strFilter = Engine.StringManager.GetString("IDS_XML_TEMPLATE_SAVE_FILTERS");
            HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.SAVE;

            FileDlg pDlg = new FileDlg( Engine, type, strTitle, strFilter);
            // A SAVE dialog preset with the hwtx extension and filter index 0; the chosen file
            // need not exist, which matches OnClosing requiring only its folder.
            pDlg.SetDefaultExtension("hwtx");
            pDlg.SetFilterIndex( 0 );
            if ( pDlg.ShowDialog( GetHandle() ) == true )
            {
                xmlStyleName.Text = pDlg.GetPathName();
            }
            pDlg.Dispose();
        }

        /// <summary>
        /// Browses for the HWP file path; a cancelled dialog leaves the edit unchanged and the
        /// FileDlg is disposed either way.
        /// </summary>
        private void hwpFileOpen_Commanding( object sender, System.EventArgs e )
        {
            string strTitle = Engine.StringManager.GetString( "IDS_XML_HWP_LOAD_DLG_STR" );
            string strFilter = Engine.StringManager.GetString("IDS_XML_HWP_LOAD_FILTERS");
            HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.LOAD;

            FileDlg pDlg = new FileDlg( Engine, type, strTitle, strFilter);
            if (pDlg.ShowDialog(GetHandle()) == true)
            {
                hwpFileName.Text = pDlg.GetPathName();
            }
            pDlg.Dispose();
        }

        /// <summary>
        /// Defers entirely to the base; values reach Set in OnClosing, not here.
        /// </summary>
        protected override void OnOK()
        {
            base.OnOK();
        }

        protected override void OnCancel()
        {
            // Detached before the base cancel so OnClosing is not invoked for this close or any
            // later one.
            this.Closing -= new CancelEventHandler( this.OnClosing );

            base.OnCancel();
        }

        #endregion Function override
    }
}
