/*
 * Maps dialog names to delegator objects through one lazily created shared instance. The
 * constructor fills a dictionary with one delegator per supported dialog name, and GetDlgDelegator
 * looks a name up, returning null when it is not registered.
 */
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    public class DlgDelegateManager
    {
        /// <summary>
        /// The instance is created on the first read of Instance and reused after that; the
        /// constructor is public, so any separately constructed manager builds its own map.
        /// </summary>
        static DlgDelegateManager s_Instance;
        public static DlgDelegateManager Instance
        {
            get
            {
                if (s_Instance == null)
                    s_Instance = new DlgDelegateManager();
                return s_Instance;
            }
        }

        private System.Collections.Generic.Dictionary<string, IDlgDelegator> DlgDelegatorMap;

        public DlgDelegateManager()
        {
            DlgDelegatorMap = new System.Collections.Generic.Dictionary<string, IDlgDelegator>();
            // Dictionary.Add throws on a duplicate key, so every registered name must be distinct;
            // keys compare case-sensitively, and the exact spelling is what counts, e.g.
            // "ConvertRomanDlg" is served by ChangeRomanDlgDelegator.
            DlgDelegatorMap.Add("InsertSymbolDlg", new InsertSymbolDlgDelegator());
            DlgDelegatorMap.Add("InsertClipartDlg", new InsertClipartDlgDelegator());
            DlgDelegatorMap.Add("RegisterHanjaWordDlg", new RegisterHanjaWordDlgDelegator());
            DlgDelegatorMap.Add("ConvertKoreanDlg", new ConvertKoreanDlgDelegator());
            DlgDelegatorMap.Add("ConvertCaseDlg", new ConvertCaseDlgDelegator());
            DlgDelegatorMap.Add("ConvertFullHalfWidthDlg", new ConvertFullHalfWidthDlgDelegator());
            DlgDelegatorMap.Add("ConvertJapaneseDlg", new ConvertJapaneseDlgDelegator());
            DlgDelegatorMap.Add("ConvertJianFanDlg", new ConvertJianFanDlgDelegator());
            DlgDelegatorMap.Add("ConvertRomanDlg", new ChangeRomanDlgDelegator());
            DlgDelegatorMap.Add("RemoveSearchHistoryDlg", new RemoveSearchHistoryDlgDelegator());
            DlgDelegatorMap.Add("TableAutoFillDlg", new TableAutoFillDlgDelegator());
            DlgDelegatorMap.Add("ChartDataDlg", new ChartDataDlgDelegator());
        }

        public IDlgDelegator GetDlgDelegator(string dlgName)
        {
            // Checked first because TryGetValue throws ArgumentNullException on a null key; null
            // and unknown names both yield null.
            if (dlgName == null)
                return null;
            IDlgDelegator retVal;
            if (DlgDelegatorMap.TryGetValue(dlgName, out retVal))
                return retVal;
            return null;
        }
    }
}
