/*
 * Opens the language display setup dialog from its XML layout. Beyond the base initialization it
 * does no setup of its own, because InitComponent is empty.
 */
using System.Windows;

using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;


namespace Hword.Dlg
{
    public class ShowLanguageDlg : ParameterSetDlg
    {  
        public ShowLanguageDlg(Hnc.Controls.Engine engine) :
            base(engine, "hword_show_language_setup_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            InitComponent();
        }

        private void InitComponent()
        {
            ;
        }

    }
}
