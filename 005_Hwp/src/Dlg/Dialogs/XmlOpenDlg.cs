/*
 * Collects the path of an XML document to open and, optionally, an XSL stylesheet. The stylesheet
 * edit and its browse button start disabled with the check box cleared, and the check box toggles
 * both. When the dialog closes with a true result, OnClosing uses IsExistFile to require an
 * existing XML file and, if the box is checked, an existing stylesheet, cancelling the close on
 * failure. Accepted values go into Set, with the stylesheet appended to any string already held
 * under XmlDocument.
 */
using System;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls;
using System.Windows.Controls;
using System.Windows;
using Hwp.XControl;
using HwpEngineWrapper;
using HncParameterSetModule;
using System.Xml;
using System.IO;
using System.ComponentModel;
using HncBaseModule;
using Hnc.Office.Dlg;

namespace Hwp.Dlg.Dialogs
{
    class XmlOpenDlg : ParameterSetDlg
    {
        /// <summary>
        /// Item keys into Set: the XML path is stored under the first, the stylesheet string under
        /// the second.
        /// </summary>
        private const int XmlOpenPath = 28673;
        private const int XmlDocument = 28674;

        Hnc.Controls.Widgets.Button xmlFileOpen;
        Hnc.Controls.Widgets.Button xslFileOpen;
        Edit xmlFileName;
        Edit xslFileName;
        Check styleFile;
        #region Constructor Destructor
        public XmlOpenDlg(Engine engine)
            : base(engine, "hwp_open_xml_doc_dlg.xml")
        {
            // Detached again only in Dispose.
            this.Closing += new CancelEventHandler( this.OnClosing );
        }

        protected override void Dispose( bool disposing )
        {
            this.Closing -= new CancelEventHandler( this.OnClosing );
            base.Dispose( disposing );
        }
        #endregion Constructor Destructor
        #region Function override
        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            this.xmlFileName = Find( "IDC_XML_OPEN_DOC_PATH", true ) as Edit;
            this.xmlFileOpen = Find( "IDC_OPEN_XML_FILE_DLG", true ) as Hnc.Controls.Widgets.Button;
            if ( this.xmlFileOpen != null )
                xmlFileOpen.Commanding += new EventHandler(xmlFileOpen_Commanding);

            this.xslFileName = Find( "IDC_XML_OPEN_STYLESHEET_PATH", true ) as Edit;
            // The stylesheet edit, its button and the check box all start in the off state;
            // styleFile_Commanding keeps them in step afterwards.
            if ( this.xslFileName != null )
                this.xslFileName.IsEnabled = false;

            this.xslFileOpen = Find( "IDC_OPEN_STYLESHEET_FILE_DLG", true ) as Hnc.Controls.Widgets.Button;
            if ( this.xslFileOpen != null )
            {
                this.xslFileOpen.Commanding += new EventHandler( xslFileOpen_Commanding );
                this.xslFileOpen.IsEnabled = false;
            }

            this.styleFile = Find( "IDC_CHANGE_STYLESHEET", true ) as Check;
            if ( this.styleFile != null )
            {
                this.styleFile.IsChecked = false;
                this.styleFile.Commanding += new EventHandler( styleFile_Commanding );
            }
        }

        private void OnClosing( object sender, CancelEventArgs e )
        {
            // Both false and null skip the checks and let the window close.
            if ( !( this.DialogResult == true ) )
                return;

            bool Exist = false;
            Exist = IsExistFile( xmlFileName, "IDS_XML_ERR_XMLDOC_PATH" );
            if ( Exist == false )
            {
                e.Cancel = true;
                return;
            }
            // The XML path is stored before the stylesheet is checked, so it stays in Set even
            // when the close is then cancelled over the stylesheet.
            Set.SetString( XmlOpenPath, xmlFileName.Text );

            bool? isChecked = styleFile.IsChecked;
            if ( isChecked == true )
            {
                Exist = IsExistFile( xslFileName, "IDS_XML_ERR_XSL_PATH" );
                if ( Exist == false )
                {
                    e.Cancel = true;
                    return;
                }

                // With no existing item the result is StyleSheet:C:\a.xsl; with an existing value
                // X it becomes X;StyleSheet:C:\a.xsl.
                string StringXmlDoc = "StyleSheet:";
                if(Set.ItemExist(XmlDocument)) {
                    StringXmlDoc = Set.GetString(XmlDocument);
                    StringXmlDoc += ";StyleSheet:";          
                }
                StringXmlDoc += xslFileName.Text;
                Set.SetString( XmlDocument, StringXmlDoc );
            }
        }

        /// <summary>
        /// Returns true only when the edit holds the path of an existing file; an empty text, a
        /// missing file or a path that makes FileInfo throw shows the given message through
        /// InfoMessageUsingKey and returns false. It cancels nothing itself; OnClosing decides.
        /// </summary>
        private bool IsExistFile( Edit editText, string errorMessageId )
        {
            bool bExist = false;
            if ( editText.Text.Length != 0 )
            {
                try
                {
                    FileInfo fileInfo = new FileInfo( editText.Text );
                    if ( fileInfo.Exists == false )
                    {
                        Engine.Framework.InfoMessageUsingKey( errorMessageId, "" );
                    }
                    else
                        bExist = true;
                }
                catch (Exception)
                {
                    Engine.Framework.InfoMessageUsingKey( errorMessageId, "" );
                }
            }
            else
            {
                Engine.Framework.InfoMessageUsingKey( errorMessageId, "" );
            }

            return bExist;
        }

        void styleFile_Commanding( object sender, EventArgs e )
        {
            // An indeterminate (null) check state leaves both controls as they are.
            bool? isChecked = styleFile.IsChecked;
            if ( isChecked == null )
                return;

            xslFileName.IsEnabled = isChecked.Value;
            xslFileOpen.IsEnabled = isChecked.Value;
        }

        /// <summary>
        /// Only a confirmed choice replaces the XML path; the FileDlg is disposed either way.
        /// </summary>
        void xmlFileOpen_Commanding( object sender, System.EventArgs e )
        {
            string strTitle = Engine.StringManager.GetString("IDS_XML_XMLDOC_LOAD_DLG_STR");
            string strFilter = Engine.StringManager.GetString("IDS_OPEN_XML_DOC_FILTERS");
            HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.LOAD;

            FileDlg pDlg = new FileDlg( Engine, type, strTitle, strFilter);
            if (pDlg.ShowDialog(GetHandle()) == true)
            {
                xmlFileName.Text = pDlg.GetPathName();
            }
            pDlg.Dispose();
        }

        void xslFileOpen_Commanding( object sender, System.EventArgs e )
        {
            string strTitle = Engine.StringManager.GetString("IDS_XML_XSL_LOAD_DLG_STR");
            // Uses the IDS_SAVE_XML_DOC_FILTERS filter string; only a confirmed choice replaces
            // the stylesheet path.
            string strFilter = Engine.StringManager.GetString("IDS_SAVE_XML_DOC_FILTERS");
            HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE type = HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.LOAD;

            FileDlg pDlg = new FileDlg( Engine, type, strTitle, strFilter);
            if (pDlg.ShowDialog(GetHandle()) == true)
            {
                xslFileName.Text = pDlg.GetPathName();
            }
            pDlg.Dispose();
        }

        #endregion Function override
    }
}
