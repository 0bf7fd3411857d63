/*
 * Maps named calls onto an Edit widget and its native EditImpl. The calls cover getting, setting
 * and appending text; selection and caret position; the read-only state; extended-style bits; and
 * a symbol-table dialog. The only state the helper keeps is m_ExtendedStyle, which builds up
 * across calls. CodeTable shows InsertSymbolDlg, writes the chosen text back and raises
 * EventEditTextChanged between PushEventLock and PopEventLock. Unmatched names fall through to
 * WidgetHelper.
 */
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.XControl
{
    public class EditHelper : WidgetHelper
    {
        private Edit m_Edit;
        /// <summary>
        /// This value is only ever ORed into, never cleared, so a bit stays set for the life of the
        /// helper once it is set.
        /// </summary>
        private int m_ExtendedStyle;

        public EditHelper(Edit edit)
            : base(edit)
        {
            m_Edit = edit;
            m_ExtendedStyle = 0;
        }

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "GetControlType")
            {
                result.SetInt(1, 4, 6);
                return true;
            }

            if (method == "SetWindowText")
            {
                m_Edit.Text = args.GetString(1);

                return true;
            }

            if (method == "GetWindowText")
            {
                result.SetString(1, m_Edit.Text);
                return true;
            }

            if (method == "SetWindowTextConcat")
            {
                // The appended text comes from item 2, not item 1.
                string text = args.GetString(2);

                m_Edit.Text += text;
                return true;
            }

            if (method == "GetSelectedText")
            {
                result.SetString(1, m_Edit.SelectedText);
                return true;
            }

            if (method == "SetLimitText")
            {
                m_Edit.MaxLength = args.GetInt(1);
                return true;
            }

            if (method == "SetSel")
            {
                int start = args.GetInt(1);
                int end = args.GetInt(2);

                // A -1 in either position selects everything. Otherwise the second value is an
                // exclusive end, so start 2 and end 5 select 3 characters.
                if (start == -1 || end == -1)
                {
                    m_Edit.SelectAll();
                }
                else
                {
                    m_Edit.Select(start, end - start);
                }

                return true;
            }

            if (method == "GetSel")
            {
                // The result is a start and an exclusive end, so start 4 with length 3 gives (4,
                // 7). With no selection both items equal SelectionStart, for example (4, 4).
                if (m_Edit.SelectionLength > 0)
                {
                    result.SetInt(1, 4, m_Edit.SelectionStart);
                    result.SetInt(2, 4, m_Edit.SelectionStart + m_Edit.SelectionLength);
                }
                else
                {
                    result.SetInt(1, 4, m_Edit.SelectionStart);
                    result.SetInt(2, 4, m_Edit.SelectionStart);
                }

                return true;
            }

            if (method == "IsFocused")
            {
                result.SetInt(1, 4, m_Edit.IsFocused ? Bool.TRUE : Bool.FALSE);

                return true;
            }

            if (method == "SetCursorPos")
            {
                int column = args.GetInt(1);
                // Item 2 is read and discarded; only the column moves the caret, and a negative
                // column leaves it where it is.
                args.GetInt(2);

                if (column >= 0)
                {
                    // The native implementation is cast to EditImpl so that CaretIndex can be set
                    // directly.
                    EditImpl impl = m_Edit.GetNativeImpl() as EditImpl;
                    impl.CaretIndex = column;
                }
                return true;
            }

            if (method == "GetCursorPos")
            {
                EditImpl impl = m_Edit.GetNativeImpl() as EditImpl;
                result.SetInt(1, 4, impl.CaretIndex);
                return true;
            }

            // 확장 속성은 타입 구분따위 없이 그냥 현재 Edit에만 붙인다. 느슨하게 적용
            // SetExtendedStyle( dwExStyle )
            // GetExtendedStyle()
            if (method == "SetExtendedStyle")
            {
                int dwExStyle = args.GetInt(1);

                // Style bits add up across calls: setting 0x1 and then 0x4 reports 0x5. No call
                // here removes a bit.
                m_ExtendedStyle |= dwExStyle;

                result.SetInt(1, 4, m_ExtendedStyle);
                return true;
            }

            if (method == "GetExtendedStyle")
            {
                result.SetInt(1, 4, m_ExtendedStyle);
                return true;
            }

            if (method == "SetNoEditText")
            {
                EditImpl impl = m_Edit.GetNativeImpl() as EditImpl;
                impl.EmptyText = args.GetString(1);

                return true;
            }

            if (method == "SetReadOnly")
            {
                int edit = args.GetInt(1);
                // A nonzero item 1 makes the edit read-only, and the call always reports 1.
                m_Edit.IsEditable = (edit == 0);

                result.SetInt(1, 4, 1);
                return true;
            }

            if (method == "ReplaceSel")
            {
                // Item 1 is read and ignored; the replacement text comes from item 2.
                args.GetInt(1);
                string text = args.GetString(2);
                m_Edit.SelectedText = text;
                return true;
            }

            if (method == "Clear")
            {
                EditImpl impl = m_Edit.GetNativeImpl() as EditImpl;
                // Clear empties the text only when the native edit does not wrap; a wrapping edit
                // keeps its text.
                if (impl.TextWrapping == System.Windows.TextWrapping.NoWrap)
                {
                    m_Edit.Text = "";
                }
                return true;
            }

            if (method == "CodeTable")
            {
                // An init code of 0 leaves initChar empty, so the dialog opens with no preselected
                // character.
                char initCode = (char)args.GetInt(1);
                string initChar = "";
                if (initCode != 0)
                {
                    initChar += initCode;
                }

                InsertSymbolDlg dlg = new InsertSymbolDlg(m_Edit.Engine);
                // In the new set, item 0 holds the initial character, and item 2 holds the current
                // text only when that text is not empty.
                dlg.Set = new HncParameterSetModule.HncParameterSet(0);

                dlg.Set.SetString(0, initChar);

                if (m_Edit.Text.Length > 0)
                    dlg.Set.SetString(2, m_Edit.Text);

                // When the user confirms, item 0 of the dialog's set becomes the new text and the
                // text-changed event is raised. A cancelled dialog leaves the text unchanged and
                // raises no event.
                if (dlg.ShowDialog() == true)
                {
                    m_Edit.Text = dlg.Set.GetString(0);
                    PushEventLock(false);
                    XControlImpl.Invoke(m_Edit.Id, "EventEditTextChanged", null, null);
                    PopEventLock();
                }

                // The dialog is disposed on both the confirm path and the cancel path.
                dlg.Dispose();
                return true;
            }

            return base.Invoke(method, ref args, ref result);
        }
    }
}
