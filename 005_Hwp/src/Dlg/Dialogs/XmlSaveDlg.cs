/*
 * Dialog for saving as an XML document. It collects an output path and, when the stylesheet box is
 * ticked, a stylesheet path, then writes them to its parameter set. OnInitDialog fills the
 * controls from set items 28673 and 28676 and wires their events. Typing an XML path keeps the
 * stylesheet path in step, and the browse buttons open save-file dialogs. The Closing handler
 * validates only after an OK result and writes the set only when every check passes.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hwp.Dlg.Dialogs
{
	/// <summary>
	/// XML 문서로 저장 대화상자
	/// </summary>
	class XmlSaveDlg : ParameterSetDlg
	{
		/// <summary>
		/// These fields are assigned in OnInitDialog from the loaded layout. The event handlers and
		/// OnClosing use them directly, so each control must have been found.
		/// </summary>
		private Edit xmlFileName;
		private Button xmlFileSave;
		private Edit xslFileName;
		private Button xslFileSave;
		private Check styleFile;
		
		public XmlSaveDlg(Engine engine)
			: base(engine, "hwp_save_xml_doc_dlg.xml")
		{
			// Subscribed here and removed in Dispose. The removal matches because delegates with
			// the same target and method compare equal.
			Closing += new CancelEventHandler(OnClosing);
		}
		
		protected override void Dispose(bool disposing)
		{
			Closing -= new CancelEventHandler(OnClosing);
			base.Dispose(disposing);
		}
		
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			
			// A non-empty value in set item 28673 replaces the layout's text; an empty value
			// leaves the layout's text as it is.
			xmlFileName = this.Find("IDC_XML_SAVE_PATH", true) as Edit;
			if (xmlFileName != null)
			{
				string saveFileName = Set.GetString(28673);
				if (0 < saveFileName.Length)
				{
					xmlFileName.Text = saveFileName;
				}

				xmlFileName.TextChanged += new System.Windows.Controls.TextChangedEventHandler(xmlFileName_TextChanged);
			}
			
			xmlFileSave = this.Find("IDC_SAVE_XML_FILE_DLG", true) as Button;
			if (xmlFileSave != null)
			{
				xmlFileSave.Commanding += new EventHandler(xmlFileSave_Commanding);
			}
			
			xslFileName = this.Find("IDC_XML_SAVE_STYLESHEET_PATH", true) as Edit;
			if (xslFileName != null)
			{
				// The stylesheet path and its browse button start disabled, matching the check
				// box, which is cleared below.
				xslFileName.IsEnabled = false;
				
				string xslFileNameText = Set.GetString(28676);
				if (0 < xslFileNameText.Length)
				{
					xslFileName.Text = xslFileNameText;
				}
			}

            xslFileSave = this.Find("IDC_SAVE_STYLESHEET_FILE_DLG", true) as Button;
			if (xslFileSave != null)
			{
				xslFileSave.Commanding += new EventHandler(xslFileSave_Commanding);
				xslFileSave.IsEnabled = false;
			}


			styleFile = this.Find("IDC_CHANGE_STYLESHEET", true) as Check;
			if (styleFile != null)
			{
				styleFile.IsChecked = false;
				styleFile.Commanding += new EventHandler(styleFile_Commanding);
			}
		}
		
		/// <summary>
		/// Rebuilds the stylesheet path from the XML path. A dot after the last backslash marks the
		/// extension to drop; otherwise the whole text is kept. "C:\doc\a.xml" gives
		/// "C:\doc\a.xsl", while "C:\v1.0\out" has its last dot before the last backslash and so
		/// gives "C:\v1.0\out.xsl".
		/// </summary>
		private void xmlFileName_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			String xmlName = xmlFileName.Text;
            int dotValue = xmlName.LastIndexOf(".", System.StringComparison.Ordinal);
			if (dotValue == -1 || dotValue < xmlName.LastIndexOf('\\'))
			{
				dotValue = xmlFileName.Text.Length;
			}
			xmlName = xmlName.Substring(0, dotValue);
			xslFileName.Text = xmlName + ".xsl";
		}
		
		private void xmlFileSave_Commanding(object sender, EventArgs e)
		{
			string title = Engine.StringManager.GetString("IDS_XML_XMLDOC_SAVE_DLG_STR");
			string filter = Engine.StringManager.GetString("IDS_OPEN_XML_DOC_FILTERS");

			FileDlg style = new FileDlg(Engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.SAVE, title, filter);

			// The save dialog opens at the folder and name of the current path only when that
			// folder exists. Any exception while reading the path leaves the dialog unseeded.
			if (!string.IsNullOrEmpty(xmlFileName.Text))
            {
                try
                {
                    FileInfo fi = new FileInfo(xmlFileName.Text);

                    if (fi != null && fi.Directory.Exists)
                    {
                        style.SetFolder(fi.Directory.FullName);
                        style.SetFileName(fi.Name);
                    }
                }
                catch (Exception)
                {
                    //ignore
                }                
            }

			if (style.ShowDialog(GetHandle()))
			{
				string tempPath = style.GetPathName();
				xmlFileName.Text = tempPath;

				string xslName = tempPath;
				
				// The chosen path minus its last extension gets ".xsl": "D:\out\r.xml" gives
				// "D:\out\r.xsl", and a path with no dot gets ".xsl" appended.
				int dotValue = xslName.LastIndexOf(".", System.StringComparison.Ordinal);
				if (dotValue == -1)
				{
					dotValue = xmlFileName.Text.Length;
				}

                xslName = xslName.Substring(0, dotValue);
				xslFileName.Text = xslName + ".xsl";
			}
			
			style.Dispose();
		}
		
		private void xslFileSave_Commanding(object sender, EventArgs e)
		{
			string title = Engine.StringManager.GetString("IDS_XML_XSL_SAVE_DLG_STR");
			string filter = Engine.StringManager.GetString("IDS_SAVE_XML_DOC_FILTERS");

			FileDlg style = new FileDlg(Engine, HncBaseModule.ExplorerStyleFileDlg.DIALOG_TYPE.SAVE, title, filter);

			if (!string.IsNullOrEmpty(xslFileName.Text))
			{
				try
				{
					FileInfo fi = new FileInfo(xslFileName.Text);

					if (fi != null && fi.Directory.Exists)
					{
						style.SetFolder(fi.Directory.FullName);
						style.SetFileName(fi.Name);
					}
				}
				catch (Exception)
				{
					// If reading the current text as a path throws, the dialog's folder and file
					// name are set to empty strings instead.
					style.SetFolder("");
					style.SetFileName("");
				}
			}

			if (style.ShowDialog(GetHandle()))
			{
				xslFileName.Text = style.GetPathName();
			}
			
			style.Dispose();
		}
		
		private void styleFile_Commanding(object sender, EventArgs e)
		{
			bool? check = styleFile.IsChecked;
			
			// A null (indeterminate) state leaves both stylesheet controls as they are.
			if (!check.HasValue)
			{
			    return;
			}
			
			xslFileName.IsEnabled = check.Value;
			xslFileSave.IsEnabled = check.Value;
		}
		
		private void OnClosing(object sender, CancelEventArgs e)
		{
			// Closing without an OK result skips validation and writes nothing to the set.
			if (!DialogResult.GetValueOrDefault())
			{
				return;
			}
			
			// The XML path, and the stylesheet path when the box is ticked, must name an existing
			// folder. A bare file name gives an empty directory part and is rejected even though
			// FileInfo resolves it against the current folder.
			if (xmlFileName.Text.Length == 0)
			{
				Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XMLDOC_PATH", "", 0);
				e.Cancel = true;
				
				return;
			}
			else
			{
				try
				{
					FileInfo fi = new FileInfo(xmlFileName.Text);
					string path = Path.GetDirectoryName(xmlFileName.Text);

					if (fi.Directory.Exists == false || path.Length == 0)
					{
						Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XMLDOC_PATH", "", 0);
						e.Cancel = true;
						
						return;
					}
				}
				catch (Exception)
				{
					Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XMLDOC_PATH", "", 0);
					e.Cancel = true;
					
					return;
				}
			}


			// The stylesheet checks run only when the box is ticked. They follow the same empty,
			// missing-folder and exception rules as the XML path but show their own message.
			if (styleFile.IsChecked == true && xslFileName.Text.Length == 0)
			{
				Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XSL_PATH", "", 0);
				e.Cancel = true;
				
				return;
			}
			else if (styleFile.IsChecked == true)
			{
				try
				{
					FileInfo fi = new FileInfo(xslFileName.Text);
					string path = Path.GetDirectoryName(xslFileName.Text);

					if (fi.Directory.Exists == false || path.Length == 0)
					{
						Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XSL_PATH", "", 0);
						e.Cancel = true;
						
						return;
					}
				}
				catch (Exception)
				{
					Engine.Framework.ErrorMessageUsingKey("IDS_XML_ERR_XSL_PATH", "", 0);
					e.Cancel = true;
					
					return;
				}
			}

			// This point is reached only after every check above has passed, because each failure
			// cancels the close and returns.
			Set.SetString(28673, xmlFileName.Text);

			bool? check = styleFile.IsChecked;
			if (check.GetValueOrDefault() && check.HasValue)
			{
				// StyleSheet:StyleSheet:~~  형태로 저장.
				String styleSheetStr = ("StyleSheet:");

				// An existing item 28674 is extended rather than replaced. "StyleSheet:a.xsl" plus
				// b.xsl becomes "StyleSheet:a.xsl;StyleSheet:b.xsl"; without the item the result
				// is "StyleSheet:b.xsl".
				if (Set.ItemExist(28674))
				{
					styleSheetStr = Set.GetString(28674);
					styleSheetStr += (";StyleSheet:");
				}
				styleSheetStr += xslFileName.Text;
				
				Set.SetString(28674, styleSheetStr);
			}
		}
	}
}
