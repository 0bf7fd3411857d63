/*
 * Converts the tab dialog's settings to and from the engine set with a hand-written converter.
 * ToDlgSet copies three single items. When engine item 513 is positive, it also rebuilds engine
 * array 512 as dialog array 0, made of sets with id 7. ToEngineSet reverses the mapping. Within
 * each tab entry the third value is re-encoded: engine 6 shows as dialog 4, and dialog 4 always
 * returns as 6.
 */
using Hnc.Office.Dlg;


namespace Hword.Actor.Format
{
	internal class TabConfigDlgActor : HwordDlgActor
	{
		public enum alignID
		{
			ALIGN_LEFT,
			ALIGN_CENTER,
			ALIGN_RIGHT,
			ALIGN_DECIMAL,
			ALIGN_BAR,
			ALIGN_COUNT,
		}

		public enum leadID
		{
			LEAD_NONE,
			LEAD_DOTS,
			LEAD_HYPHENS,
			LEAD_UNDERLINE,
			LEAD_UPDOTS,
			LEAD_COUNT,
		}


		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			return new TabConfigDlgParameterSetConverter(0, SetId);
		}

		private class TabConfigDlgParameterSetConverter : IParameterSetConverter
		{
			private int dlgSetId;
			private int engineSetId;

			public TabConfigDlgParameterSetConverter(int dlgSetId, int engineSetId)
			{
				this.dlgSetId = dlgSetId;
				this.engineSetId = engineSetId;
			}

			public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
			{
				HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

				int defValue = engineSet.GetInt(518);
				dlgSet.SetInt(6, 5, defValue);
				int iValue;
				if (engineSet.ItemExist(517))
				{
					iValue = engineSet.GetInt(517);
					dlgSet.SetInt(5, 5, iValue);
				}

				// A type of 0 or less leaves dialog array 0 absent, and ToEngineSet then sends
				// back an empty engine array.
				int defaultTabType = engineSet.GetInt(513);
				dlgSet.SetInt(1, 5, defaultTabType);

				if (defaultTabType > 0)
				{
					HncParameterSetModule.HncParameterArray defTab = engineSet.GetItemArray(512);

					if (defTab != null)
					{
						int defTabSize = defTab.GetCount();
						HncParameterSetModule.HncParameterArray defTabArr = new HncParameterSetModule.HncParameterArray(defTabSize);

						for (int i = 0; i < defTabSize; i++)
						{
							HncParameterSetModule.HncParameterSet def = defTab.GetItemSet(i);
							HncParameterSetModule.HncParameterSet dlg = new HncParameterSetModule.HncParameterSet(7);

							dlg.SetInt(2, 5, def.GetInt(514));
							dlg.SetInt(3, 5, def.GetInt(515));
							// Only 6 is remapped; other values, including 4, pass through
							// unchanged.
							if (def.GetInt(516) == 6)
								dlg.SetInt(4, 5, 4);
							else
								dlg.SetInt(4, 5, def.GetInt(516));
							defTabArr.SetItemSet(i, dlg);
							dlg.Dispose(); dlg = null;
						}

						dlgSet.SetItemArray(0, defTabArr);
						defTabArr.Dispose(); defTabArr = null;
					}
				}

				return dlgSet;
			}

			public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
			{
				HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

				// These three items are written back on every call, whether or not the dialog set
				// holds them.
				engineSet.SetInt(518, 5, dlgSet.GetInt(6));
				engineSet.SetInt(517, 5, dlgSet.GetInt(5));
				engineSet.SetInt(513, 5, dlgSet.GetInt(1));

				if (dlgSet.ItemExist(0))
				{
					HncParameterSetModule.HncParameterArray defTabArr = dlgSet.GetItemArray(0);
					if (defTabArr != null)
					{
						int defTabSize = defTabArr.GetCount();
						HncParameterSetModule.HncParameterArray defTab = new HncParameterSetModule.HncParameterArray(defTabSize);

						for (int i = 0; i < defTabSize; i++)
						{
							HncParameterSetModule.HncParameterSet dlg = defTabArr.GetItemSet(i);

							// A null entry is skipped, and that slot of the new array is never
							// set.
							if (dlg != null)
							{
								HncParameterSetModule.HncParameterSet def = new HncParameterSetModule.HncParameterSet(7);

								int iAlign = dlg.GetInt(2);
								def.SetInt(514, 5, iAlign);

								int iTabLead = dlg.GetInt(3);
								def.SetInt(515, 5, iTabLead);

								int iType = dlg.GetInt(4);
								if (iType == 4)
									def.SetInt(516, 5, 6);
								else
									def.SetInt(516, 5, iType);
								defTab.SetItemSet(i, def);
								def.Dispose();
								def = null;
							}
						}
						engineSet.SetItemArray(512, defTab);
						defTab.Dispose(); defTab = null;
					}
				}
				else
				{
					// Without dialog array 0, the engine still receives item 512, as an empty
					// array.
					engineSet.SetItemArray(512, new HncParameterSetModule.HncParameterArray(0));
				}

				return engineSet;
			}
		}
	}
}
