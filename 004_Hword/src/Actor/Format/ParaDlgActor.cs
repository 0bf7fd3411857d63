/*
 * Converts paragraph settings between the engine's parameter set and the paragraph dialog's set
 * through a hand-written converter rather than an id table. OnInit hooks the dialog's ToEngineSet
 * event, and OnCreateParameterSetConverter supplies ParaDlgParameterSetConvert. Its ToDlgSet and
 * ToEngineSet each build a fresh set and run three passes: general paragraph items, the Devide
 * group and the Forbidden group. Most items copy straight across. Alignment, item 513, indents,
 * spacing and line spacing are re-encoded, and the ToEngine passes carry matching reverse rules.
 * The engine-to-dialog indent logic also reads engine property 45 to choose default unit flags.
 */
using Hnc.Office.Dlg;
using Hword.Dlg;
using HwordDefine;


namespace Hword.Actor.Format
{
	internal class ParaDlgActor : HwordDlgActor
	{
		/// <summary>
		/// The ordinals 0 to 5 are the values held in dialog item 0; the two paragraph passes
		/// translate them to and from JCValue.
		/// </summary>
		public enum alignID
		{
			ALIGNMENTLEFT,
			ALIGNMENTCENTER,
			ALIGNMENTRIGHT,
			ALIGNMENTJUSTIFY,
			ALIGNMENTDISTRIBUTE,
			ALIGNMENTTHAIDISTRIBUTE,
		}

		/// <summary>
		/// Ordinals held in dialog item 16: ATLEAST is 0, EXACT is 1 and MULTIPLE is 2. The presets
		/// for 1, 1.5 and 2 lines are 3, 4 and 5.
		/// </summary>
		public enum lineSpacingID
		{
			LINESPACING_ATLEAST,
			LINESPACING_EXACT,
			LINESPACING_MULTIPLE,
			LINESPACING_1,
			LINESPACING_15,
			LINESPACING_2,
		}

		protected override bool OnInit(HwordCommand command)
		{
			// The cast requires Dlg to be a ParaDlg. The base result is returned unchanged.
			bool ret = base.OnInit(command);

			((ParaDlg)Dlg).ToEngineSet += ToEngineSet;

			return ret;
		}

		/// <summary>
		/// Returns null when no converter exists; otherwise the converter's ToEngineSet does the
		/// work.
		/// </summary>
		private HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
		{
			return ParameterSetConverter != null ? ParameterSetConverter.ToEngineSet(dlgSet) : null;
		}

		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			return new ParaDlgParameterSetConvert(0, SetId);
		}

		private class ParaDlgParameterSetConvert : IParameterSetConverter
		{
			private int dlgSetId;
			private int engineSetId;

			public ParaDlgParameterSetConvert(int dlgSetId, int engineSetId)
			{
				this.dlgSetId = dlgSetId;
				this.engineSetId = engineSetId;
			}

			public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
			{
				// A new set is built on each call, so any dialog item the three passes don't write
				// stays absent.
				HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

				ToDlgSetParagraph(ref engineSet, ref dlgSet);
				ToDlgSetParagraphDevide(ref engineSet, ref dlgSet);
				ToDlgSetParagraphForbidden(ref engineSet, ref dlgSet);

				return dlgSet;
			}

			public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
			{
				HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);

				ToEngineSetParagraph(ref engineSet, ref dlgSet);
				ToEngineSetParagraphDevide(ref engineSet, ref dlgSet);
				ToEngineSetParagraphForbidden(ref engineSet, ref dlgSet);

				return engineSet;
			}

