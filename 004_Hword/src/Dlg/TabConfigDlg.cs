using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

namespace Hword.Dlg
{
    /// <summary>
    /// Derives from ParameterSetDlg, whose Set, Binder and Find members supply the parameter set
    /// being edited and the controls loaded from the layout file.
    /// </summary>
    internal class TabConfigDlg : ParameterSetDlg
    {
        /// <summary>
        /// Property id passed to the engine's GetProperty, and the result is read as saveVersion. A
        /// value of 1 makes positions show in ch on load and in the range warning; InitComponent
        /// also sets the spin to ch for any value above 0.
        /// </summary>
        private const uint PROPERTY_SAVE_VERSION = 45;
        /// <summary>
        /// Item type code passed with every SetInt and to BindNumberEdit, so all tab items here are
        /// stored as integers.
        /// </summary>
        private const int INT_ITEM_TYPE = 5;
        /// <summary>
        /// Style flags passed to ShowMessageBox when a typed position cannot be accepted.
        /// </summary>
        private const int MSGBOX_OK_WARNING = 48;

        /// <summary>
        /// Read from the set on load and written back unchanged in OnOK; nothing in this dialog
        /// edits it.
        /// </summary>
        private int mFontSize = 0;
        /// <summary>
        /// Default tab size read on load; the spin is bound to the same set item, and this copy is
        /// not written back.
        /// </summary>
        private int mTabStatusDefaultSize = 0;
        /// <summary>
        /// Set to mListTabStatus.Count after each add or removal; OnOK uses it as the array length,
        /// so it must stay in step with the list.
        /// </summary>
        private int mTabStatusCount = 0;
        /// <summary>
        /// Tab stops in twips, inserted in position order by AddTabPosition and index-aligned with
        /// the rows of mListTab; every insert or RemoveAt here is paired with the same one on the
        /// control.
        /// </summary>
        private List<CTabstatus> mListTabStatus = new List<CTabstatus>();
        private List<float> mListTabDelete = new List<float>(); 
        private Edit   mEditTabPos          = null;
        private List   mListTab             = null;
        private Label  mLabelDeleteTab      = null;
        private Radio  mRadioLeft           = null;
        private Radio  mRadioNone           = null;
        private Button mBtnSet              = null;
        private Button mBtnClear            = null;
        private Button mBtnAllClear         = null;
        private Spin   mSpinDefaultTab      = null;
        /// <summary>
        /// Set by AllClear_Commanding; once true, Clear_Commanding leaves the "delete all" caption
        /// in mLabelDeleteTab instead of listing single deletions.
        /// </summary>
        private bool allClearState;
        /// <summary>
        /// Captions of tabs removed one at a time, deduplicated and sorted, shown in
        /// mLabelDeleteTab; it is created in OnInitDialog.
        /// </summary>
        private List<string> deleteTabList;
        /// <summary>
        /// Guards Dispose so the list is cleared and the base disposed only once.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Values 0 to 6 are used as item keys in the parameter set. The array item holds one
        /// sub-set per tab stop with POSITION, ALIGN and LEADER keys, next to the count, default
        /// size and font size items.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            ID_SET_TAB_STATUS_ARRAY = 0,
            ID_TAB_STATUS_COUNT = 1,
            ID_TAB_STATUS_POSITION = 2,
            ID_TAB_STATUS_ALIGN = 3,
            ID_TAB_STATUS_LEADER = 4,
            ID_TAB_STATUS_DEFAULT_SIZE = 5,
            ID_FONT_SIZE = 6,
            ID_SET_ITEM = 7,
            IDC_TabStopPosition = 8,
            IDC_TabListStopPosition = 9,
            IDC_DefaultTabStops = 10,
            IDC_Left = 11,
            IDC_Center = 12,
            IDC_Right = 13,
            IDC_Decimal = 14,
            IDC_Bar = 15,
            IDC_None = 16,
            IDC_Leader1 = 17,
            IDC_Leader3 = 18,
            IDC_Leader4 = 19,
            IDC_Leader2 = 20,
            IDC_Setting = 21,
            IDC_Clear = 22,
            IDC_ClearAll = 23
        }

        public enum SetId
        {
            Main = 0
        }
        
        /// <summary>
        /// The stored align value is the alignment radio group's index; index 4, ALIGN_BAR here, is
        /// the one RadioFit_Commanding treats specially.
        /// </summary>
        public enum alignID
        {
            ALIGN_LEFT = 0, ALIGN_CENTER, ALIGN_RIGHT, ALIGN_DECIMAL, ALIGN_BAR ,ALIGN_COUNT
        }
        /// <summary>
        /// The stored leader value is the index read from and written to mRadioNone.SelectedIndex.
        /// </summary>
        public enum leadID
        {
            LEAD_NONE = 0, LEAD_DOTS, LEAD_HYPHENS, LEAD_UNDERLINE, LEAD_UPDOTS, LEAD_COUNT
        }

        /// <summary>
        /// One tab stop: position in twips, the unit every converter here works in, plus align and
        /// leader as radio-group indexes.
        /// </summary>
        class CTabstatus
        {
            public int position;
            public int align;
            public int leader;

            public CTabstatus(int position, int align, int leader)
            {
                this.position = position;
                this.align = align;
                this.leader = leader;
            }

