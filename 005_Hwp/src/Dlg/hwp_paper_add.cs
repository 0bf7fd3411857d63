/*
 * Prompts for the name of a new user-defined paper. The page fills an editable combo with name
 * history loaded through a native call and proposes the first numbered default name not yet in
 * use. On OK it rejects empty, duplicate or "[::]"-containing names, then puts the name first in
 * the history and saves at most 20 names. SetupPaperAddDlg wraps the page, and callers read the
 * chosen name after ShowDialog.
 */
using System;
using System.Collections.Generic;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;

using HncParameterSetModule;


namespace Hwp.Dlg
{
	// ----------------------------------------------------------------------
	// SetupPaperAddDlg_CommonPage
	// ----------------------------------------------------------------------	
	sealed class SetupPaperAddDlg_CommonPage : DialogPage
	{
		AbstractControl m_PaperName;
		
		/// <summary>
		/// Set at the start of every OK attempt, including rejected ones, and returned by
		/// GetPaperName.
		/// </summary>
		string m_PaperNameText;
		
		protected override void OnInitControls(ControlEventManager eventManager)
		{
			base.OnInitControls(eventManager);
			
			m_PaperName = AbstractControlGroup.Get("IDC_COMBO_PAPER_NAME");
			
			// Any change in the name field re-runs OnUpdateUI, which enables OK only for non-empty
			// text.
			eventManager.AddUpdateUI(m_PaperName, null);
		}
		
		protected override void OnInitPage()
		{
			base.OnInitPage();
			
			var paperListMRU = LoadPaperHistory();
			
			var prefix = Resource.GetString("IDS_USERDEFPAPER_PREFIX");
			
			string defaultName = null;
			
			m_PaperName.MaxLength = 50;
			
			// LoadPaperHistory returns null when the native call fails, and the list is then
			// left empty.
			if (paperListMRU != null)
				foreach (var paperName in paperListMRU)
					m_PaperName.AddItem(paperName, null);
			
			// Numbers are tried from 1 upward until the formatted name is unused; if names 1 and 2
			// exist, name 3 is proposed.
			for (int i=1; defaultName==null ; i++)
			{
				defaultName = String.Format(prefix, i);
				
				if (Native.IHwpPaperList.FindUserDefPaper(defaultName) != -1)
					defaultName = null;
			}
			
			m_PaperName.Text = defaultName;
		}

		protected override void OnUpdateUI(string tag)
		{
			var value = m_PaperName.CurrentText;
			
			AbstractControlGroup.Get("IDOK").IsEnabled = value != null && value.Length > 0;
		}
		
		public override bool OnOk()
		{
			m_PaperNameText = m_PaperName.CurrentText;
			
			if (m_PaperNameText == null || m_PaperNameText.Length == 0)
				return false;

			// A name already registered as a user-defined paper shows a warning and keeps the
			// dialog open.
			if (Native.IHwpPaperList.FindUserDefPaper(m_PaperName.CurrentText) != -1)
			{
				var title = Resource.GetString("IDS_USERDEFPAPER");
				var message = Resource.GetString("IDS_ERROR_USERDEFPAPER");

				Engine.Framework.ShowMessageBox(message, title, 0x00000030); // MB_ICONEXCLAMATION
				
				return false;
			}
			
            // 불가능한 문자열이 입력된 경우 에러
            if (m_PaperNameText.Contains("[::]") == true)
            {
                var title = Resource.GetString("IDS_USERDEFPAPER");
                var message = Resource.GetString("IDS_ERROR_USERDEFPAPER_INVALID_STR");

                Engine.Framework.ShowMessageBox(message, title, 0x00000030); // MB_ICONEXCLAMATION

                return false;
            }
            
			// 새로 입력된 문서용지의 이름을 (MRU) 리스트에 추가
			ControlHelper.AddTextToMRUList(m_PaperName, m_PaperNameText, 0);
			
			// 변경된 (MRU) 리스트를 저장
			SavePaperHistory(ControlHelper.ItemsToStringList(m_PaperName));
			
			// The name history is saved before the base page closes the dialog.
			return base.OnOk();
		}
		
		/// <summary>
		/// Returns null when the native call fails, and an empty list when it succeeds without a
		/// name array in item 2.
		/// </summary>
		List<string> LoadPaperHistory()
		{
			var inSet = CreateManagedParameterSet(1);
			var outSet = CreateManagedParameterSet(2);
			
			if (Native.Invoke("LoadPaperHistory", ref inSet, ref outSet) == false)
				return null;
			
			var retval = new List<string>();
			
			if (outSet.ItemExist(2))
			{
				var itemArray = outSet.GetItemArray(2);
				
				if (itemArray != null)
				{
					int count = itemArray.GetCount();
					
					for (int i=0 ; i<count ; i++)
						retval.Add(itemArray.GetString(i));
				}
			}
			
			return retval;
		}
		
		/// <summary>
		/// Item 1 holds the count and item 2 the names, added only when the count is above zero.
		/// The native result is returned but ignored by OnOk.
		/// </summary>
		bool SavePaperHistory(List<string> list)
		{
			var inSet = CreateManagedParameterSet(1);

			// count of history: at most 20 names are kept
			int count = Math.Min(list.Count, 20);
			inSet.SetInt(1, 5, count);
			
			if (count > 0)
			{
				var histItemArray = new HncParameterArray(count);
				
				inSet.SetItemArray(2, histItemArray);
				
				for (int i=0 ; i<count ; i++)
					histItemArray.SetString(i, list[i]);
			}

			return Native.Invoke("SavePaperHistory", inSet, null);
		}
		
		public string GetPaperName()
		{
            return m_PaperNameText;
		}
	}
	
	// ----------------------------------------------------------------------
	// SetupPaperAddDlg
	// ----------------------------------------------------------------------
	sealed class SetupPaperAddDlg : PageDialog
	{
        public SetupPaperAddDlg(Hnc.Controls.Engine engine)
            : base(engine, "hwp_setup_paper_add_dlg.xml", new SetupPaperAddDlg_CommonPage())
        {
        }

        public string GetPaperName()
        {
            // Reads the name from the page given to the base constructor, so it reflects the last
            // OK attempt.
            return (Page as SetupPaperAddDlg_CommonPage).GetPaperName();
        }
	}
}