			private void ToDlgSetParagraph(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				// An engine alignment outside the six JCValue members handled below leaves dialog
				// item 0 unset.
				if (engineSet.ItemExist(512))
				{
					HwordDefine.HwordCoreDef.JCValue engineJC = (HwordDefine.HwordCoreDef.JCValue)engineSet.GetInt(512);
					int jci = -1;
					switch (engineJC)
					{
						case HwordDefine.HwordCoreDef.JCValue.JC_LEFT:
							jci = (int)alignID.ALIGNMENTLEFT;
							break;
						case HwordDefine.HwordCoreDef.JCValue.JC_CENTER:
							jci = (int)alignID.ALIGNMENTCENTER;
							break;
						case HwordDefine.HwordCoreDef.JCValue.JC_RIGHT:
							jci = (int)alignID.ALIGNMENTRIGHT;
							break;
						case HwordDefine.HwordCoreDef.JCValue.JC_BOTH:
							jci = (int)alignID.ALIGNMENTJUSTIFY;
							break;
						case HwordDefine.HwordCoreDef.JCValue.JC_DISTRIBUTE:
							jci = (int)alignID.ALIGNMENTDISTRIBUTE;
							break;
						case HwordDefine.HwordCoreDef.JCValue.JC_THAI_DISTRIBUTE:
							jci = (int)alignID.ALIGNMENTTHAIDISTRIBUTE;
							break;
					}

					if (jci != -1)
					{
						dlgSet.SetInt(0, 5, jci);
					}
				}

				// Engine item 513 is shifted by one: 9 becomes 0, and any other value v becomes
				// v+1, so 0 gives 1. A missing item stores -1, which ToEngineSetParagraph treats
				// as "write nothing".
				int cjk = -1;
				if (engineSet.ItemExist(513))
				{
					cjk = engineSet.GetInt(513);
					if (cjk == 9)
						dlgSet.SetInt(6, 5, 0);
					else
						dlgSet.SetInt(6, 5, cjk + 1);
				}
				else
				{
					dlgSet.SetInt(6, 5, -1);
				}
				// Style always reaches item 7, as -1 when engine item 532 is absent.
				int style = -1;
				if (engineSet.ItemExist(532))
				{
					style = engineSet.GetInt(532);
				}

				dlgSet.SetInt(7, 5, style);

				// Property 45 sets the default of unit flags 20, 21 and 22: 0 when the property is
				// 0, otherwise 1. The indent rules below can override each flag.
				int env = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty(45u, ref env);

				if (env == 0)
				{
					dlgSet.SetInt(20, 5, 0);
					dlgSet.SetInt(21, 5, 0);
				}
				else
				{
					dlgSet.SetInt(20, 5, 1);
					dlgSet.SetInt(21, 5, 1);
				}

				// Left indent: a non-zero 516 is doubled into item 9 with flag 20 set, so 516 =
				// 300 gives 600. Only when the doubled value is 0 is 515 used as it is. In that
				// case flag 20 is set only if 515 is also 0 and property 45 is non-zero.
				// ToEngineSetParagraph undoes the doubling by halving.
				if (engineSet.ItemExist(516) ||
					engineSet.ItemExist(515))
				{
					int iLeft = engineSet.GetInt(516) * 2;
					if (iLeft != 0)
					{
						dlgSet.SetInt(20, 5, 1);
						dlgSet.SetInt(9, 5, iLeft);
					}
					if (iLeft == 0 && engineSet.ItemExist(515))
					{
						int iJpTypeLeft = engineSet.GetInt(515);
						if (iJpTypeLeft == 0 && env != 0)
							dlgSet.SetInt(20, 5, 1);
						else
							dlgSet.SetInt(20, 5, 0);
						dlgSet.SetInt(9, 5, iJpTypeLeft);
					}
				}
				// Right indent follows the left-indent rules: 518 is doubled, or else 517 is used
				// as it is, into item 10, with flag 21.
				if (engineSet.ItemExist(518) ||
					engineSet.ItemExist(517))
				{
					int iRight = engineSet.GetInt(518) * 2;
					if (iRight != 0)
					{
						dlgSet.SetInt(21, 5, 1);
						dlgSet.SetInt(10, 5, iRight);
					}
					if (iRight == 0 && engineSet.ItemExist(517))
					{
						int iJpTypeRight = engineSet.GetInt(517);
						if (iJpTypeRight == 0 && env != 0)
							dlgSet.SetInt(21, 5, 1);
						else
							dlgSet.SetInt(21, 5, 0);
						dlgSet.SetInt(10, 5, iJpTypeRight);
					}
				}

				// First-line indent: a non-zero 520 is doubled and sets flag 22; otherwise a
				// non-zero 519 is used with flag 22 cleared. The sign sets the type in item 11 (1
				// positive, 2 negative, 0 none), and item 12 holds the magnitude. For example, 520
				// = -150 gives -300, so item 11 = 2, item 12 = 300 and flag 22 = 1.
				if (env == 0)
					dlgSet.SetInt(22, 5, 0);
				else
					dlgSet.SetInt(22, 5, 1);
				if (engineSet.ItemExist(520) || engineSet.ItemExist(519))
				{
					int iFirstIndent = 0;

					if (engineSet.ItemExist(520))
					{
						iFirstIndent = engineSet.GetInt(520) * 2;
						if (iFirstIndent != 0)
							dlgSet.SetInt(22, 5, 1);
					}

					if (iFirstIndent == 0 && engineSet.ItemExist(519))
					{
						iFirstIndent = engineSet.GetInt(519);
						if (iFirstIndent != 0)
							dlgSet.SetInt(22, 5, 0);
					}

					if (iFirstIndent > 0)
					{
						dlgSet.SetInt(11, 5, 1);
						dlgSet.SetInt(12, 5, iFirstIndent);
					}
					else if (iFirstIndent < 0)
					{
						dlgSet.SetInt(11, 5, 2);
						dlgSet.SetInt(12, 5, -iFirstIndent);
					}
					else
					{
						dlgSet.SetInt(11, 5, 0);
					}
				}
				else
				{
					// With neither engine indent item present, the type is 0 and item 12 is not
					// written.
					dlgSet.SetInt(11, 5, 0);
				}

				if (engineSet.ItemExist(521))
				{
					int iLineFeedOption = engineSet.GetInt(521);
					dlgSet.SetInt(13, 5, iLineFeedOption);
				}

				// A positive 523 is encoded as -1 in item 14, and 522 is then ignored; otherwise
				// 522 is copied. ToEngineSetParagraph reverses this by the sign of item 14.
				int iSpacingOption = 0;
				if (engineSet.ItemExist(523))
				{
					iSpacingOption = engineSet.GetInt(523);
					if (iSpacingOption > 0)
						dlgSet.SetInt(14, 5, -1);
				}
				if (iSpacingOption <= 0)
				{
					if (engineSet.ItemExist(522))
					{
						int iValue = engineSet.GetInt(522);
						dlgSet.SetInt(14, 5, iValue);
					}
				}

				// The same encoding applies to 526 and 525 into item 15. Resetting the option
				// first makes a missing 526 fall back to 525.
				iSpacingOption = 0;
				if (engineSet.ItemExist(526))
				{
					iSpacingOption = engineSet.GetInt(526);
					if (iSpacingOption > 0)
						dlgSet.SetInt(15, 5, -1);
				}
				if (iSpacingOption <= 0)
				{
					if (engineSet.ItemExist(525))
					{
						int iValue = engineSet.GetInt(525);
						dlgSet.SetInt(15, 5, iValue);
					}
				}

				// A missing item keeps -1 here. The final check below then turns both dialog items
				// 16 and 17 into -1.
				int iLineSpaceType = -1, iLineSpaceMethod = -1;
				if (engineSet.ItemExist(529))
				{
					iLineSpaceType = engineSet.GetInt(529);
				}
				if (engineSet.ItemExist(528))
				{
					iLineSpaceMethod = engineSet.GetInt(528);
				}

				if (engineSet.ItemExist(529) ||
					engineSet.ItemExist(528))
				{
					// Type 0 holds a multiple of 240. The values 240, 360 and 480 become the 1,
					// 1.5 and 2 line presets, with item 17 set to 0. Any other value keeps its
					// number in item 17, shown as MULTIPLE when non-negative and EXACT when
					// negative.
					if (0 == iLineSpaceType)
					{
						float ls = (float)(iLineSpaceMethod * 1.0 / 240);
						if (1.0 == ls)
						{
							dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_1);
							dlgSet.SetInt(17, 5, 0);
						}
						else if (1.5 == ls)
						{
							dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_15);
							dlgSet.SetInt(17, 5, 0);
						}
						else if (2.0 == ls)
						{
							dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_2);
							dlgSet.SetInt(17, 5, 0);
						}
						else
						{
							if (iLineSpaceMethod >= 0)
								dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_MULTIPLE);
							else
								dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_EXACT);
							dlgSet.SetInt(17, 5, iLineSpaceMethod);
						}
					}
					else if (1 == iLineSpaceType)
					{
						// Type 1 always shows as ATLEAST, with its value passed through.
						dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_ATLEAST);
						dlgSet.SetInt(17, 5, iLineSpaceMethod);
					}
					else if (2 == iLineSpaceType)
					{
						// Type 2 shows as EXACT for a non-negative value and as ATLEAST for a
						// negative one.
						if (iLineSpaceMethod >= 0)
						{
							dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_EXACT);
						}
						else
						{
							dlgSet.SetInt(16, 5, (int)lineSpacingID.LINESPACING_ATLEAST);
						}
						dlgSet.SetInt(17, 5, iLineSpaceMethod);
					}

					// Runs last, so it overrides the branches above whenever either engine item
					// was missing. A type other than 0, 1 or 2 with both items present leaves
					// items 16 and 17 unwritten.
					if (iLineSpaceType == -1 || iLineSpaceMethod == -1)
					{
						dlgSet.SetInt(16, 5, -1);
						dlgSet.SetInt(17, 5, -1);
					}
				}

				if (engineSet.ItemExist(530))
				{
					int au_int = engineSet.GetInt(530);
					dlgSet.SetInt(18, 5, au_int);
				}

				if (engineSet.ItemExist(531))
				{
					int ad_int = engineSet.GetInt(531);
					dlgSet.SetInt(19, 5, ad_int);
				}

				// Item 40 is filled only in this direction; ToEngineSetParagraph never writes 553.
				if (engineSet.ItemExist(553))
				{
					int auto_array_int = engineSet.GetInt(553);
					dlgSet.SetInt(40, 5, auto_array_int);
				}
			}

			/// <summary>
			/// Copies six engine items, each only when present: 540 to 23, 542 to 24, 543 to 25,
			/// 544 to 26, 546 to 28 and 545 to 27.
			/// </summary>
			private void ToDlgSetParagraphDevide(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				int engValue = 0;
				if (engineSet.ItemExist(540))
				{
					engValue = engineSet.GetInt(540);
					dlgSet.SetInt(23, 5, engValue);
				}
				if (engineSet.ItemExist(542))
				{
					engValue = engineSet.GetInt(542);
					dlgSet.SetInt(24, 5, engValue);
				}
				if (engineSet.ItemExist(543))
				{
					engValue = engineSet.GetInt(543);
					dlgSet.SetInt(25, 5, engValue);
				}
				if (engineSet.ItemExist(544))
				{
					engValue = engineSet.GetInt(544);
					dlgSet.SetInt(26, 5, engValue);
				}
				if (engineSet.ItemExist(546))
				{
					engValue = engineSet.GetInt(546);
					dlgSet.SetInt(28, 5, engValue);
				}
				if (engineSet.ItemExist(545))
				{
					engValue = engineSet.GetInt(545);
					dlgSet.SetInt(27, 5, engValue);
				}
			}

			/// <summary>
			/// Copies the Forbidden group into dialog items 29 to 34 when present. Only 548 is
			/// inverted: 0 becomes 1, and any non-zero value becomes 0.
			/// </summary>
			private void ToDlgSetParagraphForbidden(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				int engValue = 0;
				if (engineSet.ItemExist(547))
				{
					engValue = engineSet.GetInt(547);
					dlgSet.SetInt(29, 5, engValue);
				}
				if (engineSet.ItemExist(548))
				{
					engValue = engineSet.GetInt(548);
					dlgSet.SetInt(30, 5, engValue == 0 ? 1 : 0);
				}
				if (engineSet.ItemExist(549))
				{
					engValue = engineSet.GetInt(549);
					dlgSet.SetInt(31, 5, engValue);
				}
				if (engineSet.ItemExist(551))
				{
					engValue = engineSet.GetInt(551);
					dlgSet.SetInt(32, 5, engValue);
				}
				if (engineSet.ItemExist(552))
				{
					engValue = engineSet.GetInt(552);
					dlgSet.SetInt(33, 5, engValue);
				}
				if (engineSet.ItemExist(533))
				{
					engValue = engineSet.GetInt(533);
					dlgSet.SetInt(34, 5, engValue);
				}
			}

			private void ToEngineSetParagraph(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				// A dialog value outside 0 to 5 falls back to JC_LEFT, whereas the
				// engine-to-dialog direction leaves item 0 unset.
				if (dlgSet.ItemExist(0))
				{
					int jc = dlgSet.GetInt(0);
					HwordDefine.HwordCoreDef.JCValue engineJC = HwordDefine.HwordCoreDef.JCValue.JC_LEFT;
					switch (jc)
					{
						case (int)alignID.ALIGNMENTLEFT:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_LEFT;
							break;
						case (int)alignID.ALIGNMENTCENTER:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_CENTER;
							break;
						case (int)alignID.ALIGNMENTRIGHT:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_RIGHT;
							break;
						case (int)alignID.ALIGNMENTJUSTIFY:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_BOTH;
							break;
						case (int)alignID.ALIGNMENTDISTRIBUTE:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_DISTRIBUTE;
							break;
						case (int)alignID.ALIGNMENTTHAIDISTRIBUTE:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_THAI_DISTRIBUTE;
							break;
						default:
							engineJC = HwordDefine.HwordCoreDef.JCValue.JC_LEFT;
							break;
					}

					engineSet.SetInt(512, 5, (int)engineJC);
				}

				// Reverses the 513 shift: 0 becomes 9, v becomes v-1, and -1 writes nothing. So
				// engine values 9 and 0 round-trip through dialog values 0 and 1.
				int jiKan = dlgSet.GetInt(6);
				if (jiKan != -1)
				{
					if (jiKan == 0)
						engineSet.SetInt(513, 5, 9);
					else
						engineSet.SetInt(513, 5, jiKan - 1);
				}

				// Written unconditionally, so a -1 from ToDlgSetParagraph goes back into engine
				// item 532.
				int style = dlgSet.GetInt(7);
				engineSet.SetInt(532, 5, style);

				// With flag 20 at 1 and a non-zero value, the value is halved into 516 and 515 is
				// removed; for example, 600 gives 300. Integer division drops an odd remainder.
				// Otherwise the value goes to 515 and 516 is zeroed.
				if (dlgSet.ItemExist(9))
				{
					int iJpTypeLeft = dlgSet.GetInt(20);
					int iLeft = dlgSet.GetInt(9);

					if (iJpTypeLeft == 1 && iLeft != 0)
					{
						engineSet.SetInt(516, 5, iLeft / 2);
						engineSet.RemoveItem(515);
					}
					else
					{
						engineSet.SetInt(515, 5, iLeft);
						engineSet.SetInt(516, 5, 0);
					}
				}

				// The right indent uses the same rules with flag 21, 518 and 517.
				if (dlgSet.ItemExist(10))
				{
					int iJpTypeRight = dlgSet.GetInt(21);
					int iRight = dlgSet.GetInt(10);

					if (iJpTypeRight == 1 && iRight != 0)
					{
						engineSet.SetInt(518, 5, iRight / 2);
						engineSet.RemoveItem(517);
					}
					else
					{
						engineSet.SetInt(517, 5, iRight);
						engineSet.SetInt(518, 5, 0);
					}
				}

				if (dlgSet.ItemExist(11) ||
					dlgSet.ItemExist(12))
				{
					int indentType = dlgSet.GetInt(11);
					int engValue = dlgSet.GetInt(12);

					// A zero type or zero value clears the indent through 519 and 520 regardless of
					// the unit flag.
					if (indentType == 0 || engValue == 0)
					{
						engineSet.SetInt(519, 5, 0);
						engineSet.SetInt(520, 5, 0);
					}
					else
					{
						// With flag 22 at 0, 520 is zeroed and the signed value goes into 519.
						// With flag 22 at 1, the value is halved and signed into 520 while 519 is
						// not written; for example, type 2 with 300 gives 520 = -150.
						int jp_link_use = dlgSet.GetInt(22);
						if (jp_link_use == 0)
						{
							engineSet.SetInt(520, 5, 0);
							if (indentType == 1)
								engineSet.SetInt(519, 5, engValue);
							else
								engineSet.SetInt(519, 5, -engValue);
						}
						else
						{
							if (indentType == 1)
								engineSet.SetInt(520, 5, engValue / 2);
							else
								engineSet.SetInt(520, 5, -engValue / 2);
						}
					}
				}

				int engValue2 = 0;
				if (dlgSet.ItemExist(13))
				{
					engValue2 = dlgSet.GetInt(13);
					engineSet.SetInt(521, 5, engValue2);
				}

				// A negative item 14 sets 522 to 0 and 523 to 1. Zero or a positive value goes
				// into 522, with 523 set to 0.
				int iSpacingOption = dlgSet.GetInt(14);
				if (iSpacingOption >= 0)
				{
					engineSet.SetInt(522, 5, iSpacingOption);
					engineSet.SetInt(523, 5, 0);
				}
				else
				{
					engineSet.SetInt(522, 5, 0);
					engineSet.SetInt(523, 5, 1);
				}

				// The same rule applies to item 15, written into 525 and 526.
				iSpacingOption = dlgSet.GetInt(15);
				if (iSpacingOption >= 0)
				{
					engineSet.SetInt(525, 5, iSpacingOption);
					engineSet.SetInt(526, 5, 0);
				}
				else
				{
					engineSet.SetInt(525, 5, 0);
					engineSet.SetInt(526, 5, 1);
				}

				// Item 16 picks engine type 529: 2 for EXACT, 1 for ATLEAST and 0 for the rest.
				// The presets ignore item 17 and write 240, 360 or 480. A value of -1 writes
				// neither 528 nor 529.
				int iSpacingType = dlgSet.GetInt(16);
				int engValue3 = dlgSet.GetInt(17);
				if (iSpacingType == (int)lineSpacingID.LINESPACING_EXACT)
				{
					engineSet.SetInt(528, 5, engValue3);
					engineSet.SetInt(529, 5, 2);//고정
				}
				else if (iSpacingType == (int)lineSpacingID.LINESPACING_ATLEAST)
				{
					engineSet.SetInt(528, 5, engValue3);
					engineSet.SetInt(529, 5, 1);//최소
				}
				else if (iSpacingType == (int)lineSpacingID.LINESPACING_MULTIPLE)
				{
					engineSet.SetInt(528, 5, engValue3);
					engineSet.SetInt(529, 5, 0);//여러줄
				}
				else if (iSpacingType == (int)lineSpacingID.LINESPACING_1)
				{
					engineSet.SetInt(528, 5, 240);
					engineSet.SetInt(529, 5, 0);//여러줄
				}
				else if (iSpacingType == (int)lineSpacingID.LINESPACING_15)
				{
					engineSet.SetInt(528, 5, 360);
					engineSet.SetInt(529, 5, 0);//여러줄
				}
				else if (iSpacingType == (int)lineSpacingID.LINESPACING_2)
				{
					engineSet.SetInt(528, 5, 480);
					engineSet.SetInt(529, 5, 0);//여러줄
				}
				else if (iSpacingType != -1)
				{
					engineSet.SetInt(528, 5, engValue3);
					engineSet.SetInt(529, 5, 0);//여러줄
				}

				// Items 18 and 19 copy back to 530 and 531 only when present.
				if (dlgSet.ItemExist(18))
				{
					engValue2 = dlgSet.GetInt(18);
					engineSet.SetInt(530, 5, engValue2);
				}

				if (dlgSet.ItemExist(19))
				{
					engValue2 = dlgSet.GetInt(19);
					engineSet.SetInt(531, 5, engValue2);
				}
			}

			/// <summary>
			/// Inverse of ToDlgSetParagraphDevide, item for item.
			/// </summary>
			private void ToEngineSetParagraphDevide(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				int dlgValue = 0;
				if (dlgSet.ItemExist(23))
				{
					dlgValue = dlgSet.GetInt(23);
					engineSet.SetInt(540, 5, dlgValue);
				}
				if (dlgSet.ItemExist(24))
				{
					dlgValue = dlgSet.GetInt(24);
					engineSet.SetInt(542, 5, dlgValue);
				}
				if (dlgSet.ItemExist(25))
				{
					dlgValue = dlgSet.GetInt(25);
					engineSet.SetInt(543, 5, dlgValue);
				}
				if (dlgSet.ItemExist(26))
				{
					dlgValue = dlgSet.GetInt(26);
					engineSet.SetInt(544, 5, dlgValue);
				}
				if (dlgSet.ItemExist(28))
				{
					dlgValue = dlgSet.GetInt(28);
					engineSet.SetInt(546, 5, dlgValue);
				}
				if (dlgSet.ItemExist(27))
				{
					dlgValue = dlgSet.GetInt(27);
					engineSet.SetInt(545, 5, dlgValue);
				}
			}

			/// <summary>
			/// Inverse of ToDlgSetParagraphForbidden. Item 30 is inverted again, so any non-zero
			/// engine 548 comes back as 1; for example, 2 becomes dialog 0 and then 1.
			/// </summary>
			private void ToEngineSetParagraphForbidden(ref HncParameterSetModule.HncParameterSet engineSet, ref HncParameterSetModule.HncParameterSet dlgSet)
			{
				int dlgValue = 0;
				if (dlgSet.ItemExist(29))
				{
					dlgValue = dlgSet.GetInt(29);
					engineSet.SetInt(547, 5, dlgValue);
				}
				if (dlgSet.ItemExist(30))
				{
					dlgValue = dlgSet.GetInt(30);
					engineSet.SetInt(548, 5, dlgValue == 0 ? 1 : 0);
				}
				if (dlgSet.ItemExist(31))
				{
					dlgValue = dlgSet.GetInt(31);
					engineSet.SetInt(549, 5, dlgValue);
				}
				if (dlgSet.ItemExist(32))
				{
					dlgValue = dlgSet.GetInt(32);
					engineSet.SetInt(551, 5, dlgValue);
				}
				if (dlgSet.ItemExist(33))
				{
					dlgValue = dlgSet.GetInt(33);
					engineSet.SetInt(552, 5, dlgValue);
				}
				if (dlgSet.ItemExist(34))
				{
					dlgValue = dlgSet.GetInt(34);
					engineSet.SetInt(533, 5, dlgValue);
				}
			}
		}
	}
}
