/*
 * Shows the mail-merge address block options and ties each control to an item of the dialog's
 * parameter set through Binder, so the checked states and the name format selection go to and from
 * Set. InitComponent runs after the base dialog setup, finds each control by id and skips any
 * control that is missing. The address checkbox decides whether the two country radios are
 * enabled. The radios are not bound: OnOK writes their choice to ID_RegionType by hand, and only
 * while the address box is checked.
 */
using System;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using HncParameterSetModule;

namespace Hword.Dlg
{
    internal sealed class AddressBlockDlg : ParameterSetDlg
    {
        Check insertName;		// 收件人姓名
        List nameType;
        Check insertCompany;		// 公司名
        Check insertAddress;		// 邮政通信地址
        Radio neverInclude;         // 国家/地区
        Radio alwaysInclude;        // 国家/地区
		public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
		public event Func<HncParameterSet, HncParameterSet> ToDlgSet;
        /// <summary>
        /// Guards Dispose, so a second call returns before it touches the events or the base class
        /// again.
        /// </summary>
        bool disposed;

        /// <summary>
        /// Name format samples are added to nameType in this order, so list index i shows entry i,
        /// and the bound selection index refers to this order.
        /// </summary>
        string[] nameTypeList = new String[] { 
                                    "Josh", "Josh Randall Jr.", "Josh Q. Randall Jr.", 
                                    "Joshua", "Joshua Randall Jr.", "Joshua Q. Randall Jr.", 
                                    "Mr. Josh Randall Jr.", "Mr. Josh Q. Randall Jr.", "Mr. Joshua Randall Jr.", 
                                    "Mr. Joshua Q. Randall Jr.", "The Randall Familly", "Josh and Cynthia", 
                                    "Joshua and Cynhtia", "Josh and Cynthia Randall", "Josh Q. and Cynthia Randall", 
                                    "Josh Randall Jr. and Cynthia Smith", "Joshua Randall Jr. and Cynthia Smith", 
                                    "Joshua and Cynthia Randall", "Mr. and Mrs. Josh Randall", "Mr. and Mrs. Joshua Randall",
                                    "Joshua Q. and Cynthia Randall"};

        public enum SetId
        {
            Main,				// 地址块主集合
        }

        // 地址块主集合参数
        public enum ItemId
        {
            None = -1,
            ID_InsertCompany,	// 插入公司名
            ID_InsertAddress,	// 插入收件人地址
            ID_InsertName,		// 插入收件人姓名
            ID_RegionType,		// 国家/地区类型
            ID_FormattedName,	// 姓名格式文本
        }

        /// <summary>
        /// OnOK writes the matching numbers 0 and 1 directly instead of using these names.
        /// </summary>
        public enum RegionType
        {
            NeverInclude,
            AlwaysInclude,
        }

        public AddressBlockDlg(Engine engine)
            : base(engine, "hword_mailmerge_addressblock_dlg.xml")
        {
        }

        /// <summary>
        /// Handlers are removed only on an explicit dispose, and the base class is disposed before
        /// the flag is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.disposed)
                return;

            if (disposing)
            {
                this.UnregisterEvent();
            }

            base.Dispose(disposing);

            this.disposed = true;
        }

        void UnregisterEvent()
        {
            // This removes all handlers from the event delegates.
            this.ToEngineSet = null;
                this.ToDlgSet = null;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
        }

        void InitComponent()
        {
            //收件人姓名
            this.insertName = this.Find("IDC_CHECK_InsertRecipientName", true) as Check;
            if (this.insertName != null)
            {
                Binder.BindCheck(this.insertName, this.Set, (int)ItemId.ID_InsertName, false);
                this.insertName.Commanding += this.InsertName_Commanding;
                this.insertName.IsChecked = true;
            }
            //姓名格式
            this.nameType = this.Find("IDC_LIST_NameType", true) as List;
            if (this.nameType != null)
            {
                foreach (String s in this.nameTypeList)
                {
                    this.nameType.AddItem(new Data(s));
                }
                // The index is set from ID_FormattedName's enum value, which is 4, before the
                // selection is bound with 8 as its fourth argument, so a stored format replaces it.
                this.nameType.SelectedIndex = (int)ItemId.ID_FormattedName;
                Binder.BindSelect(this.nameType, this.Set, (int)ItemId.ID_FormattedName, 8);
            }
            //公司名
            this.insertCompany = this.Find("IDC_CHECK_InsertCompanyName", true) as Check;
            if (this.insertCompany != null)
            {
                // A set without the company item still gets the checkbox bound, but the user
                // cannot change it.
                if (!this.Set.ItemExist((int)ItemId.ID_InsertCompany))
                {
                    this.insertCompany.IsEnabled = false;
                }
                Binder.BindCheck(this.insertCompany, this.Set, (int)ItemId.ID_InsertCompany, false);
            }
            //邮政通信地址
            this.insertAddress = this.Find("IDC_CHECK_InsertPostalAddress", true) as Check;
            if (this.insertAddress != null)
            {
                Binder.BindCheck(this.insertAddress, this.Set, (int)ItemId.ID_InsertAddress, false);
                this.insertAddress.Commanding += this.InsertAddress_Commanding;
                this.insertAddress.IsChecked = true;
            }
            //国家/地区
            this.neverInclude = this.Find("IDC_RADIO_NeverIncludeCountry", true) as Radio;
            // Both radios must be looked up before the call below, which sets their enabled state
            // from the address checkbox and from whether the set has ID_RegionType.
            this.alwaysInclude = this.Find("IDC_RADIO_AlwaysIncludeCountry", true) as Radio;
            //初始化
            this.InsertAddress_Commanding(this.insertAddress, null);

        }

        protected override void OnOK()
        {
            // The region choice is saved only while the address box is checked: neverInclude
            // checked stores 0, and anything else, including neither radio checked, stores 1.
            if(this.insertAddress.IsChecked == true)
            {
                this.Set.SetUInt((int)ItemId.ID_RegionType, 9, (uint)((this.neverInclude.IsChecked == true) ? 0 : 1));
            }
            
            base.OnOK();
        }

        private void InsertName_Commanding(object sender, EventArgs e)
        {
            // IsChecked is nullable, so an indeterminate state counts as unchecked and disables
            // the format list.
            this.nameType.IsEnabled = ((this.insertName.IsChecked == true) ? true : false);
        }

        private void InsertAddress_Commanding(object sender, EventArgs e)
        {
            // 无国家地区类型参数，禁用选项
            if (!this.Set.ItemExist((int)ItemId.ID_RegionType))
            {
                this.neverInclude.IsEnabled = false;
                this.alwaysInclude.IsEnabled = false;
                return;
            }
            this.neverInclude.IsEnabled = ((this.insertAddress.IsChecked == true) ? true : false);
            this.alwaysInclude.IsEnabled = ((this.insertAddress.IsChecked == true) ? true : false);
        }
    }
}
