/*
 * Asks the user for a new caption label in a single text box. The OK button starts disabled and is
 * enabled only while the box contains text. GetLabel reads the text back for the caller.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using System.Windows.Controls;
using System.Windows;

namespace Hword.Dlg
{	
	/// <summary>
	/// [이름] 대화상자
	/// </summary>
	public class InsertCaptionNewLabelDlg : ParameterSetDlg
    {
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="engine"></param>
		public InsertCaptionNewLabelDlg(Hnc.Controls.Engine engine) 
			: base(engine, "hword_insert_caption_new_label_dlg.xml")
		{
		}

		#region OnInitDialog
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			Init();
		}

        /// <summary>
        /// 레이블 텍스트를 얻습니다.
        /// </summary>
        public string GetLabel()
        {
            string szLabel = null;
            Edit editCaption = Find("IDC_EDIT_Caption") as Edit;
            if (editCaption != null)
            {
                if (editCaption.Text.Length > 0)
                    szLabel = editCaption.Text;
            }

            return szLabel;
        }

		private void Init()
		{
            Edit editCaption = Find("IDC_EDIT_Caption") as Edit;
            if (editCaption != null)
            {
                editCaption.TextChanged += new TextChangedEventHandler(CaptionEdit_TextChanged);
            }
            // OK starts disabled; only CaptionEdit_TextChanged turns it on, once the edit holds
            // text.
            DialogButton okButton = Find("IDC_Ok") as DialogButton;
            if (okButton != null)
                okButton.IsEnabled = false;
		}
        #endregion

        private void CaptionEdit_TextChanged(object sender, TextChangedEventArgs e)
        {
            Edit editCaption = sender as Edit;
            DialogButton okButton = Find("IDC_Ok") as DialogButton;
            if (okButton != null)
            {
                // Any character counts, including a single space. Clearing the box, or a sender
                // that is not an Edit, disables OK again.
                okButton.IsEnabled = editCaption != null && editCaption.Text.Length > 0;
            }
        }
	}
}
