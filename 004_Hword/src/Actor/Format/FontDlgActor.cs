/*
 * Moves font settings between the engine's parameter set and the font dialog's set. A fixed id
 * table built in OnCreateParameterSetConverter carries most items in both directions.
 * OnUpdateDlgSet fills dialog items the table lacks (14, 18, 19, 31, 32) from table items (24, 27,
 * 28, 29). OnInit hooks the dialog's FontNameList and ToEngineSet events to this class, so it must
 * run before the dialog can request either. On the way back, ToEngineSet lets OnUpdateEngineSet
 * edit the dialog set before the table converts it.
 */
using Hword.Dlg;
using Hnc.Office.Dlg;


namespace Hword.Actor.Format
{
	internal class FontDlgActor : HwordDlgActor
	{
		/// <summary>
		/// The ordinals 0 to 3 match the integer in dialog item 27. Only BOLD and ITALIC get their
		/// own case in OnUpdateDlgSet.
		/// </summary>
		public enum csFontStyleType
		{
			CSFONTSTYLE_NORMAL,
			CSFONTSTYLE_BOLD,
			CSFONTSTYLE_ITALIC,
			CSFONTSTYLE_BOLD_ITALIC,
		}

		/// <summary>
		/// Each Add links the id given first, which is the id this class reads from the dialog set
		/// (27, 28, 29, 24), with the engine id given third, and converts in both directions.
		/// Dialog ids 14, 18, 19, 31 and 32 are absent, so they exist only as items derived in
		/// OnUpdateDlgSet.
		/// </summary>
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			ParameterSetConverter conv = new ParameterSetConverter(0, SetId);

			conv.Add(0, 1, 513, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(1, 10, 516, 10, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(2, 1, 514, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(3, 1, 515, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(4, 10, 541, 10, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(7, 3, 518, 3, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(8, 3, 519, 3, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(9, 3, 517, 3, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(10, 2, 538, 2, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(11, 5, 537, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(12, 4, 524, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(13, 4, 525, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(15, 4, 526, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(16, 4, 527, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(27, 4, 528, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(20, 4, 529, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(21, 4, 530, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(17, 4, 534, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);

			conv.Add(23, 32768, 523, 32768, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);

			conv.Add(24, 4, 520, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(25, 4, 522, 4, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(26, 32768, 521, 32768, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);

			conv.Add(28, 5, 543, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(29, 5, 544, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			conv.Add(30, 5, 545, 5, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.All);
			return conv;
		}

		protected override bool OnInit(HwordCommand command)
		{
			// The casts require Dlg to be a FontDlg and throw InvalidCastException otherwise. The
			// base result is returned unchanged.
			bool ret = base.OnInit(command);

			((FontDlg)Dlg).FontNameList += GetFontNameList;
			((FontDlg)Dlg).ToEngineSet += ToEngineSet;

			return ret;
		}

		protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			// Cleared here so that the details subclass can set this item to 1 after calling this
			// method.
			dlgSet.SetInt(32, 4, 0);

			// Style 1 sets only flag 18 and style 2 sets only flag 19. Styles 0 and 3, and any
			// other value, clear both. Nothing changes if item 27 is absent.
			int FontStyle = 27;
			if (dlgSet.ItemExist(FontStyle))
			{
				int iStyle = dlgSet.GetInt(FontStyle);
				switch (iStyle)
				{
					case (int)csFontStyleType.CSFONTSTYLE_BOLD:
						dlgSet.SetInt(18, 4, 1);
						dlgSet.SetInt(19, 4, 0);
						break;
					case (int)csFontStyleType.CSFONTSTYLE_ITALIC:// 이탤릭체
						dlgSet.SetInt(18, 4, 0);
						dlgSet.SetInt(19, 4, 1);
						break;
					default:
						dlgSet.SetInt(18, 4, 0);
						dlgSet.SetInt(19, 4, 0);
						break;
				};
			}

			// Missing items count as 0. The Tile and Join pair maps to item 31: (0,0) gives 0,
			// (1,0) gives 1 and (1,1) gives 3. Every other pair, for example (0,1) or (2,0), gives
			// 2.
			int Tile = 0;
			int Join = 0;
			int Tile_id = 28;
			int Join_id = 29;
			if (dlgSet.ItemExist(Tile_id))
			{
				Tile = dlgSet.GetInt(Tile_id);
			}
			if (dlgSet.ItemExist(Join_id))
			{
				Join = dlgSet.GetInt(Join_id);
			}
			if (Tile == 0 && Join == 0)
			{
				dlgSet.SetInt(31, 5, 0);
			}
			else if (Tile == 1 && Join == 1)
			{
				dlgSet.SetInt(31, 5, 3);
			}
			else if (Tile == 1 && Join == 0)
			{
				dlgSet.SetInt(31, 5, 1);
			}
			else
			{
				dlgSet.SetInt(31, 5, 2);
			}

			// A positive color sets flag 14 to 1, and zero or a negative value sets it to 0. An
			// absent item 24 leaves flag 14 untouched.
			int FontColor = 24;
			if (dlgSet.ItemExist(FontColor))
			{
				int iColor = dlgSet.GetInt(FontColor);
				if (iColor > 0)
				{
					dlgSet.SetInt(14, 4, 1);
				}
				else
				{
					dlgSet.SetInt(14, 4, 0);
				}
			}
		}

		/// <summary>
		/// Empty here, so ToEngineSet converts the dialog set as it is; a subclass can override
		/// this to adjust the set first.
		/// </summary>
		protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
		{
		}

		/// <summary>
		/// Handles the dialog's FontNameList request with the font list of whichever frame is
		/// active at call time.
		/// </summary>
		private string[] GetFontNameList()
		{
			return HwordFrameManager.Instance.ActiveFrame.GetFontList();
		}

		/// <summary>
		/// Handles the dialog's ToEngineSet request. OnUpdateEngineSet edits the passed dialog set
		/// in place before conversion, and the dialog receives null when no converter exists.
		/// </summary>
		private HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			OnUpdateEngineSet(dlgSet);

			return ParameterSetConverter != null ? ParameterSetConverter.ToEngineSet(dlgSet) : null;
		}
	}
}
