/*
 * Dialog loaded from hword_web_video_dlg.xml that collects a video tag for WebVideoActor. After
 * the base initialization, SetupBinder binds the tag edit to parameter set item 0. InitCommanding
 * hooks the edit so typed text also enables OK and is written to that item, which the actor reads
 * with GetString(0).
 */
using Hnc.Controls;
using Hnc.Foundation.Interface;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    /// <summary>
    /// 동영상 삽입(지원 태그: https://www.w3schools.com/html/html_videos.asp 참조)
    /// </summary>
    internal sealed class WebVideoDlg : ParameterSetDlg
    {
        public enum SetId
        {
            Main
        }

        /// <summary>
        /// IDC_VideoTag is 0, the same index the code uses for the tag in Set.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_VideoTag,
            IDC_Ok
        }

        public WebVideoDlg(Engine engine)
            : base(engine, "hword_web_video_dlg.xml")
        { }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

			SetupBinder();
			InitCommanding();
		}

		private void VideoTagEdit_Commanding(object sender, System.EventArgs e)
        {
            var edit = sender as Edit;
            if (edit == null)
                return;
            var ok = (DialogButton)Find("IDC_Ok", true);
            if (ok == null)
                return;

            // Empty text changes nothing: OK keeps its state and Set keeps its last value.
            if (edit.Text.Length > 0)
            {
                ok.IsEnabled = true;
                Set.SetString(0, edit.Text);
            }
        }

        private void SetupBinder()
        {
            // Pattern matching skips binding when the control is missing or not editable.
            if (Find("IDC_VideoTag", true) is IHncTextEditable tagEdit)
                Binder.BindEdit(tagEdit, Set, 0);
        }

		private void InitCommanding()
        {
            if (Find("IDC_VideoTag", true) is Edit tagEdit)
                tagEdit.Commanding += VideoTagEdit_Commanding;
        }

		private void InitControl()
        {
            Edit tagEdit = (Edit)Find("IDC_VideoTag", true);
            if (tagEdit == null)
                return;

            DialogButton ok = (DialogButton)Find("IDC_Ok", true);
            if (ok == null)
                return;

            if (tagEdit.Text.Length > 0)
            {
                ok.IsEnabled = true;
            }
            else
            {
                ok.IsEnabled = false;
            }
        }
    }
}
