/*
 * Opens the cross-reference dialog and, when its target tree initializes, gives the tree a data
 * source of three shared images.
 */
using System.Windows.Forms;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using Hwp.XControl;

// Developer have to edit this file.
namespace Hwp.Dlg
{
	//	내부적으로 사용할 내부사용 대화상자 Class입니다...
	//	응용프로그램의 외부로 공개되는 대화상자가 아닙니다.
	internal sealed class InsertCrossReferenceDlg : Dialog
	{
		public InsertCrossReferenceDlg(Engine engine)
			: base(engine, "hwp_insertcrossreference_dlg.xml", @"InsertCrossReferenceDlg")
		{
		}

		/// <summary>
		/// Handles only the control with id IDC_CROSSREF_TARGET_TREE, and only if it is an
		/// XTreeView. Other views get nothing here.
		/// </summary>
		protected override void OnInitControl(Hnc.Controls.Views.View view)
		{
			if (view.Id == "IDC_CROSSREF_TARGET_TREE")
			{
				XTreeView wTreeView = view as XTreeView;
				if (wTreeView != null)
				{
					// Images are added as closed folder, open folder, then file, so any lookup by
					// position depends on this order.
					DataSource wSource = new DataSource(Engine);
					wSource.Add(new Data("", Engine.ImageManager.GetImage("dlg_url_folder_close.png", ImageCategory.Shared)));
					wSource.Add(new Data("", Engine.ImageManager.GetImage("dlg_url_folder_open.png", ImageCategory.Shared)));
					wSource.Add(new Data("", Engine.ImageManager.GetImage("dlg_url_file.png", ImageCategory.Shared)));
					wTreeView.DataSource = wSource;
				}				
			}
		}
	}
}