            /// <summary>
            /// Makes an independent copy of another status's three fields.
            /// </summary>
            public CTabstatus(CTabstatus status)
            {
                this.position = status.position;
                this.align = status.align;
                this.leader = status.leader;
            }
        }

        /// <summary>
        /// Passes the layout file name to the base dialog, which builds the controls that
        /// InitComponent later looks up by id.
        /// </summary>
        public TabConfigDlg(Engine engine)
            : base(engine, "hword_paragraph_tabconfig_dlg.xml")
        {

        }


        #region Override Method
        /// <summary>
        /// Repeated calls return at once. The managed list is cleared only on an explicit dispose,
        /// and the flag is set after the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
                mListTabStatus.Clear();

            base.Dispose(disposing);
            disposed = true;
        }

        /// <summary>
        /// deleteTabList and allClearState are reset before InitComponent wires the handlers that
        /// use them.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            deleteTabList = new List<string>();
            allClearState = false;

            InitComponent();
        }

        /// <summary>
        /// Looks up and wires every control and loads the tab array into both lists. It then sets
        /// up the default-tab spin and finally shows the first tab's values.
        /// </summary>
        private void InitComponent()
        {
            Hnc.Controls.Native.DialogImpl dialogExist;
            // When the style properties dialog is the active window, the default tab size item is
            // removed from the set, which later hides the spin and its label.
            foreach (System.Windows.Window window in System.Windows.Application.Current.Windows)
            {
                dialogExist = window as Hnc.Controls.Native.DialogImpl;
                if (dialogExist != null && dialogExist.IsActive
                    && dialogExist.DialogID == "StylePropertiesDlg")
                {
                    Set.RemoveItem((int)ItemId.ID_TAB_STATUS_DEFAULT_SIZE);
               
                    break;
                }
            }

            mEditTabPos = base.Find("IDC_EDIT_TabStopPosition", true) as Edit;
            // Caps typed input at 20 characters; the TextChanged handler enables the Set button
            // only while the box is non-empty.
            mEditTabPos.MaxLength = 20;
            mEditTabPos.TextChanged += new System.Windows.Controls.TextChangedEventHandler(EditTabPos_TextChanged);
            
            mListTab = base.Find("IDC_LIST_TabStopPosition", true) as List;
            if (mListTab != null)
            {
                mListTab.Commanding += new EventHandler(ListTab_Commanding);
                // One fixed column: each row shows a single formatted position.
                mListTab.IsFixColCount = true;
                mListTab.ColCount = 1;
            }

            mLabelDeleteTab = base.Find("IDC_TabDelete", true) as Label;
            mRadioLeft      = base.Find("IDC_RADIO_Left", true) as Radio;
            if (mRadioLeft != null)
            {
                mRadioLeft.Commanding += new EventHandler(RadioFit_Commanding);
            }

            Radio radio     = base.Find("IDC_RADIO_Center", true) as Radio;
            if (radio != null)
            {
                radio.Commanding += new EventHandler(RadioFit_Commanding);
            }

            radio            = base.Find("IDC_RADIO_Right", true) as Radio;
            if (radio != null) 
            {
                radio.Commanding += new EventHandler(RadioFit_Commanding);
            }

            radio            = base.Find("IDC_RADIO_Decimal", true) as Radio;
            if (radio != null) 
            {
                radio.Commanding += new EventHandler(RadioFit_Commanding);
            }

            radio            = base.Find("IDC_RADIO_Bar", true) as Radio;
            if (radio != null) 
            {
                radio.Commanding += new EventHandler(RadioFit_Commanding);
            }

            // Leader radios get their pictures from the IDD_TabLeaders data source, and the image
            // index for each control is set explicitly rather than following the control's number.
            // Only mRadioNone gets a click handler, and its SelectedIndex is what the dialog reads
            // as the leader.
            DataSource dataSource       = HwordApp.DataSourceManager.GetAt("IDD_TabLeaders");
            mRadioNone              = base.Find("IDC_RADIO_None", true) as Radio;
            if (mRadioNone != null)
            {
                mRadioNone.Image        = dataSource.GetImage(0); 
                mRadioNone.Commanding  += new EventHandler(RadioLeader_Commanding); 
            }
            
            radio = base.Find("IDC_RADIO_Leader1", true) as Radio;
            if (radio != null)
            {
                radio.Image = dataSource.GetImage(1);
            }

            radio = base.Find("IDC_RADIO_Leader2", true) as Radio;
            if (radio != null)
            {
                radio.Image = dataSource.GetImage(4);
            }

            radio = base.Find("IDC_RADIO_Leader3", true) as Radio;
            if (radio != null)
            {
                radio.Image = dataSource.GetImage(2);
            }

            radio = base.Find("IDC_RADIO_Leader4", true) as Radio;
            if (radio != null)
            {
                radio.Image = dataSource.GetImage(3);
            }

            mBtnSet = base.Find("IDC_BUTTON_Setting", true) as Button;
            if (mBtnSet != null)
            {
                mBtnSet.Commanding += new EventHandler(Setting_Commanding);
            }

            mBtnClear = base.Find("IDC_BUTTON_Clear", true) as Button;
            if (mBtnClear != null)
            {
                mBtnClear.Commanding += new EventHandler(Clear_Commanding);
            }

            mBtnAllClear = base.Find("IDC_BUTTON_ClearAll", true) as Button;
            if (mBtnAllClear != null)
            {
                mBtnAllClear.Commanding += new EventHandler(AllClear_Commanding);
            }

            // These integers are read before the array so mTabStatusCount can decide whether the
            // array is loaded at all.
            mFontSize = Set.GetInt((int)ItemId.ID_FONT_SIZE); 
            mTabStatusDefaultSize = Set.GetInt((int)ItemId.ID_TAB_STATUS_DEFAULT_SIZE);
            mTabStatusCount = Set.GetInt((int)ItemId.ID_TAB_STATUS_COUNT);

            int saveVersion = 0;
            // saveVersion stays 0 unless the engine fills it; a value of 1 forces character units
            // below.
            HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_SAVE_VERSION, ref saveVersion);
            //setting array item
            if (mTabStatusCount > 0 && Set.ItemExist((int)ItemId.ID_SET_TAB_STATUS_ARRAY) && mListTab != null)
            {
                // Each array entry is a sub-set whose three integers become a CTabstatus and a
                // list row at the same index, so both lists start aligned.
                HncParameterSetModule.HncParameterArray array = Set.GetItemArray((int)ItemId.ID_SET_TAB_STATUS_ARRAY);
                for (int i = 0; i < array.GetCount(); ++i)
                {
                    HncParameterSetModule.HncParameterSet set = array.GetItemSet(i); 
                    int position = set.GetInt((int)ItemId.ID_TAB_STATUS_POSITION); 
                    int align = set.GetInt((int)ItemId.ID_TAB_STATUS_ALIGN);
                    int leader = set.GetInt((int)ItemId.ID_TAB_STATUS_LEADER);
                
                    CTabstatus status = new CTabstatus(position, align, leader);
                    mListTabStatus.Add(status);

                    // Formatting follows the application's default unit and falls back to mm when
                    // that unit is null or any other value. For example, a 1440-twip stop reads
                    // "2.54 cm" under UT_CM.
                    Hnc.Controls.UnitType? curUnitType = HwordApp.RecentManager.GetDefaultUnit();
                    string strNum;
                    if (curUnitType == UnitType.UT_CH || saveVersion == 1)
                    {
                        strNum = Twip2Char(position);
                    }
                    else if (curUnitType == UnitType.UT_CM)
                    {
                        strNum = Twip2Cm(position);
                    }
                    else if (curUnitType == UnitType.UT_MM)
                    {
                        strNum = Twip2mm(position);
                    }
                    else if (curUnitType == UnitType.UT_INCH)
                    {
                        strNum = Twip2Inch(position);
                    }
                    else
                        strNum = Twip2mm(position);

                    Data data = new Data(strNum, null, (object)null);
                    mListTab.InsertItem(i, data);

                    // 최초 설정 탭
                    if (i == 0)
                    {
                        // The first stop is preselected and copied into the edit box, which also
                        // enables Set through TextChanged.
                        mEditTabPos.Text = strNum;
                        mListTab.SelectedIndex = 0;
                    }
                    
                    // Each sub-set, and after the loop the array, is disposed once its values have
                    // been read.
                    set.Dispose();
                    set = null;
                    
                }   
                    
                array.Dispose();
                array = null; 
            }
            else if (mTabStatusCount <= 0)
            {
                // With no stops, Set starts disabled; typing in the edit box enables it again.
                if (mBtnSet != null)
                    mBtnSet.IsEnabled = false;
            }
            
            mSpinDefaultTab = base.Find("IDC_SPIN_DefaultTabStops", true) as Spin ;
            if (mSpinDefaultTab != null)
            {
                // When the default size item is absent, for example after the removal above, the
                // spin and its label are hidden and the spin gets a fixed current value. The
                // hidden spin still supplies the unit used for parsing and display.
                if (Set.ItemExist((int)ItemId.ID_TAB_STATUS_DEFAULT_SIZE) == false)
                {
                    //기본 Tab Size
                    Hnc.Controls.Widgets.Label dftab = base.Find("IDC_DefaultTabStops", true) as Hnc.Controls.Widgets.Label;
                    if (dftab != null)
                        dftab.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    mSpinDefaultTab.Visibility = Hnc.Controls.AttrType.Visibility.Hide;
                    mSpinDefaultTab.Cur = 0.1;
                }
                else
                {
                    //IDC_SPIN_DefaultTabStops
                    Binder.BindNumberEdit(mSpinDefaultTab, Set, (int)ItemId.ID_TAB_STATUS_DEFAULT_SIZE,  
                                                            INT_ITEM_TYPE);
                    // After binding, the spin shows the stored default size. A save version above
                    // 0 switches its unit to ch, which also changes how tab positions are parsed
                    // and formatted elsewhere.
                    int nDefautTabStopValue = Set.GetInt((int)ItemId.ID_TAB_STATUS_DEFAULT_SIZE);
                    mSpinDefaultTab.Value = nDefautTabStopValue;
                    if (saveVersion > 0)
                        mSpinDefaultTab.Unit = Hnc.Controls.UnitType.UT_CH;
                }

            }
          
            // Enables Clear only if rows were loaded, then loads the first row's position,
            // alignment and leader into the controls.
            UpdateTabConfigStatus();
            ListTab_Commanding(null, null);
        }

        /// <summary>
        /// Formats a twip position in centimetres with up to two decimals. The value is pushed
        /// 0.004 away from zero and truncated to hundredths, so 2.546 becomes 2.55. For 1440 twips:
        /// 2.54 + 0.004 = 2.544, truncated to 2.54, shown as "2.54 cm".
        /// </summary>
        string Twip2Cm(int num)
        {
            float fcm = ConvertTwipToCm((float)num);
            if (fcm > 0)
                fcm += 0.004f;
            else if (fcm < 0)
                fcm -= 0.004f;

            int fcm_num = (int)(fcm * 100);            
            fcm = (float)fcm_num / 100;

            string tag = string.Format("{0:0.##} cm", fcm);
            return tag;
        }

        /// <summary>
        /// Same cm formatting as Twip2Cm, but writes the text into wordPosition; AddTabPosition
        /// uses this form for the new row's caption.
        /// </summary>
        void Num2Cm(int position, ref string wordPosition)
        {         
            float fcm = ConvertTwipToCm((float)(position));
            if (fcm > 0)
                fcm += 0.004f;
            else if (fcm < 0)
                fcm -= 0.004f;

            int fcm_num = (int)(fcm * 100);            
            fcm = (float)fcm_num / 100;

            wordPosition = string.Format("{0:0.##} cm", fcm);

            return;
        }

        /// <summary>
        /// Rounds the centimetre value to hundredths with a 0.005 nudge, then multiplies by 10, so
        /// precision is 0.1 mm. For 1440 twips: 2.54 cm, 2.545, truncated to 2.54, shown as "25.4
        /// mm".
        /// </summary>
        string Twip2mm(int num)
        {               
            float fmm = ConvertTwipToCm((float)num);
            if (fmm > 0)
                fmm += 0.005f;
            else if (fmm < 0)
                fmm -= 0.005f;

            int fmm_num = (int)(fmm * 100);
            fmm = (float)fmm_num / 100;

            string tag = string.Format("{0:0.##} mm", fmm * 10);
            return tag;
        }

        /// <summary>
        /// Millimetre form of Twip2mm that writes into wordPosition. It divides the truncated
        /// hundredths of a centimetre by 10 directly, so 1440 twips again gives 254 / 10, shown as
        /// "25.4 mm".
        /// </summary>
        void Num2mm(int position, ref string wordPosition)
        {
            
            float fmm = ConvertTwipToCm((float)(position));
            if (fmm > 0)
                fmm += 0.005f;
            else if (fmm < 0)
                fmm -= 0.005f;

            int fmm_num = (int)(fmm * 100);            
            fmm = (float)fmm_num / 10;

            wordPosition = string.Format("{0:0.##} mm", fmm);
            return;
        }


        /// <summary>
        /// Formats in inches followed by a double quote, the suffix ParseInputString accepts for
        /// inches. For 720 twips: 0.5 + 0.004, truncated to 0.5, shown as 0.5 ".
        /// </summary>
        string Twip2Inch(int num)
        {
            float fInch = ConvertTwipToInch((float)num);
            if (fInch > 0)
                fInch += 0.004f;
            else if (fInch < 0)
                fInch -= 0.004f;

            int fInch_num = (int)(fInch * 100);
            fInch = (float)fInch_num / 100;

            string tag = string.Format("{0:0.##} \"", fInch);
            return tag;
        }

        /// <summary>
        /// Inch formatting identical to Twip2Inch, written into wordPosition.
        /// </summary>
        void Num2Inch(int position, ref string wordPosition)
        {
            float fInch = 0.0f;
            int fInch_num = 0;

            fInch = ConvertTwipToInch((float)(position));
            if (fInch > 0)
                fInch += 0.004f;
            else if (fInch < 0)
                fInch -= 0.004f;

            fInch_num = (int)(fInch * 100);
            fInch = (float)fInch_num / 100;

            wordPosition = string.Format("{0:0.##} \"", fInch);

            return;
        }

        /// <summary>
        /// Character units at a fixed 200 twips per ch, the same factor ConvertChToTwip uses. 400
        /// twips shows "2 ch" and 300 shows "1.5 ch", without the rounding nudge the other units
        /// get.
        /// </summary>
        string Twip2Char(int num)
        {
            float fChar;
            if (num != 0)
            {
                fChar = (float)num / 200;
            }
            else
                fChar = 0;

            string tag = string.Format("{0:0.##} ch", fChar);
            return tag;
        }

        /// <summary>
        /// Character formatting written into wordPosition; zero needs no special case because 0 /
        /// 200 is 0.
        /// </summary>
        void Num2Char(int position, ref string wordPosition)
        {
            float fChar = 0.0f;

            fChar = (float)(position) / 200;

            wordPosition = string.Format("{0:0.##} ch", fChar);

            return;
        }

        /// <summary>
        /// Turns text such as "1.5cm" or "-2 mm" into a twip position. It collects digits and at
        /// most one decimal point, notes a minus sign, and treats the first other character as the
        /// start of the unit suffix. It returns false for a lone ".", an unknown suffix, or a
        /// result beyond ±31680 twips; Position is written only on success.
        /// </summary>
        bool ParseInputString(string strInputString, ref int Position)
        {
            string strParse     = "";
            string strRemain    = "";
            bool   bDecimalPoint    = false;
            float  position     = 0.0f;
            bool   bMinus        = false;

            // All spaces are removed first, so "1.5 cm" and "1.5cm" parse alike.
            strInputString = strInputString.Replace(" ", "");

            int len = strInputString.Length;
            for (int i=0; i<len; ++i)
            {

                // Scanning stops at the first character that is not a digit, "." or "-", by
                // pushing i to the length.
                switch (strInputString[i])
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        strParse += strInputString[i];
                        break;
                    case '.':
                        if (bDecimalPoint == true)
                        {
                            // A second decimal point also ends the scan, so "1.2.3cm" leaves
                            // ".3cm" as the suffix and fails.
                            i = strInputString.Length;
                            break;
                        }
                        strParse += strInputString[i];
                        bDecimalPoint = true;
                        break;
                    case '-':
                        // The minus sign is only recorded here; it is applied after unit
                        // conversion.
                        bMinus = true;
                        break;
                    default :
                        i = strInputString.Length;
                        break;
                }
            }

            // The suffix starts after the characters consumed, counting one extra for a minus
            // sign. For "-2cm", strParse is "2", iError is 2 and strRemain is "cm".
            int iError = strParse.Length + (bMinus ? 1 : 0);
            strRemain = strInputString.Substring(iError);
            strRemain = strRemain.ToLower();
            strRemain = strRemain.Replace(" ", "");            

            // No digits at all gives position 0, so a bare suffix like "cm" yields a zero tab;
            // float.Parse only ever sees digits and at most one point.
            if (strParse.Length <= 0)
            {
                position = 0;
            }
            else if (strParse == ".")
            {
                return false;
            }
            else
            {
                position = float.Parse(strParse);
            }

            // The spin is looked up again here, and its Unit decides how a number without a suffix
            // is read.
            Hnc.Controls.Widgets.Spin mSpinDefaultTab = base.Find("IDC_SPIN_DefaultTabStops", true) as Spin;
            //표시만 할(cm) 상황 고려
            if (mSpinDefaultTab != null && strRemain.Length == 0)
            {
                // With no suffix the spin's unit applies, and mm is the fallback. For example,
                // "1.5" under UT_CM becomes 1.5 / (2.54 / 1440), about 850.4 twips.
                if(mSpinDefaultTab.Unit == Hnc.Controls.UnitType.UT_MM)
                    position = ConvertMilliToTwip(position);
                else if(mSpinDefaultTab.Unit == Hnc.Controls.UnitType.UT_CM)
                    position = ConvertCmtoTwip(position);
                else if(mSpinDefaultTab.Unit == Hnc.Controls.UnitType.UT_INCH)
                    position = ConvertInchToTwip(position);
                else if (mSpinDefaultTab.Unit == Hnc.Controls.UnitType.UT_CH)
                    position = ConvertChToTwip(position);
                else
                    position = ConvertMilliToTwip(position);
            }
            else

            if (strRemain.CompareTo("mm") == 0)
            {
                // An explicit suffix takes the place of the spin's unit: mm, cm, a double quote
                // for inches, or ch.
                position = ConvertMilliToTwip(position);
            }
                else if (strRemain.CompareTo("cm") == 0)
            {
                position = ConvertCmtoTwip(position);
            }
            else if (strRemain.CompareTo("\"") == 0)
            {
                position = ConvertInchToTwip(position);
            }
            else if (strRemain.CompareTo("ch") == 0) //ch
            {
                position = ConvertChToTwip(position);
            }
            else
            {
                // Any other suffix fails. So does a number without a suffix when no spin is found,
                // since an empty suffix matches none of the cases above.
                return false;
            }            

            if (bMinus == true)
                position *= -1;

            // 31680 twips is 22 inches; AddTabPosition reports the same limit in its warning.
            if (position < -31680 || position > 31680)
                return false;

            // Rounds half up for positive values: 850.39 + 0.5 truncates to 850. For negative
            // values the cast truncates toward zero, so -850.39 becomes -849.
            Position = (int)(position + 0.5f);            
            return true;
        }

        private float ConvertTwipToInch(float twip)
        {
            // 1440 twips per inch; the mm and cm factors are derived from this.
            return twip/1440;
        }

        private float ConvertInchToTwip(float inch)
        {
            return inch * 1440;
        }

        private float ConvertMilliToTwip(float milli)
        {
            // ConvertTwipToInch(25.4f) is 25.4 / 1440, so this computes milli × 1440 / 25.4, about
            // 56.69 twips per millimetre; 10 mm is about 566.9 twips.
            return milli / ConvertTwipToInch(25.4f);
        }

        private float ConvertCmtoTwip(float cm)
        {
            // Same pattern with 2.54: cm × 1440 / 2.54, about 566.9 twips per centimetre.
            return cm / ConvertTwipToInch(2.54f);
        }

        float ConvertTwipToCm(float twip)
        {
            // Inverse of ConvertCmtoTwip; 1440 twips gives 2.54.
            return ConvertTwipToInch(twip) * 2.54f;
        }

        private float ConvertChToTwip(float ch)
        {
            // Fixed 200 twips per character unit, matching Twip2Char and Num2Char.
            return ch * (200);
        }
        #endregion

        #region Event
        /// <summary>
        /// Keeps Set enabled only while the position box has text; clearing the box in code also
        /// disables it.
        /// </summary>
        void EditTabPos_TextChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            Edit pEdit = sender as Edit;

            if (pEdit != null)
            {
                if (pEdit.Text.Length > 0)
                    mBtnSet.IsEnabled = true;
                else
                    mBtnSet.IsEnabled = false;
            }
        }

        /// <summary>
        /// Loads the selected row's stop into the edit box and radios. It is called with null
        /// arguments from InitComponent and AddTabPosition; with nothing selected it picks row 0,
        /// and with an empty list it returns. Display uses the spin's unit, not the default unit
        /// used at load time, and nothing is updated when the spin is missing.
        /// </summary>
        void ListTab_Commanding(object sender, EventArgs e)
        {
            int index = mListTab.SelectedIndex;
            if (index < 0)
            {
                if (mListTab.ItemsCount > 0)
                {
                    mListTab.SelectedIndex = 0;
                    index = 0;
                }
                else
                    return;
            }

            // The row index is used directly in mListTabStatus, which works because both lists are
            // always edited together.
            CTabstatus tS = new CTabstatus(mListTabStatus[index]);
            Spin mSpinDefaultTab = base.Find("IDC_SPIN_DefaultTabStops", true) as Spin;
            if (mSpinDefaultTab != null)
            {
                if (mSpinDefaultTab.Unit == UnitType.UT_CH)
                    mEditTabPos.Text = Twip2Char(tS.position);
                else if (mSpinDefaultTab.Unit == UnitType.UT_CM)
                    mEditTabPos.Text = Twip2Cm(tS.position);
                else if (mSpinDefaultTab.Unit == UnitType.UT_MM)
                    mEditTabPos.Text = Twip2mm(tS.position);
                else if (mSpinDefaultTab.Unit == UnitType.UT_INCH)
                    mEditTabPos.Text = Twip2Inch(tS.position);
                else
                    mEditTabPos.Text = Twip2mm(tS.position);

                // Setting the group indexes restores the saved alignment and leader, and
                // UpdateTabConfigStatus then refreshes the Clear button.
                mRadioLeft.SelectedIndex = tS.align;
                mRadioNone.SelectedIndex = tS.leader;
                UpdateTabConfigStatus();
            }
        }                

        /// <summary>
        /// Shared by all five alignment radios. Index 4 disables the leader choices and forces
        /// None; any other index enables them again.
        /// </summary>
        void RadioFit_Commanding(object sender, EventArgs e)
        {
            Radio radio = sender as Radio;
            if (radio != null)
            {
                int align = radio.SelectedIndex;
                if (align == 4)
                {
                    DisableFillLineButtons(false);
                }
                else
                {
                    DisableFillLineButtons(true);
                }                
            }

            UpdateTabConfigStatus();
        }

        /// <summary>
        /// Only refreshes the Clear button; the leader choice is read from mRadioNone when a tab is
        /// added.
        /// </summary>
        void RadioLeader_Commanding(object sender, EventArgs e)
        {
            Radio radio = sender as Radio;
            UpdateTabConfigStatus();
        }

        /// <summary>
        /// Adds or replaces the stop typed in the box and selects the text so the next value can be
        /// typed over it. A parse failure still reaches these steps after the warning.
        /// </summary>
        void Setting_Commanding(object sender, EventArgs e)
        {
            AddTabPosition();
            mEditTabPos.SelectAll();
            UpdateTabConfigStatus();
        }

        /// <summary>
        /// Parses the edit box, snaps to an existing stop closer than 25 twips, inserts the stop in
        /// position order into both lists and selects it. It returns false only when parsing fails,
        /// after a warning; with no alignment radio found it does nothing and returns true.
        /// </summary>
        bool AddTabPosition()
        {
            if (mRadioLeft != null)
            {
                string strPos       = mEditTabPos.Text;
                int    position     = 0;
                int    iAlign       = mRadioLeft.SelectedIndex;
                int    iLeader      = mRadioNone.SelectedIndex;

                // An empty box is treated as "0", which is then read in the spin's unit.
                if (strPos.Length <= 0)
                {
                    strPos = "0";
                }

                if (ParseInputString(strPos, ref position) == false)
                {
                    int saveVersion = 0;
                    // The warning shows the allowed range as ±31680 twips formatted in the default
                    // unit, or in ch when saveVersion is 1. This is the same limit
                    // ParseInputString checks.
                    int max_position = 31680;
                    HwordApp.Instance.EngineSiteProxy.GetProperty(PROPERTY_SAVE_VERSION, ref saveVersion);
                    string strMiniNum;
                    Hnc.Controls.UnitType? curUnitType = HwordApp.RecentManager.GetDefaultUnit();
                    if (curUnitType == UnitType.UT_CH || saveVersion == 1)
                    {
                        strMiniNum = Twip2Char(max_position);
                    }
                    else if (curUnitType == UnitType.UT_CM)
                    {
                        strMiniNum = Twip2Cm(max_position);
                    }
                    else if (curUnitType == UnitType.UT_MM)
                    {
                        strMiniNum = Twip2mm(max_position);
                    }
                    else if (curUnitType == UnitType.UT_INCH)
                    {
                        strMiniNum = Twip2Inch(max_position);
                    }
                    else
                        strMiniNum = Twip2mm(max_position);

                    string strMinusNum = "-" + strMiniNum;

                    string strMsg = HwordApp.StringManager.GetString("IDS_APP_TITLE", false);
                    string strFormat = HwordApp.StringManager.GetFormatString("IDS_LIMIT_TABLE_SIZE", 0);
                    strFormat = String.Format(strFormat, strMinusNum, strMiniNum);
                    HwordApp.Framework.ShowMessageBox(strFormat, strMsg, MSGBOX_OK_WARNING);

                    return false;
                }

                // The caption is rebuilt from the parsed twips rather than kept as typed. For
                // example, "1.5cm" under a mm spin becomes 850 twips and is listed as "15 mm".
                Spin mSpinDefaultTab = base.Find("IDC_SPIN_DefaultTabStops", true) as Spin;
                if (mSpinDefaultTab != null)
                {
                    if (mSpinDefaultTab.Unit == UnitType.UT_CH)
                        Num2Char(position, ref strPos);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_CM)
                        Num2Cm(position, ref strPos);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_MM)
                        Num2mm(position, ref strPos);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_INCH)
                        Num2Inch(position, ref strPos);
                    else
                        Num2mm(position, ref strPos);
                }
                else
                    Num2mm(position, ref strPos);

                // 입력 값과 기존 탭 위치의 차이가 25twip 미만이면 기존 탭 위치로 대체한다.
                int mtabstatusCount = mListTabStatus.Count();
                // A stop within 24 twips either way of an existing one takes that stop's position.
                // With a stop at 1440, input 1460 becomes 1440, and the old row is removed so the
                // new alignment and leader replace it; only the first match is replaced.
                for (int i = 0; i < mtabstatusCount; ++i)
                {
                    if (mListTabStatus[i].position > position - 25 && mListTabStatus[i].position < position + 25)
                    {
                        position = mListTabStatus[i].position;
                        if (mSpinDefaultTab != null)
                        {
                            if (mSpinDefaultTab.Unit == UnitType.UT_CH)
                                Num2Char(position, ref strPos);
                            else if (mSpinDefaultTab.Unit == UnitType.UT_CM)
                                Num2Cm(position, ref strPos);
                            else if (mSpinDefaultTab.Unit == UnitType.UT_MM)
                                Num2mm(position, ref strPos);
                            else if (mSpinDefaultTab.Unit == UnitType.UT_INCH)
                                Num2Inch(position, ref strPos);
                            else
                                Num2mm(position, ref strPos);
                        }
                        else
                            Num2mm(position, ref strPos);
                        // Removing from both lists here keeps them aligned before the insert
                        // below.
                        mListTabStatus.RemoveAt(i);
                        mListTab.RemoveItemAt(i);
                        break;
                    }
                }

                // insertPos counts the stops at or before the new position, so equal positions go
                // after existing ones and the order is kept.
                int insertPos = 0; 
                CTabstatus tabstatus = new CTabstatus(position, iAlign, iLeader);
                foreach (CTabstatus tS in mListTabStatus)
                {
                    if (position < tS.position)
                        break;
                    insertPos++;
                }
                mListTabStatus.Insert(insertPos, tabstatus);


                Data data = new Data(strPos, null, (object)null);
                mListTab.InsertItem(insertPos, data);
                // The count is synced here because OnOK uses it as the array length.
                mTabStatusCount = mListTabStatus.Count; 
                    
                // 최근 추가된 탭을 선택
                int itabcount = mListTab.ItemsCount;
                // The new row is found by reference to its Data object and selected.
                // ListTab_Commanding then reloads the edit box and radios from it, so the box
                // shows the formatted value.
                for (int i = 0; i < itabcount; ++i)
                {
                    Hnc.Controls.Data coll2data = mListTab.GetItemAt(i);
                    if (coll2data == data)
                    {
                        mListTab.SelectedIndex = i;
                        ListTab_Commanding(null, null);
                        break;
                    }
                }

            }

            return true;
        }

        /// <summary>
        /// Removes the selected row from both lists and records its caption in the deleted-tabs
        /// label, unless all were cleared before. It then selects the first remaining row and loads
        /// its values, or empties the box when none remain.
        /// </summary>
        void Clear_Commanding(object sender, EventArgs e)
        {	
            int index = mListTab.SelectedIndex;

            if (index >= 0)
            {
                // The caption is read before RemoveItemAt because it comes from the row being
                // removed.
                if (!this.allClearState)
                    mLabelDeleteTab.Caption = GetLabelDeleteTab(mListTab, index);

                mListTabStatus.RemoveAt(index);
                mListTab.RemoveItemAt(index);
            }

            mTabStatusCount = mListTabStatus.Count;
            if (mTabStatusCount > 0)
            {
                int itr = 0;
                mListTab.SelectedIndex = itr;
                CTabstatus tS = new CTabstatus(mListTabStatus[itr]);
                Spin mSpinDefaultTab = base.Find("IDC_SPIN_DefaultTabStops", true) as Spin;
                if (mSpinDefaultTab != null)
                {
                    if (mSpinDefaultTab.Unit == UnitType.UT_CH)
                        mEditTabPos.Text = Twip2Char(tS.position);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_CM)
                        mEditTabPos.Text = Twip2Cm(tS.position);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_MM)
                        mEditTabPos.Text = Twip2mm(tS.position);
                    else if (mSpinDefaultTab.Unit == UnitType.UT_INCH)
                        mEditTabPos.Text = Twip2Inch(tS.position);
                    else
                        mEditTabPos.Text = Twip2mm(tS.position);
                }
                else
                    mEditTabPos.Text = Twip2mm(tS.position);
                // Unlike ListTab_Commanding, this path falls back to mm formatting when no spin
                // exists and still sets the radios.
                mRadioLeft.SelectedIndex = tS.align;
                mRadioNone.SelectedIndex = tS.leader;
            }
            else
            {
                // Emptying the box also disables Set through TextChanged.
                mEditTabPos.Text = "";
            }

            UpdateTabConfigStatus();
        }

        /// <summary>
        /// Adds the row's caption to deleteTabList once, sorts the list as strings and returns all
        /// captions joined by ", ". String sorting is not numeric, so "10 mm" sorts before "5 mm".
        /// </summary>
        private string GetLabelDeleteTab(List listTab, int index)
        {
            string returntext = null;
            Hnc.Controls.Data itemData = listTab.GetItemAt(index);
            if (itemData != null)
            {
                string itemString = itemData.Caption;
                if (!deleteTabList.Contains(itemString))
                {
                    deleteTabList.Add(itemString);
                    deleteTabList.Sort();
                }                    
            }

            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < this.deleteTabList.Count; i++)
            {
                strBuilder.Append(this.deleteTabList[i]);
                if (i != this.deleteTabList.Count - 1)
                    strBuilder.Append(", ");
            }

            returntext = strBuilder.ToString();
            strBuilder = null;
            return returntext;
        }


        /// <summary>
        /// Empties both lists and the deleted-caption list, clears the box and shows the "delete
        /// all" text. allClearState then stops later single clears from overwriting that label.
        /// </summary>
        void AllClear_Commanding(object sender, EventArgs e)
        {   
            if (mListTabStatus.Count > 0)
                mListTabStatus.RemoveRange(0, mListTabStatus.Count);
            
            if (mListTab.ItemsCount > 0)
                mListTab.RemoveAll();

            if (this.deleteTabList.Count > 0)
                this.deleteTabList.Clear();

            mEditTabPos.Text = "";
            mTabStatusCount = 0;
            this.allClearState = true;
            mLabelDeleteTab.Caption = HwordApp.StringManager.GetString("IDS_DELETEALL", false);
            UpdateTabConfigStatus();
        }

        /// <summary>
        /// Text still in the box is committed as a stop first, so a value typed but not Set is
        /// kept, and if it fails to parse the dialog stays open. Since the box usually shows the
        /// selected stop, that stop is re-added within the 25-twip window and takes the current
        /// radio settings.
        /// </summary>
        protected override void OnOK()
        {
            string strPos = mEditTabPos.Text;
           
            if (strPos != null && strPos.Length > 0)
            {
                if (AddTabPosition() == false)
                {
                    return;
                }
            }

            // The old array is always removed before rebuilding, so after clearing all stops the
            // set holds a count of 0 and no array.
            Set.SetInt((int)ItemId.ID_FONT_SIZE, INT_ITEM_TYPE, mFontSize);
            Set.SetInt((int)ItemId.ID_TAB_STATUS_COUNT, INT_ITEM_TYPE, mTabStatusCount); 
            Set.RemoveItem((int)ItemId.ID_SET_TAB_STATUS_ARRAY);
            if (mTabStatusCount > 0
                 && mListTab.ItemsCount > 0
                 && mListTabStatus.Count > 0)
            {
                // One sub-set per stop in list order, with the same three keys InitComponent reads
                // back.
                HncParameterSetModule.HncParameterArray array = new HncParameterSetModule.HncParameterArray(mTabStatusCount);
                if (array != null)
                {
                    for (int i = 0; i < mTabStatusCount; ++i)
                    {
                        HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(7);
                        set.SetInt((int)ItemId.ID_TAB_STATUS_POSITION, INT_ITEM_TYPE, mListTabStatus[i].position);
                        set.SetInt((int)ItemId.ID_TAB_STATUS_ALIGN, INT_ITEM_TYPE, mListTabStatus[i].align);
                        set.SetInt((int)ItemId.ID_TAB_STATUS_LEADER, INT_ITEM_TYPE, mListTabStatus[i].leader);
                       
                        // Each sub-set is disposed right after SetItemSet, and the array after
                        // SetItemArray.
                        array.SetItemSet(i, set);
                        set.Dispose();
                        set = null;
                    }

                    Set.SetItemArray((int)ItemId.ID_SET_TAB_STATUS_ARRAY, array);
                }
                array.Dispose();
                array = null;
            }

            // Base OK handling runs only after the set holds the final values.
            base.OnOK();
        }

        /// <summary>
        /// Clear is enabled only while the list control has rows; this runs after every change to
        /// the list.
        /// </summary>
        void UpdateTabConfigStatus()
        {
            Button btn = base.Find("IDC_BUTTON_Clear", true) as Button;
            if (btn != null)
            {
                if (mListTab.ItemsCount > 0)
                    btn.IsEnabled = true;
                else
                    btn.IsEnabled = false;
            }
        }

        /// <summary>
        /// Passing true enables the leader radios and passing false disables them. When disabling,
        /// None is checked first so the stop gets no leader, then each index in None's sibling list
        /// is set to the given state.
        /// </summary>
        void DisableFillLineButtons(bool isEnable)
        {
            Hnc.Controls.Widgets.Radio radioNone = base.Find("IDC_RADIO_None", true) as Hnc.Controls.Widgets.Radio;
            if (radioNone != null)
            {
                if (!isEnable)
                    radioNone.IsChecked = true;
                IList<Radio> siblings = radioNone.GetSiblings();
                if (siblings != null)
                {
                    for (int i = 0; i < siblings.Count; ++i)
                    {
                        radioNone.SetEnable(i, isEnable);
                    }
                }
            }
        }
        #endregion
    }
}
