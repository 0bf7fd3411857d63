/*
 * Fills the mail-merge greeting line dialog. Four combos, for the salutation, the name format, the
 * closing punctuation and a default greeting, are found by name and given their entries, with the
 * salutation entries chosen by culture name. Only the name format combo is bound to the parameter
 * set. OnOK copies the text of the other three into string items unless their third entry, the
 * localized none string, is selected, and then closes through the base OnOK. Dispose clears the
 * two Func events once, guarded by a flag.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
	/// <summary>
	/// [hword] 인사말 줄 dialog
	/// </summary>
	internal sealed class GreetingLineDlg : ParameterSetDlg
	{
		
		public enum SetId : int
		{
			Main = 0,
		}

		private Combo greetingTypeFirst;

		private Combo greetingTypeSecond;

		private Combo greetingTypeThird;

		private Combo defaultGreeting;

		private bool disposed;
		
		public enum ItemId : int
		{
			None = -1,
			ID_GreetingFirst = 0,
			ID_GreetingSecond = 1,
			ID_GreetingThird = 2,
			ID_DefaultGreeting = 3,
		}

		/// <summary>
		/// Sample name formats listed in the second combo, in the same order as the combo's items.
		/// </summary>
		private string[] greetingName = { "Mr.Randall",
											  "Mr.and Mrs.Randall",
											  "Mr.Joshua Randall Jr.",
											  "Mr.Josh Randall Jr.",
										  	  "Joshua Randall Jr.",
											  "Josh Randall Jr.",
											  "Joshua and Cynthia Randall",
											  "Josh and Cynthia Randall",
											  "Joshua",
											  "Josh",
											  "Joshua and Cynthia",
											  "Josh and Cynthia"};

		

		public event Func<HncParameterSet, HncParameterSet> ToEngineSet;
		public event Func<HncParameterSet, HncParameterSet> ToDlgSet;


		/// <summary>
		/// 생성자
		/// </summary>
		///
		public GreetingLineDlg(Engine engine)
			:base(engine, "hword_mailmerge_greeting_dlg.xml")
		{
		}

		protected override void Dispose(bool disposing)
		{
			// A repeated call returns at once, so the events are cleared and the base dispose runs
			// only once.
			if (disposed)
				return;

			if (disposing)
			{
				// Subscribers are dropped only when disposing is true.
				UnregisterEvent();
			}
			base.Dispose(disposing);

			disposed = true;
		}

		private void UnregisterEvent()
		{
			// Assigning null inside the class removes every subscriber of each event.
			ToEngineSet = null;
			ToDlgSet = null;
		}

		/// <summary>
		/// 다이얼로그가 시작될 때 초기화한다.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			this.InitComponent();
		}

		/// <summary>
		/// 다이얼로그가 시작될 때  widget 을 초기화한다.
		/// </summary>
		private void InitComponent()
		{
			this.greetingTypeFirst = this.Find("IDC_COMBO_FirstGreeting", true) as Combo;

			if (greetingTypeFirst != null)
			{
                // A "ja-JP" culture gets two Japanese honorifics in place of "Dear" and "To". In
                // either case the list ends with the localized none entry at index 2.
                string cultureName = Engine.PathManager.CultureName;
                if (!string.IsNullOrEmpty(cultureName) && cultureName.Equals("ja-JP"))
                {
                    greetingTypeFirst.AddItem(new Hnc.Controls.Data("様", null, null));
                    greetingTypeFirst.AddItem(new Hnc.Controls.Data("殿", null, null));
                }
                else
                {
                    greetingTypeFirst.AddItem(new Hnc.Controls.Data("Dear", null, null));
                    greetingTypeFirst.AddItem(new Hnc.Controls.Data("To", null, null));
                }

				greetingTypeFirst.AddItem(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_GREETING_NONE", false), null, null));
				greetingTypeFirst.SelectedIndex = 0;
			}

			this.greetingTypeSecond = this.Find("IDC_COMBO_SecondGreeting", true) as Combo;

			if (greetingTypeSecond != null)
			{
				foreach (string content in greetingName)
					greetingTypeSecond.AddItem(new Hnc.Controls.Data(content, null, null));

				// This runs before the binding, so the fifth entry of greetingName is only the
				// default that the binding may replace with a stored selection.
				greetingTypeSecond.SelectedIndex = 4;
				Binder.BindSelect(greetingTypeSecond, Set, (int)ItemId.ID_GreetingSecond, 6);
			}

			this.greetingTypeThird = this.Find("IDC_COMBO_ThirdGreeting", true) as Combo;

			if (greetingTypeThird != null)
			{
				greetingTypeThird.AddItem(new Hnc.Controls.Data(",", null, null));
				greetingTypeThird.AddItem(new Hnc.Controls.Data(":", null, null));
				greetingTypeThird.AddItem(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_GREETING_NONE", false), null, null));
				greetingTypeThird.SelectedIndex = 0;
			}

			this.defaultGreeting = this.Find("IDC_COMBO_DefaultGreeting", true) as Combo;

			if (defaultGreeting != null)
			{
				defaultGreeting.AddItem(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_GREETING_DEFAULT_TYPE_01", false), null, null));
				defaultGreeting.AddItem(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_GREETING_DEFAULT_TYPE_02", false), null, null));
				defaultGreeting.AddItem(new Hnc.Controls.Data(Engine.StringManager.GetString("IDS_GREETING_NONE", false), null, null));
				defaultGreeting.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// OnOK
		/// </summary>
		protected override void OnOK()
		{
			// Index 2 is the none entry in all three lists. Choosing it skips the write and leaves
			// that item in the set as it was.
			if (greetingTypeFirst.SelectedIndex != 2)
				this.Set.SetString((int)ItemId.ID_GreetingFirst, greetingTypeFirst.Text);

			if (greetingTypeThird.SelectedIndex != 2)
				this.Set.SetString((int)ItemId.ID_GreetingThird, greetingTypeThird.Text);

			if (defaultGreeting.SelectedIndex != 2)
				this.Set.SetString((int)ItemId.ID_DefaultGreeting, defaultGreeting.Text);

			base.OnOK();
		}
		

	}
}
