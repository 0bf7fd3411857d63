// 自動生成される using ディレクティブ
using System;
using System.Collections.Generic;
using System.Windows;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using HwordAppModule;

#pragma warning disable 1591

namespace Hword
{
    namespace Dlg
    {
        // ダイアログ クラス
        internal sealed class JapaneseOpeningGreetingsDlg : Hnc.Office.Dlg.ParameterSetDlg
        {
            /// <summary>
            /// Lets the user pick or type the phrase that opens a Japanese letter body. The edit
            /// box is tied to the Main item of Set through Binder.BindEdit, and choosing a row in
            /// the list copies its caption into that box. The list opens on the phrase saved in a
            /// document variable, and OnOK stores the edit's text back there before base.OnOK runs.
            /// </summary>
            private Hnc.Controls.Widgets.Edit greetingEdit;
            private Hnc.Controls.Widgets.List greetingList;

            // あいさつ
            private string[] openingGreetings = new string[]
			{
                "さて",
                "ところで",
                "他でもございませんが",
                "誠に恐縮ですが",
                "実はお願いがあるのですが",
                "早速ですが",
			};

            // アイテム リソース ID
            public enum ItemId
            {
                None = -1, 		// 未定義

                /// <summary>
                /// Follows None = -1, so its value is 0.
                /// </summary>
                ID_GreetingText, // テキスト
            }

            // パラメータ セット リソース ID
            public enum SetId
            {
                Main, // メイン
            }

            public JapaneseOpeningGreetingsDlg(Hnc.Controls.Engine engine)
                : base(engine, "hword_japanese_opening_greetings_dlg.xml")
			{
            }

            // ・ダイアログ
            protected override void OnInitDialog()
            {
                base.OnInitDialog();
                InitComponent();
            }

            private void InitComponent()
            {
                greetingEdit = this.Find("IDC_EDIT_Greeting", true) as Hnc.Controls.Widgets.Edit;
				if (greetingEdit != null) {
					// OnOK writes nothing into Set itself; the Main item is connected to this edit
					// here instead.
					Hnc.Office.Dlg.Binder.BindEdit(greetingEdit, Set, (int)SetId.Main);
				}
				
                greetingList = this.Find("IDC_LIST_Greeting", true) as Hnc.Controls.Widgets.List;
				if (greetingList != null) {
					foreach (string greeting in openingGreetings) {
						greetingList.AddItem(new Hnc.Controls.Data(greeting));
					}
					greetingList.Commanding += new System.EventHandler(GreetingList_Commanding);

                    // A saved phrase found in the list is selected. Otherwise index 0 is selected
                    // and a non-empty unmatched text is appended at the end. The handler call that
                    // follows replaces whatever the bound edit held with the selected caption.
                    string greetingText = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_JapaneseOpeningText);
					int greetingTextIndex = greetingList.GetFirstItemIndex(greetingText);
					greetingList.SelectedIndex = (greetingTextIndex != -1) ? greetingTextIndex : 0;
					if (greetingTextIndex == -1 && greetingText.Length > 0) {
						greetingList.AddItem(new Hnc.Controls.Data(greetingText));
					}
					GreetingList_Commanding(null, null);
                }
            }
            
            protected override void OnOK()
			{
                // greetingEdit is read with no null check, so the layout has to contain
                // IDC_EDIT_Greeting.
                HwordApp.Instance.EngineSiteProxy.SetProperty((uint)DocumentVariable.vt_HNC_JapaneseOpeningText, greetingEdit.Text);

				base.OnOK();
            }

			private void GreetingList_Commanding(object sender, System.EventArgs e)
			{
				// Selecting all the text means typing replaces the whole chosen phrase.
				greetingEdit.Text = greetingList.SelectedItem.Caption;
				greetingEdit.SelectAll();
			}
        }
    } // namespace Dlg
} // namespace Hword
