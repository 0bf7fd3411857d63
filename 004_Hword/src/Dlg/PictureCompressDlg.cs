/*
 * Picture compression dialog whose check boxes and radio button are bound directly to parameter
 * set items. Those items are numbered like the ItemId values, which also name the controls. The
 * bindings carry the user's choices into the set. The Apply All button writes its own flag into
 * the set and then closes the dialog as accepted.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;


using Hnc.Office.Dlg;

namespace Hword.Dlg
{
	class PictureCompressDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		public enum SetId
		{
			Main = 0
		}

		public enum ItemId
		{
			None = -1,
			IDC_DeleteCropRange = 512,
			IDC_ReSaveDisplaySize = 513,
			IDC_ApplyAll = 514,
			IDC_KeepCurrentDIP = 515,
		}

		public PictureCompressDlg(Hnc.Controls.Engine engine) : base(engine, "hword_picture_compress_dlg.xml") { }

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			InitComponent();
		}

		private void InitComponent()
		{
			Check deleteCropCheck = Find(ItemId.IDC_DeleteCropRange.ToString(), true) as Check;
			if (deleteCropCheck != null) {
				Binder.BindCheck(deleteCropCheck, Set, (uint)ItemId.IDC_DeleteCropRange, false);
			}

			deleteCropCheck = Find(ItemId.IDC_ReSaveDisplaySize.ToString(), true) as Check;
			if (deleteCropCheck != null) {
				Binder.BindCheck(deleteCropCheck, Set, (uint)ItemId.IDC_ReSaveDisplaySize, false);
			}

			Button applyAllButton = Find(ItemId.IDC_ApplyAll.ToString(), true) as Button;
			if (applyAllButton != null) {
				applyAllButton.Commanding += new EventHandler(CheckApplyAllItemCommanding);
			}

			Radio documentOnlyResolutionRadio = Find(ItemId.IDC_KeepCurrentDIP.ToString(), true) as Radio;
			if (documentOnlyResolutionRadio != null) {
				Binder.BindSelect(documentOnlyResolutionRadio, Set, (uint)ItemId.IDC_KeepCurrentDIP, 4);
			}
		}

		private void OnCloseCommanding(object arg1, System.Windows.RoutedEventArgs arg2)
		{
			base.OnCancel();
		}

		private void CheckApplyAllItemCommanding(object sender, EventArgs e)
		{
			// 514 is the number of IDC_ApplyAll. base.OnOK runs right after, so the flag goes out
			// with the accepted result.
			Set.SetUInt(514, 9, 1);
			base.OnOK();
		}
	}

}
