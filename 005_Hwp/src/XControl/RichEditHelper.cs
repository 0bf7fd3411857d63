/*
 * Translates string-named commands from the native side into operations on a RichEdit widget.
 * Inputs come from numbered fields of args, and outputs go into result. A recognized command is
 * handled inline and returns true. Any other name is passed to WidgetHelper.Invoke, and its return
 * value is passed back. Caret and selection work goes through GetNativeImpl to the underlying
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using System.Windows.Media;
using Hnc.Office.Dlg;

namespace Hwp.XControl
{
	public class RichEditHelper : WidgetHelper
	{
		RichEdit m_Edit = null;

		public RichEditHelper(RichEdit edit)
			: base(edit)
		{
			m_Edit = edit;
		}

		public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
		{
			if (method == "GetControlType")
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, (int)Native.CONTROL_RICHEDIT);
			}
			else if (method == "SetWindowText")
			{
				m_Edit.Text = args.GetString(1);
			}
			else if (method == "GetWindowText")
			{
				result.SetString(1, m_Edit.Text);
			}
			else if (method == "SetWindowTextConcat")
			{
				// The selection is collapsed to the document end, so the new text is appended
				// instead of replacing content. The color set afterwards applies to the selection
				// as it stands after the insert.
				RichEditImpl richEdit = m_Edit.GetNativeImpl() as RichEditImpl;
				int cs = args.GetInt(1);
				string szText = args.GetString(2);

				richEdit.Selection.Select(richEdit.Document.ContentEnd, richEdit.Document.ContentEnd);
				richEdit.Selection.Text = szText;
				// Text marked with HNC_CS_IRREGULAR is colored red (255,0,0). Any other cs value
				// gives black.
				if (cs == Native.HNC_CS_IRREGULAR)
				{
					m_Edit.SelectionColor = new SolidColorBrush(Color.FromRgb(255, 0, 0));
				}
				else
				{
					m_Edit.SelectionColor = new SolidColorBrush(Color.FromRgb(0, 0, 0));
				}
			}
			else if (method == "IsFocused") 
			{
				result.SetInt(1, (int)HncParameterSetType.FT_INT, m_Edit.IsFocused == true ? 1 : 0);
			}
			else if (method == "SetReadOnly")
			{
				int readOnly = args.GetInt(1);

				m_Edit.IsEditable = (readOnly == 0);

				result.SetInt(1, (int)HncParameterSetType.FT_INT, 1);
			}
			else if (method == "CodeTable")
			{
				char charCode = (char)args.GetInt(1);

				// A zero code leaves the dialog seed empty. Otherwise the seed is that single
				// character.
				String symbols = "";
				if (charCode != 0)
					symbols += charCode;

				InsertSymbolDlg insertSymbol = new InsertSymbolDlg(m_Edit.Engine);
				insertSymbol.Set = new HncParameterSet(0);
				insertSymbol.Set.SetString(0, symbols);

                bool? dialogRet = insertSymbol.ShowDialog();
                // Only a confirmed dialog replaces the whole edit text with the dialog's string.
                // Cancelling leaves the text untouched.
                if (dialogRet.GetValueOrDefault(false) == true && dialogRet.HasValue)
				{
					m_Edit.Text = insertSymbol.Set.GetString(0);
				}
				insertSymbol.Dispose();	
			}
			else if (method == "SetSelectionCharShape")
			{
				String strFontName = args.GetString(1);

				m_Edit.FontFamily = new FontFamily(strFontName);
			}
			else if (method == "SetCursorPos")
			{
				int x = args.GetInt(1);
				int y = args.GetInt(2);

				// A negative x leaves the caret where it is.
				if (x >= 0)
				{
					EditImpl edit = m_Edit.GetNativeImpl() as EditImpl;
					edit.CaretIndex = x;
				}
			}
			else
			{
				return base.Invoke(method, ref args, ref result);
			}
			return true;
		}
	}
}
