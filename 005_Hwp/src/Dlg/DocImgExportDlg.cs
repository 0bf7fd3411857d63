/*
 * Opens the document-image export options dialog from its layout file and adds no behavior.
 */
using Hnc.Controls;

namespace Hwp.Dlg {
	// 문서의 그림 내보내기
	internal sealed class DocImgExportDlg : XControl.Dialog {
		public DocImgExportDlg(Engine engine)
			: base(engine, "hwp_docimg_option_dlg.xml", "DocImgExportDlg") {
		}
	}
}
