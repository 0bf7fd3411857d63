using System;
using System.Text;
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer은 본 화일을 수정하지 마시기 바랍니다.
namespace Hwp
{
	//	내부적으로 사용할 내부사용 대화상자 Class입니다...
	//	응용프로그램의 외부로 공개되는 대화상자가 아닙니다.
	internal sealed class MemoPropertyDlg : Dialog
	{
		/// <summary>
		/// The line width combo refuses InsertItem, so its items can come only from the API.
		/// </summary>
		public MemoPropertyDlg(Engine engine)
			: base(engine, "hwp_memo_property_dlg.xml", @"MemoPropertyDlg")
		{
			AddForbiddenMethod("IDC_COMBO_MEMO_PROP_LINE_WIDTH", "InsertItem"); //	아이템 추가 금지(API로만 아이템 추가 할 수 있습니다.)
		}

		/// <summary>
		/// Only the apply-to combo is checked, and only for the word option; any other widget or
		/// option passes.
		/// </summary>
		public override bool IsCompat(string compatOption, Hnc.Controls.Widgets.Widget widget)
		{
			// This method will called by RunUIDlg function after dialog data exchange.
			// Always returning true means that developer will not check Compatibility for a specific widget.
			if (widget.Id == "IDC_COMBO_MEMO_PROP_APPLYTO" && compatOption == "word") // Check for combo box only: "IDC_COMBO_MEMO_PROP_APPLYTO"
			{
				Combo combo = widget as Combo;
				string strApplyTo = string.Empty;
				// Typed text takes precedence over the selection. With no selection the typed text
				// is used even when empty, and the caption is used only when the text is empty.
				if (combo.EditingText.Length != 0 && combo.GetSelectedItem() != null)
				{
					strApplyTo = combo.EditingText;
				}
				else if (combo.GetSelectedItem() == null)
				{
					strApplyTo = combo.EditingText;
				}
				else
				{
					strApplyTo = combo.GetSelectedItem().Caption;
				}

				string strStringTableThis = Engine.StringManager.GetString("IDS_APPLYTO_THIS_POINT_FORWARD");
				// Choosing "from this point forward" makes the dialog report itself as
				// incompatible.
				if(strStringTableThis.Equals(strApplyTo))
				{
					return false;
				}
				return true;
			}
			return true;
		}

	}
}
