using HncParameterSetModule;
using Hnc.Controls.Native;

namespace Hwp.Dlg
{
	/// <summary>
	/// Moves a paper layout between a section's parameter set and HWPPAPERINFO. The layout is the
	/// page definition item set (HWPITID_SECDEF_PAGEDEF) of a section set, or the set itself when
	/// it has none. A missing item reads as "don't care": int.MaxValue for sizes and margins, -1
	/// for orientation and gutter type.
	/// </summary>
	public static class PaperLayoutHelper
	{
		// Items of the page definition set.
		public const int PAGE_WIDTH = 16386;
		public const int PAGE_LENGTH = 16387;
		public const int LANDSCAPE = 16388;
		public const int LEFT_MARGIN = 16389;
		public const int RIGHT_MARGIN = 16390;
		public const int TOP_MARGIN = 16391;
		public const int BOTTOM_MARGIN = 16392;
		public const int HEADER_LENGTH = 16393;
		public const int FOOTER_LENGTH = 16394;
		public const int GUTTER_LENGTH = 16395;
		public const int GUTTER_TYPE = 16396;

		public static HWPPAPERINFO CreatePaperLayoutInfo(HncParameterSet set)
		{
			var paper = new HWPPAPERINFO();
			HncParameterSet pageDef = set == null ? null : (set.GetItemSet(HwpSetID.HWPITID_SECDEF_PAGEDEF) ?? set);

			paper.pagewid = Read(pageDef, PAGE_WIDTH, int.MaxValue);
			paper.pagelen = Read(pageDef, PAGE_LENGTH, int.MaxValue);
			paper.landscape = Read(pageDef, LANDSCAPE, -1);
			paper.leftmargin = Read(pageDef, LEFT_MARGIN, int.MaxValue);
			paper.rightmargin = Read(pageDef, RIGHT_MARGIN, int.MaxValue);
			paper.topmargin = Read(pageDef, TOP_MARGIN, int.MaxValue);
			paper.bottommargin = Read(pageDef, BOTTOM_MARGIN, int.MaxValue);
			paper.headerlen = Read(pageDef, HEADER_LENGTH, int.MaxValue);
			paper.footerlen = Read(pageDef, FOOTER_LENGTH, int.MaxValue);
			paper.gutterlen = Read(pageDef, GUTTER_LENGTH, int.MaxValue);
			paper.guttertype = Read(pageDef, GUTTER_TYPE, -1);
			return paper;
		}

		private static int Read(HncParameterSet set, int id, int dontCare)
		{
			return set != null && set.ItemExist(id) ? set.GetInt(id) : dontCare;
		}

		/// <summary>
		/// True when the paper size is "don't care"; unless sizeOnly, also when orientation or any
		/// margin is.
		/// </summary>
		public static bool IsDontcarePaperLayout(HWPPAPERINFO paper, bool sizeOnly)
		{
			if (paper == null)
				return true;
			if (paper.pagewid == int.MaxValue || paper.pagelen == int.MaxValue)
				return true;
			if (sizeOnly)
				return false;
			return paper.landscape == -1 || paper.guttertype == -1
				|| paper.leftmargin == int.MaxValue || paper.rightmargin == int.MaxValue
				|| paper.topmargin == int.MaxValue || paper.bottommargin == int.MaxValue
				|| paper.headerlen == int.MaxValue || paper.footerlen == int.MaxValue
				|| paper.gutterlen == int.MaxValue;
		}

		/// <summary>
		/// Writes the layout into set under the page definition item ids; "don't care" fields are
		/// left out.
		/// </summary>
		public static void PaperInfoToParameterSet(HWPPAPERINFO paper, HncParameterSet set)
		{
			Write(set, PAGE_WIDTH, paper.pagewid, int.MaxValue);
			Write(set, PAGE_LENGTH, paper.pagelen, int.MaxValue);
			Write(set, LANDSCAPE, paper.landscape, -1);
			Write(set, LEFT_MARGIN, paper.leftmargin, int.MaxValue);
			Write(set, RIGHT_MARGIN, paper.rightmargin, int.MaxValue);
			Write(set, TOP_MARGIN, paper.topmargin, int.MaxValue);
			Write(set, BOTTOM_MARGIN, paper.bottommargin, int.MaxValue);
			Write(set, HEADER_LENGTH, paper.headerlen, int.MaxValue);
			Write(set, FOOTER_LENGTH, paper.footerlen, int.MaxValue);
			Write(set, GUTTER_LENGTH, paper.gutterlen, int.MaxValue);
			Write(set, GUTTER_TYPE, paper.guttertype, -1);
		}

		private static void Write(HncParameterSet set, int id, int value, int dontCare)
		{
			if (value != dontCare)
				set.SetInt(id, 5, value);
		}
	}
}
