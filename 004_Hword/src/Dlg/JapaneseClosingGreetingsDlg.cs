/*
 * Dialog for picking a Japanese closing greeting. A fixed list of phrases fills a list control,
 * and choosing a row copies its text into an edit bound to the parameter set item ID_GreetingText.
 * The greeting confirmed with OK is stored as an application property. On the next opening that
 * greeting is preselected if it is one of the fixed phrases, and otherwise it is appended as an
 * extra row.
 */
namespace Hword.Dlg
{
    using System;

    /// <summary>
    /// Hword.Dlg.JapaneseClosingGreetingsDlg
    /// </summary>
    internal sealed class JapaneseClosingGreetingsDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        /// <summary>
        /// 인사말 편집 컨트롤
        /// </summary>
        private Hnc.Controls.Widgets.Edit greetingEdit;

        /// <summary>
        /// Talretec.Controls.Widgets.List
        /// </summary>
        private Hnc.Controls.Widgets.List greetingList;

        /// <summary>
        /// string[]
        /// </summary>
        private string[] closingGreetings = new string[]
        {
            "まずは右まで。",
            "まずは用件のみ。",
            "乱筆お許しください。",
            "乱筆乱文ご容赦。",

            "ご自愛のほど祈ります。",
            "ご健康にはくれぐれもお気を付けください。",
            "お元気でご活躍ください。",
            "ご健康とご活躍を祈ります。",

            "今後ともご指導、ご鞭撻を賜りますよう、よろしくお願い申し上げます。",
            "引き続き倍旧のご厚情を賜りたく、切にお願い申し上げます。",
            "末筆ながらご一同様にくれぐれもよろしく申し上げてください。",
            "奥様へよろしくお伝えください。",

            "ご返事お待ち申し上げております。",
            "ご返事いただければ幸せです。",
            "お手数ながらご返事をお願い申し上げます。",
            "いずれまたお便りします。",
            "近日中にお目にかかって申し上げます。"
        };

        /// <summary>
        /// Item Id
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// 현재 Item이 존재하지 않음
            /// None
            /// </summary>
            None = -1,
            /// <summary>
            /// greetingEdit와 연결된 텍스트
            /// </summary>
            ID_GreetingText
        }

        /// <summary>
        /// Set ID
        /// </summary>
        public enum SetId
        {
            /// <summary>
            /// Do not change!
            /// </summary>
            Main
        }

        /// <summary>
        ///  대화상자의 새 인스턴스를 생성합니다.
        ///  JapaneseClosingGreetingsDlg
        /// </summary>
        /// <param name="engine"> Engine 인스턴스 </param>
        public JapaneseClosingGreetingsDlg(Hnc.Controls.Engine engine)
            : base(engine, "hword_japanese_closing_greetings_dlg.xml")
        {
        }

        /// <summary>
        /// 컨트롤들을 초기화 합니다.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
        }

        /// <summary>
        /// 대화상자 컨트롤 초기화
        /// </summary>
        private void InitComponent()
        {
            this.greetingEdit = this.Find("IDC_EDIT_Greeting") as Hnc.Controls.Widgets.Edit;
            if( null != this.greetingEdit )
            {
                // The edit is the only control bound to the parameter set; the list only feeds
                // text into it.
                Hnc.Office.Dlg.Binder.BindEdit(this.greetingEdit, this.Set, (int)ItemId.ID_GreetingText);
            }

            this.greetingList = this.Find("IDC_LIST_Greeting") as Hnc.Controls.Widgets.List;
            if( null != this.greetingList )
            {
                // Phrases are added in array order, so the list rows follow the order of
                // closingGreetings.
                foreach (string greeting in this.closingGreetings)
                {
                    this.greetingList.AddItem(new Hnc.Controls.Data(greeting));
                }

                this.greetingList.Commanding += new EventHandler(GreetingList_Commanding);

                // Read back the greeting that OnOK saved the last time the dialog was confirmed.
                string mruGreeting = HwordApp.Instance.EngineSiteProxy.GetProperty(HwordDefine.HwordCoreDef.Options.MRU_JAPANESE_CLOSING_GREETINGS);
                int index = this.greetingList.GetFirstItemIndex(mruGreeting);
                // A saved greeting that is not in the list gives -1, so row 0 is selected instead.
                // For example, a hand-typed greeting selects the first phrase and is then appended
                // as the last row, but that new row is not selected.
                this.greetingList.SelectedIndex =  (-1 == index) ? 0 : index;
                if (-1 == index && mruGreeting.Length > 0)
                {
                    this.greetingList.AddItem(new Hnc.Controls.Data(mruGreeting));
                }

                // Called directly so the edit shows the selected row at once without waiting for a
                // list event; the handler ignores its arguments, so null is passed.
                this.GreetingList_Commanding(null, null);
            }
        }

        /// <summary>
        /// 대화상자 OK버튼 눌림
        /// </summary>
        protected override void OnOK()
        {
            // Stores whatever the edit holds, including text typed by hand, so the next opening
            // can look it up in the list.
            HwordApp.Instance.EngineSiteProxy.SetProperty(HwordDefine.HwordCoreDef.Options.MRU_JAPANESE_CLOSING_GREETINGS, this.greetingEdit.Text);

            base.OnOK();
        }

        /// <summary>
        /// Talretec.Controls.Widgets.List.Callback
        /// </summary>
        /// <param name="sender">시발자</param>
        /// <param name="e">파라미터</param>
        private void GreetingList_Commanding(object sender, System.EventArgs e)
        {
            // Replaces any typed text with the caption of the selected row, and selecting it all
            // lets the next keystroke overwrite it.
            this.greetingEdit.Text = this.greetingList.SelectedItem.Caption;
            this.greetingEdit.SelectAll();
        }
    }
}
