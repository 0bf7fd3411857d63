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
        internal sealed class JapaneseGreetingsDlg : Hnc.Office.Dlg.ParameterSetDlg
        {
            // 子コントロール
            private Hnc.Controls.Widgets.Combo monthGreetingCombo;
            /// <summary>
            /// Builds a three-part Japanese letter opening from a seasonal phrase for a month, a
            /// prosperity greeting and a thanks line. Each part is picked from a list, and the
            /// selection is copied into an editable box beside it. OnInitDialog fills the twelve
            /// month tables before InitComponent wires the controls, because ChangeMonthGreetings
            /// indexes those tables with the month combo's selection. Each list opens on the text
            /// last saved in a document variable, or on its first entry. OnOK saves the three edit
            /// texts back to those variables and writes their concatenation into the Main item of
            /// Set, leaving out the seasonal part when its list is on the none entry.
            /// </summary>
            private Hnc.Controls.Widgets.Edit monthGreetingEdit;
            /// <summary>
            /// Holds the none entry at row 0 followed by the phrases of the month chosen in the
            /// combo, so row n shows monthGreetings[month][n - 1]; it is rebuilt whenever the month
            /// changes.
            /// </summary>
            private Hnc.Controls.Widgets.List monthGreetingList;
            /// <summary>
            /// OnOK saves and joins the text of this box, not the list caption, so anything typed
            /// over a selection is kept.
            /// </summary>
            private Hnc.Controls.Widgets.Edit greetingEdit;
            private Hnc.Controls.Widgets.List greetingList;
            private Hnc.Controls.Widgets.Edit appreciationEdit;
            private Hnc.Controls.Widgets.List appreciationList;

            // 月ごとの時候のあいさつ
            private string noneGreetings = "（なし）";
            /// <summary>
            /// Twelve slots, index 0 for month 1 through index 11 for month 12, matching the combo
            /// items "1" to "12" by position; every slot stays null until InitMonthGreetings runs.
            /// </summary>
            private string[][] monthGreetings = new string[12][];

            // あいさつ
            private string[] greetings = new string[]
            {
                "貴社ますますご盛栄のこととお慶び申し上げます。",
                "貴社ますますご清祥のこととお慶び申し上げます。",
                "貴社いよいよご清栄のこととお慶び申し上げます。",
                "貴社いよいよご清祥のこととお慶び申し上げます。",
                "貴社ますますご繁栄のこととお慶び申し上げます。",
                "貴社いよいよご隆盛のこととお慶び申し上げます。",
                "貴社ますます御隆昌にてお慶び申し上げます。",
                "貴店ますますご発展のこととお慶び申し上げます。",
                "貴行ますますご清栄のこととお慶び申し上げます。",
                "ますます御健勝のこととお慶び申し上げます。",
                "時下ますますご清祥の段、お慶び申し上げます。"
            };

            // お礼
            private string[] appreciations = new string[]
			{
                "平素は格別のご高配を賜り、厚く御礼申し上げます。",
                "日頃は大変お世話になっております。",
                "平素は格別のお引き立てをいただき、厚く御礼申し上げます。",
                "平素は格別のお引き立てを賜り、ありがたく厚く御礼申し上げます。",
                "平素は当店を御利用いただき御厚情のほど、心より御礼申し上げます。",
                "毎々格別のご愛顧を賜り、厚く御礼申し上げます。",
                "平素はひとかたならぬ御愛顧を賜り、厚く御礼申し上げます。",
                "平素はひとかたならぬ御愛顧を賜り、ありがとうございます。",
                "平素は格別のご厚誼にあずかり、厚く御礼申し上げます。",
                "日頃は格別のお引き立てをいただき、ありがたく御礼申し上げます。",
                "毎度格別のお引き立てを賜り、厚く御礼申し上げます。"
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
                /// <summary>
                /// OnOK stores the finished greeting under this id, value 0.
                /// </summary>
                Main, // メイン
            }

            /// <summary>
            /// Only passes the layout resource name to the base dialog; the controls are looked up
            /// later, in InitComponent.
            /// </summary>
            public JapaneseGreetingsDlg(Hnc.Controls.Engine engine)
                : base(engine, "hword_japanese_greetings_dlg.xml")
			{
            }

            // ・ダイアログ
            protected override void OnInitDialog()
            {
				base.OnInitDialog();
				// This must run before InitComponent, which calls ChangeMonthGreetings; that
				// method reads monthGreetings[month] and would find a null slot otherwise.
				InitMonthGreetings();
                InitComponent();
            }

			/// <summary>
			/// Fills each of the twelve slots with that month's phrases; the lists hold from 7 to
			/// 12 entries, and each phrase already ends with 、 so OnOK can join it directly to the
			/// greeting.
			/// </summary>
			private void InitMonthGreetings()
			{
				monthGreetings[0] = new string[]
				{
                    "新春の候、",
                    "初春の候、",
                    "頌春の候、",
                    "厳寒の候、",
                    "厳冬の候、",
                    "中冬の候、",
                    "寒冷の候、",
                    "麗春の候、",
                    "大寒のみぎり、",
                    "酷寒のみぎり、",
                    "寒さ厳しき季節、"
				};
				monthGreetings[1] = new string[]
				{
                    "余寒の候、",
                    "春寒の候、",
                    "晩冬の候、",
                    "向春の候、",
                    "解氷の候、",
                    "梅花の候、",
                    "余寒なお厳しき折、"
				};
				monthGreetings[2] = new string[]
				{
                    "早春の候、",
                    "春寒の候、",
                    "孟春の候、",
                    "春雨降りやまぬ候、",
                    "浅春のみぎり、",
                    "春寒しだいに緩むころ、",
                    "冬の名残のまだ去りやらぬ時候、",
                    "春光天地に満ちて快い時候、",
                    "春分の季節、",
                    "春色のなごやかな季節、"
                };
				monthGreetings[3] = new string[]
				{
                    "陽春の候、",
                    "春暖の候、",
                    "軽暖の候、",
                    "麗春の候、",
                    "春暖快適の候、",
                    "桜花爛漫の候、",
                    "花信相次ぐ候、",
                    "春眠暁を覚えずの候、",
                    "仲春四月、",
                    "春たけなわの今日この頃、"
                };
				monthGreetings[4] = new string[]
				{
                    "新緑の候、",
                    "薫風の候、",
                    "初夏の候、",
                    "立夏の候、",
                    "暮春の候、",
                    "老春の候、",
                    "晩春の候、",
                    "軽暑の候、",
                    "惜春のみぎり、",
                    "若葉の鮮やかな季節、"
                };
				monthGreetings[5] = new string[]
				{
                    "梅雨の候、",
                    "初夏の候、",
                    "短夜の候、",
                    "五月雨の候、",
                    "長雨の候、",
                    "薄暑の候、",
                    "向夏の候、",
                    "麦秋の候、",
                    "向暑のみぎり、",
                    "若鮎おどる季節、"
                };
				monthGreetings[6] = new string[]
				{
                    "猛暑の候、",
                    "酷暑の候、",
                    "炎暑の候、",
                    "盛夏の候、",
                    "大暑の候、",
                    "灼熱の候、",
                    "炎熱のみぎり、",
                    "甚暑のみぎり、",
                    "三伏のみぎり、",
                    "暑さ厳しき折から、"
                };
				monthGreetings[7] = new string[]
				{
                    "残暑の候、",
                    "残炎の候、",
                    "残夏の候、",
                    "暮夏の候、",
                    "季夏の候、",
                    "新涼の候、",
                    "秋暑厳しき候、",
                    "晩夏のみぎり、",
                    "処暑のみぎり、",
                    "残暑厳しき折から、"
                };
				monthGreetings[8] = new string[]
				{
                    "初秋の候、",
                    "仲秋の候、",
                    "錦秋の候、",
                    "寒露の候、",
                    "黄葉の候、",
                    "秋雨の候、",
                    "金風の候、",
                    "秋晴れの候、",
                    "菊薫る候、",
                    "秋たけなわの候、",
                    "紅葉の季節、",
                    "秋冷の心地よい季節、"
                };
				monthGreetings[9] = new string[]
				{
                    "秋冷の候、",
                    "仲秋の候、",
                    "錦秋の候、",
                    "寒露の候、",
                    "黄葉の候、",
                    "秋雨の候、",
                    "金風の候、",
                    "秋晴れの候、",
                    "菊薫る候、",
                    "秋たけなわの候、",
                    "紅葉の季節、",
                    "秋冷の心地よい季節、"
                };
				monthGreetings[10] = new string[]
				{
                    "晩秋の候、",
                    "暮秋の候、",
                    "向寒の候、",
                    "深冷の候、",
                    "菊花の候、",
                    "紅葉の候、",
                    "初霜の候、",
                    "氷雨の候、",
                    "枯れ葉舞う季節、"
                };
				monthGreetings[11] = new string[]
				{
                    "寒冷の候、",
                    "師走の候、",
                    "初冬の候、",
                    "寒気の候、",
                    "霜気の候、",
                    "霜寒の候、",
                    "季冬の候、",
                    "歳晩の候、",
                    "歳末ご多忙の折、",
                    "心せわしい年の暮れ、"
                };
			}

            /// <summary>
            /// Each control is looked up by its layout id and skipped when absent. The month combo
            /// is set up first because ChangeMonthGreetings reads its SelectedIndex. Each edit box
            /// is found before its list, so the handler call that closes each block can fill it.
            /// </summary>
            private void InitComponent()
            {
                monthGreetingCombo = this.Find("IDC_COMBO_MonthGreeting", true) as Hnc.Controls.Widgets.Combo;
				if (monthGreetingCombo != null) {
					for (int i = 1; i <= 12; ++i) {
						monthGreetingCombo.AddItem(new Hnc.Controls.Data(i.ToString()));
					}
					// DateTime.Now.Month runs from 1 to 12, so in March this selects index 2,
					// which is the item "3" and the table monthGreetings[2].
					monthGreetingCombo.SelectedIndex = (int)DateTime.Now.Month - 1;
					monthGreetingCombo.Commanding += new System.EventHandler(MonthGreetingCombo_Commanding);
				}

                monthGreetingEdit = this.Find("IDC_EDIT_MonthGreeting", true) as Hnc.Controls.Widgets.Edit;

				monthGreetingList = this.Find("IDC_LIST_MonthGreeting", true) as Hnc.Controls.Widgets.List;
				if (monthGreetingList != null) {
					monthGreetingList.Commanding += new System.EventHandler(MonthGreetingList_Commanding);

					// The list is built for the current month before the saved text is searched,
					// so the search only sees this month's phrases and the none entry.
					ChangeMonthGreetings();

                    // A saved phrase from another month, or one the user typed, is not found here.
                    // The list then stays on index 0, the none entry, and the saved text is
                    // appended as a last item so it can still be picked. An empty saved text adds
                    // nothing.
                    string monthGreetingText = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_JapaneseMonthGreetingText);
					int monthGreetingTextIndex = monthGreetingList.GetFirstItemIndex(monthGreetingText);
					monthGreetingList.SelectedIndex = (monthGreetingTextIndex != -1) ? monthGreetingTextIndex : 0;
					if (monthGreetingTextIndex == -1 && monthGreetingText.Length > 0) {
						monthGreetingList.AddItem(new Hnc.Controls.Data(monthGreetingText));
					}
					// Called directly with null arguments to copy the selected caption into
					// monthGreetingEdit; the handler does not use either argument.
					MonthGreetingList_Commanding(null, null);
				}

				greetingEdit = this.Find("IDC_EDIT_Greeting", true) as Hnc.Controls.Widgets.Edit;

                greetingList = this.Find("IDC_LIST_Greeting", true) as Hnc.Controls.Widgets.List;
				if (greetingList != null) {
					// The eleven fixed greetings are added in array order, so a saved custom text
					// appended below always comes after them.
					foreach (string greeting in greetings) {
						greetingList.AddItem(new Hnc.Controls.Data(greeting));
					}
					greetingList.Commanding += new System.EventHandler(GreetingList_Commanding);

                    // Uses the same restore rule as the month list: a matching saved text is
                    // selected; otherwise index 0 is selected and a non-empty unmatched text is
                    // appended at the end.
                    string greetingText = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_JapaneseGreetingText);
					int greetingTextIndex = greetingList.GetFirstItemIndex(greetingText);
					greetingList.SelectedIndex = (greetingTextIndex != -1) ? greetingTextIndex : 0;
					if (greetingTextIndex == -1 && greetingText.Length > 0) {
						greetingList.AddItem(new Hnc.Controls.Data(greetingText));
					}
					GreetingList_Commanding(null, null);
				}

				appreciationEdit = this.Find("IDC_EDIT_Appreciation", true) as Hnc.Controls.Widgets.Edit;

                appreciationList = this.Find("IDC_LIST_Appreciation", true) as Hnc.Controls.Widgets.List;
				if (appreciationList != null) {
					foreach (string appreciation in appreciations) {
						appreciationList.AddItem(new Hnc.Controls.Data(appreciation));
					}
					appreciationList.Commanding += new System.EventHandler(AppreciationList_Commanding);

                    // Restores the thanks line the same way; the handler call below then copies
                    // the selected caption into appreciationEdit.
                    string appreciationText = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)DocumentVariable.vt_HNC_JapaneseAppreciationText);
					int appreciationTextIndex = appreciationList.GetFirstItemIndex(appreciationText);
					appreciationList.SelectedIndex = (appreciationTextIndex != -1) ? appreciationTextIndex : 0;
					if (appreciationTextIndex == -1 && appreciationText.Length > 0) {
						appreciationList.AddItem(new Hnc.Controls.Data(appreciationText));
					}
					AppreciationList_Commanding(null, null);
				}
			}

			/// <summary>
			/// Reads all three edit boxes with no null check, so the layout must provide every one
			/// of them.
			/// </summary>
			protected override void OnOK()
			{
                // Saving these values lets the next opening of the dialog preselect them. A saved
                // （なし） matches index 0 again on the next opening.
                HwordApp.Instance.EngineSiteProxy.SetProperty((uint)DocumentVariable.vt_HNC_JapaneseMonthGreetingText, monthGreetingEdit.Text);
                HwordApp.Instance.EngineSiteProxy.SetProperty((uint)DocumentVariable.vt_HNC_JapaneseGreetingText, greetingEdit.Text);
                HwordApp.Instance.EngineSiteProxy.SetProperty((uint)DocumentVariable.vt_HNC_JapaneseAppreciationText, appreciationEdit.Text);

                string text;
                // Index 0 is the none entry, so the seasonal part is dropped whatever its edit box
                // holds. With 新春の候、 selected, the result starts 新春の候、貴社ますますご盛栄… when the first
                // greeting is chosen; with none selected, it starts directly with the greeting.
                if (monthGreetingList.SelectedIndex == 0)
                {
					text = greetingEdit.Text + appreciationEdit.Text;
                }
                else
                {
					text = monthGreetingEdit.Text + greetingEdit.Text + appreciationEdit.Text;
                }

				Set.SetString((int)SetId.Main, text);

				base.OnOK();
			}

			/// <summary>
			/// Clears the list and rebuilds it for the combo's month, with the none entry at index
			/// 0, and selects that entry. Needs monthGreetingCombo, monthGreetingList and a filled
			/// monthGreetings; it leaves monthGreetingEdit unchanged.
			/// </summary>
			private void ChangeMonthGreetings()
			{
				monthGreetingList.RemoveAll();

				int month = monthGreetingCombo.SelectedIndex;

				monthGreetingList.AddItem(new Hnc.Controls.Data(noneGreetings));
				foreach (string greeting in monthGreetings[month]) {
					monthGreetingList.AddItem(new Hnc.Controls.Data(greeting));
				}
				monthGreetingList.SelectedIndex = 0;
			}

			private void MonthGreetingCombo_Commanding(object sender, System.EventArgs e)
			{
				ChangeMonthGreetings();
			}

			/// <summary>
			/// Copies the selected row's caption into the edit box and selects all of it, so typing
			/// replaces the whole phrase. It needs a selection, which ChangeMonthGreetings always
			/// leaves at index 0.
			/// </summary>
			private void MonthGreetingList_Commanding(object sender, System.EventArgs e)
			{
				monthGreetingEdit.Text = monthGreetingList.SelectedItem.Caption;
				monthGreetingEdit.SelectAll();
			}

			private void GreetingList_Commanding(object sender, System.EventArgs e)
			{
				// Same copy-and-select step for the prosperity greeting.
				greetingEdit.Text = greetingList.SelectedItem.Caption;
				greetingEdit.SelectAll();
			}

			private void AppreciationList_Commanding(object sender, System.EventArgs e)
			{
				// Same copy-and-select step for the thanks line.
				appreciationEdit.Text = appreciationList.SelectedItem.Caption;
				appreciationEdit.SelectAll();
			}
        }
    } // namespace Dlg
} // namespace Hword
