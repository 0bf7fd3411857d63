using System;

namespace Hword.Util
{
	public static class HwordUnitConverter
	{
		public const float TWIPS_PER_POINT = 20.0f;		//1 point = 20 TWIPS in MS Word 2007
		public const float TWIPS_PER_INCH = 72 * TWIPS_PER_POINT;
		/// <summary>
		/// 1440 / 25.4 = 56.6929.
		/// </summary>
		public const float TWIPS_PER_MM = 56.6929f;	// TWIPS_PER_INCH (1440)/ 25.4mm
		/// <summary>
		/// Ten times TWIPS_PER_MM, i.e. 1440 / 2.54.
		/// </summary>
		public const float TWIPS_PER_CM = 566.9291f;	// 566.9291
		/// <summary>
		/// 914400 EMU per inch / 1440 twips per inch = 635.
		/// </summary>
		public const float EMUS_PER_TWIP = 635.0f;		//<- 파워포인트에서의 값 914400 / 1440

		public const float TWIP_PER_HNCUNIT = 5.0f;		// MS Word : HNCUNint = TWIP = 5 : 7  ==> 1 HNCunit = 5 TWIP

		//TWIP를 point 단위로 변경
		public static float ConvertTwipToPoint( float twip )
		{
			return twip / TWIPS_PER_POINT ;
		}
		//point를 TWIP 단위로 
		public static float ConvertPointToTwip( float point)
		{
			return point * TWIPS_PER_POINT;
		}

		//TWIPS_PER_POINT = 20, EMUS_PER_TWIP = 635
		public static float ConvertPointToEMU(float point)
		{
			// One point is 20 * 635 = 12700 EMU.
			return point * TWIPS_PER_POINT*EMUS_PER_TWIP;
		}
		//twip 단위를 INCH로 변경시켜준다
		public static float ConvertTwipToInch( float twip )
		{
			return twip / TWIPS_PER_INCH;
		}

		public static float ConvertInchToTwip( float inch )
		{
			return inch * TWIPS_PER_INCH;
		}

		public static float ConvertTwipToEmu(float twip)
		{
			return twip * EMUS_PER_TWIP;
		}

		public static float ConvertEmuToTwip(float emu)
		{
			return emu / EMUS_PER_TWIP;
		}
		// 밀리, cm, pica, pixel, emu 셋팅 시 사용
		public static float ConvertTwipToMilli(float twip)
		{
            return twip / TWIPS_PER_MM;
        }

		public static float ConvertMilliToTwip(float milli)
		{
            // Rounded to a whole twip, e.g. 10 mm gives 566.929, which becomes 567.
            return (float)Math.Round((double)(milli * TWIPS_PER_MM));
			// HWord 에선 Trunc을 사용하는데 이렇게 되면 MM_PER_POINT에 따라 오차가 있어서 Round로 바꿨음...
		}

		public static float ConvertTwipToCm(float twip)
		{
			return twip / TWIPS_PER_CM;
		}
		public static float ConvertCmToTwip(float cm)
		{
			return cm * TWIPS_PER_CM;
		}

		public static float ConvertTwipToPica(float twip)
		{
			return twip / (12 * TWIPS_PER_POINT);
		}

		// PIXCEL
		public static float ConvertTwipToPixel(float twip)
		{
            // 96 pixels per inch, i.e. 15 twips per pixel.
            return twip * 96 / TWIPS_PER_INCH;
        }

        // HNCUNIT : MS word - HNCUNIT : TWIP = 5 : 7 => 1 HNCUNIT = 5 TWIP
        public static float ConvertHncunitToTwip(float hncunit)
        {
            // Divides by 5 although the name and the comment above state 1 unit = 5 twips.
            return hncunit / TWIP_PER_HNCUNIT;
        }
	}
}
