/*
 * Orders font list entries for sorting by chaining tie-breaks. It reads flag bits from the low
 * word of each entry's data and a marker from its high word. Then it ranks by the first character
 * of the caption, using a culture-dependent script order, and finally by plain string comparison.
 * The first rule that tells the two entries apart decides the result.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Hwp.XControl
{
	class FontDataComparer : IComparer<Hnc.Controls.Data>
	{
		/// <summary>
		/// Font-type values tested against the low word of ItemData.m_Data. SUBST and TEMP_REP are
		/// tested as bits or exact values; the others only as exact values.
		/// </summary>
		uint HFDT_DONTCARE = 0;
		uint HWPFONT_SUBST = 4;
		uint HWPFONT_TEMP_REP = 8;

		uint HFDT_TTF = 1;
		uint HFDT_HFT = 2;

		public FontDataComparer()
		{
		}

		static int LOWORD(int number)
		{
			return (number & 0xFFFF);
		}

		static int HIWORD(int number)
		{
			return ((number >> 16) & 0xFFFF);
		}

		static bool ISENGLISH(char c)
		{
			return (!(char.GetUnicodeCategory(c) == UnicodeCategory.OtherLetter));
		}

		static bool ISNUMBER(char c)
		{
			return (char.GetUnicodeCategory(c) == UnicodeCategory.DecimalDigitNumber);
		}

		/// <summary>
		/// Entries that are not ItemData compare as equal, so their relative order is left to the
		/// sorting algorithm.
		/// </summary>
		public int Compare(Hnc.Controls.Data x, Hnc.Controls.Data y)
		{
			ItemData mtx = x as ItemData;
			ItemData mty = y as ItemData;

			if (mtx == null || mty == null)
			{
				return 0;
			}

			string sTextThis = x.Caption;
			string sTextOther = y.Caption;

			// The low word holds the type flags. For example, m_Data 0x00010004 gives low word 4,
			// which is the SUBST bit, and high word 1.
			uint nUThis = (uint)LOWORD(mtx.m_Data);
			uint nUOther = (uint)LOWORD(mty.m_Data);

			// A high word of exactly 1 marks an entry that sorts ahead of all unmarked ones, once
			// the SUBST rule has tied.
			bool bFThis = HIWORD(mtx.m_Data) == 1 ? true : false;
			bool bFOther = HIWORD(mty.m_Data) == 1 ? true : false;

			// Only the Korean UI culture flips the script order further below.
			bool isKo = System.Globalization.CultureInfo.CurrentCulture.Name == "ko-KR" ? true : false;

			// Entries with the SUBST bit go after those without it. For example, a low word of 4
			// against one of 0 returns 1. This is checked before every other rule.
			if ((nUThis & HWPFONT_SUBST) != 0 && (nUOther & HWPFONT_SUBST) == 0)
			{
				return 1;
			}
			if ((nUThis & HWPFONT_SUBST) == 0 && (nUOther & HWPFONT_SUBST) != 0)
			{
				return -1;
			}
			if (bFThis == true && bFOther == false)
			{
				return -1;
			}
			if (bFThis == false && bFOther == true)
			{
				return 1;
			}
			// These are exact-value tests, so a low word that combines bits, such as 9, matches
			// none of them.
			if (nUThis == HFDT_DONTCARE && nUOther == HWPFONT_TEMP_REP)
			{
				return 1;
			}
			if (nUThis == HWPFONT_TEMP_REP && nUOther == HFDT_DONTCARE)
			{
				return -1;
			}
			if (nUThis == HFDT_TTF && nUOther == HFDT_HFT)
			{
				return -1;
			}

			if (nUThis == HFDT_HFT && nUOther == HFDT_TTF)
			{
				return 1;
			}

			// Captions starting with a decimal digit come before all others.
			if (ISNUMBER(sTextThis[0]) == true && ISNUMBER(sTextOther[0]) == false)
			{
				return -1;
			}

			if (ISNUMBER(sTextThis[0]) == false && ISNUMBER(sTextOther[0]) == true)
			{
				return 1;
			}

			// Any first character that is not in the OtherLetter category counts as "English"
			// here. Under ko-KR, OtherLetter captions come first; under every other culture, they
			// come last.
			if (isKo == true)
			{
				if (ISENGLISH(sTextThis[0]) == true && ISENGLISH(sTextOther[0]) == false)
				{
					return 1;
				}

				if (ISENGLISH(sTextThis[0]) == false && ISENGLISH(sTextOther[0]) == true)
				{
					return -1;
				}
			}
			else
			{
				if (ISENGLISH(sTextThis[0]) == true && ISENGLISH(sTextOther[0]) == false)
				{
					return -1;
				}

				if (ISENGLISH(sTextThis[0]) == false && ISENGLISH(sTextOther[0]) == true)
				{
					return 1;
				}
			}

			// String.CompareTo is culture-sensitive, so the final tie-break follows the current
			// culture's collation.
			return sTextThis.CompareTo(sTextOther);
		}
	}
}
