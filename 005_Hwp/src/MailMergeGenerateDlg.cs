/*
 * Opens the mail-merge generate dialog and registers twelve output-option controls, from the print
 * option to the address-field edit, as visibility-collapse controls. The first-record control, the
 * generate-option controls and the field-combination combo are not registered.
 */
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
	internal sealed class MailMergeGenerateDlg : Dialog
	{
		/// <summary>
		/// Each constant's value equals its name, so control ids are spelled once. Only those
		/// passed to AddVisibilityCollapseControl below are used in this class.
		/// </summary>
		const string IDC_MMG_FIRST_RECORD			= "IDC_MMG_FIRST_RECORD";
		const string IDC_MMG_OPT_GENERATE_TOTAL		= "IDC_MMG_OPT_GENERATE_TOTAL";
		const string IDC_MMG_OPT_GENERATE_CUR		= "IDC_MMG_OPT_GENERATE_CUR";	// 현재 레코드만 문서로 생성
		const string IDC_MMG_OPT_GENERATE_ONEFILE	= "IDC_MMG_OPT_GENERATE_ONEFILE";	// 매건을 하나의 문서로 생성
		const string IDC_MMG_OPT_GENERATE_RECFILE	= "IDC_MMG_OPT_GENERATE_RECFILE";	// 매건을 개별문서로 생성 : 매건 파일 생성 - 파일명을 필드조합
		const string IDC_MMG_OPT_GENERATE_FIELDFILE	= "IDC_MMG_OPT_GENERATE_FIELDFILE";	// 필드의 내용에 따라 개별문서로 생성
		const string IDC_MMG_COMB_FIELDFILE			= "IDC_MMG_COMB_FIELDFILE";			// 필드조합
		const string IDC_MMG_FIELDUPDATE			= "IDC_MMG_FIELDUPDATE";
		const string IDC_MMG_EDIT_FILENAME			= "IDC_MMG_EDIT_FILENAME";
		const string IDC_MMG_MAIL_TEXT				= "IDC_MMG_MAIL_TEXT";
		const string IDC_MMG_MAIL_ATTACH			= "IDC_MMG_MAIL_ATTACH";
		const string IDC_MMG_PRINT_OPTION			= "IDC_MMG_PRINT_OPTION";
		const string IDC_MMG_STATIC_FILENAME		= "IDC_MMG_STATIC_FILENAME";
		const string IDC_MMG_BROWSE					= "IDC_MMG_BROWSE";
		const string IDC_MMG_STATIC_MAIL_SUBJECT	= "IDC_MMG_STATIC_MAIL_SUBJECT";
		const string IDC_MMG_EDIT_MAIL_SUBJECT		= "IDC_MMG_EDIT_MAIL_SUBJECT";
		const string IDC_MMG_CONTINUE				= "IDC_MMG_CONTINUE";
		const string IDC_MMG_STATIC_ADDRESS_FIELD   = "IDC_MMG_STATIC_ADDRESS_FIELD";
		const string IDC_MMG_EDIT_ADDRESS_FIELD     = "IDC_MMG_EDIT_ADDRESS_FIELD";

		public MailMergeGenerateDlg(Engine engine)
			: base(engine, "hwp_mailmerge_generate_dlg.xml", @"MailMergeGenerateDlg")
		{
			// Registration happens in the constructor, before any other method can run on the
			// dialog. It covers the filename, mail subject, continue, field-update, mail text and
			// attachment, and address-field controls.
			AddVisibilityCollapseControl(IDC_MMG_PRINT_OPTION);
			AddVisibilityCollapseControl(IDC_MMG_STATIC_FILENAME);
			AddVisibilityCollapseControl(IDC_MMG_EDIT_FILENAME);
			AddVisibilityCollapseControl(IDC_MMG_BROWSE);
			AddVisibilityCollapseControl(IDC_MMG_STATIC_MAIL_SUBJECT);
			AddVisibilityCollapseControl(IDC_MMG_EDIT_MAIL_SUBJECT);
			AddVisibilityCollapseControl(IDC_MMG_CONTINUE);
			AddVisibilityCollapseControl(IDC_MMG_FIELDUPDATE);
			AddVisibilityCollapseControl(IDC_MMG_MAIL_TEXT);
			AddVisibilityCollapseControl(IDC_MMG_MAIL_ATTACH);
			AddVisibilityCollapseControl(IDC_MMG_STATIC_ADDRESS_FIELD);
			AddVisibilityCollapseControl(IDC_MMG_EDIT_ADDRESS_FIELD);
		}
	}
}
