/*
 * Runs the update-table-of-contents dialog and reports the choice through IsPageNumberOnly.
 * InitComponent binds both radios to their Set items, checks the page-numbers-only radio and sets
 * the flag to true when that radio is found. Each Commanding handler then unchecks the other
 * radio, checks its own and sets the flag, so the property holds the last option clicked.
 */
using System;

namespace Hword.Dlg
{
  public class UpdateTOCDlg : Hnc.Office.Dlg.ParameterSetDlg
  {
    public enum ItemId
    {
      IDC_RADIO_UpdatePageNumberSonly = 0,
      IDC_RADIO_UpdateEntireTable = 1,
    }

    public enum SetId
    {
      Main = 0
    }

    /// <summary>
    /// Stays false if InitComponent does not find the page-number radio; it is set only by
    /// InitComponent and the two handlers, never read from Set.
    /// </summary>
    private bool isPageNumerOnly;    
    public bool IsPageNumberOnly
    {
      get { return isPageNumerOnly; }
    }


    public UpdateTOCDlg(Hnc.Controls.Engine engine)
      : base(engine, "hword_update_toc_dlg.xml")
    {

    }

    protected override void OnInitDialog()
    {
      base.OnInitDialog();
      InitComponent();
    }

    private void InitComponent()
    {

      Hnc.Controls.Widgets.Radio radioAllTOC = this.Find("IDC_RADIO_UpdateEntireTable", true) as Hnc.Controls.Widgets.Radio;
      if (radioAllTOC != null)
      {
        Hnc.Office.Dlg.Binder.BindSelect(this.Find("IDC_RADIO_UpdateEntireTable", true) as Hnc.Controls.Widgets.ISelectEditable, this.Set, (int)ItemId.IDC_RADIO_UpdateEntireTable, 9);
        radioAllTOC.Commanding += new EventHandler(RadioTotalPageUpdate_Commanding);
      }
      Hnc.Controls.Widgets.Radio radioPageNumber = this.Find("IDC_RADIO_UpdatePageNumbersOnly", true) as Hnc.Controls.Widgets.Radio;
      if (radioPageNumber != null)
      {
        Hnc.Office.Dlg.Binder.BindSelect(this.Find("IDC_RADIO_UpdatePageNumbersOnly", true) as Hnc.Controls.Widgets.ISelectEditable, this.Set, (int)ItemId.IDC_RADIO_UpdatePageNumberSonly, 9);
        // Checked after binding, so the dialog opens with page numbers only selected and the flag
        // true.
        radioPageNumber.IsChecked = true;
        isPageNumerOnly = true;
        radioPageNumber.Commanding += new EventHandler(RadioPageNumberOnly_Commanding);
      }

    }

    private void RadioTotalPageUpdate_Commanding(object sender, EventArgs e)
    {
      Hnc.Controls.Widgets.Radio radioAllTOC = this.Find("IDC_RADIO_UpdateEntireTable", true) as Hnc.Controls.Widgets.Radio;
      if (radioAllTOC != null)
      {
        Hnc.Controls.Widgets.Radio radioPageNumber = this.Find("IDC_RADIO_UpdatePageNumbersOnly", true) as Hnc.Controls.Widgets.Radio;
        if (radioPageNumber != null)
        {
          // Each handler clears the other radio explicitly before checking its own, keeping one
          // option checked and the flag matching it.
          radioPageNumber.IsChecked = false;
        }
        radioAllTOC.IsChecked = true;
        isPageNumerOnly = false;
      }
    }

    private void RadioPageNumberOnly_Commanding(object sender, EventArgs e)
    {
      Hnc.Controls.Widgets.Radio radioPageNumber = this.Find("IDC_RADIO_UpdatePageNumbersOnly", true) as Hnc.Controls.Widgets.Radio;
      if (radioPageNumber != null)
      {
        Hnc.Controls.Widgets.Radio radioAllTOC = this.Find("IDC_RADIO_UpdateEntireTable", true) as Hnc.Controls.Widgets.Radio;
        if (radioAllTOC != null)
        {
          radioAllTOC.IsChecked = false;
        }
        radioPageNumber.IsChecked = true;
        isPageNumerOnly = true;
      }
    }
  }
}
