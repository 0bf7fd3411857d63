/*
 * Converts between widget ColorInfo values and engine parameter sets. Each set stores a color type
 * in item 0 and a value in item 1, with an optional effect array in item 2. RGB packs red into the
 * low byte, green into the next and blue into the third. It also runs a command's actor to modify
 * a dialog parameter set.
 */
using System;
using System.IO;

using Hnc.Controls.Widgets;
using Hword.Actor;

namespace Hword.Util
{
	public static class HwordParameterSetUtil
	{

		/// <summary>
		/// RGB colors pack into 0x00BBGGRR; for example R 0x11, G 0x22, B 0x33 gives 0x00332211.
		/// Every other type returns 0xFF000000.
		/// </summary>
		public static uint GetColor(ColorInfo colorInfo)
		{
			uint rgb = 0xFF000000;
			switch (colorInfo.Type)
			{
				case ColorInfoType.Rgb:
					rgb = (uint)(colorInfo.ArgbValue.R | (colorInfo.ArgbValue.G << 8) | (colorInfo.ArgbValue.B << 16));
					break;
                default:
                    break;

			}
			return rgb;
		}

		public static HncParameterSetModule.HncParameterSet ToAutoColorParameterSet()
		{
			HncParameterSetModule.HncParameterSet colorSet = new HncParameterSetModule.HncParameterSet(127);

			colorSet.SetUInt(0, 6, 12);
			colorSet.SetUInt(1, 6, 0);
			return colorSet;

		}

		/// <summary>
		/// Writes the same type code as the parameterless overload and the null case of
		/// ToColorParameterSet, with the given color as item 1.
		/// </summary>
		public static HncParameterSetModule.HncParameterSet ToAutoColorParameterSet(int color)
		{
			HncParameterSetModule.HncParameterSet colorSet = new HncParameterSetModule.HncParameterSet(127);

			colorSet.SetUInt(0, 6, 12);
			colorSet.SetUInt(1, 6, color );
			return colorSet;
		}

		public static HncParameterSetModule.HncParameterSet ToColorParameterSet(ColorInfo colorInfo)
		{
			HncParameterSetModule.HncParameterSet colorSet = new HncParameterSetModule.HncParameterSet(127);

			// A null color produces the same set as ToAutoColorParameterSet().
			if (colorInfo == null)
			{
				colorSet.SetUInt(0, 6, 12);
				colorSet.SetUInt(1, 6, 0 );
				return colorSet;
			}
            
			int rgb;
			// Types other than Rgb and ColorScheme leave items 0 and 1 unwritten.
			switch (colorInfo.Type)
			{
				case ColorInfoType.Rgb:
					{
						rgb = colorInfo.ArgbValue.R | (colorInfo.ArgbValue.G << 8) | (colorInfo.ArgbValue.B << 16);
						colorSet.SetUInt(0, 6, 0);
						colorSet.SetUInt(1, 6, rgb);
					}
					break;
				case ColorInfoType.ColorScheme:
					{
                        rgb = (int)colorInfo.ColorSchemeStyle;
						colorSet.SetUInt(0, 6, 2);
						colorSet.SetUInt(1, 6, rgb);
					}
					break;
			}
				
			if (colorInfo.ColorEffect != null)
			{
				int nCount = colorInfo.ColorEffect.Count;
				HncParameterSetModule.HncParameterArray effectArray = new HncParameterSetModule.HncParameterArray(nCount);
				for (int i = 0; i < nCount; i++)
				{
					HncParameterSetModule.HncParameterSet effectSet = new HncParameterSetModule.HncParameterSet(116);
					if (effectSet != null)
					{
						ColorEffect.ColorEffectitem effectItem = colorInfo.ColorEffect[i];
						// The effect type is stored offset by 500, and ToColorInfo subtracts 500
						// when reading it back.
						effectSet.SetUInt(1, 8, (int)effectItem.Type + 500);
						effectSet.SetFloat(0, 10, effectItem.Value);
						effectArray.SetItemSet(i, effectSet);
						effectSet.Dispose();
						effectSet = null;
					}
				}
				colorSet.SetItemArray(2, effectArray);
				effectArray.Dispose();
				effectArray = null;
			}
			return colorSet;
		}

		public static ColorInfo ToColorInfo(uint color)
		{
			// Swaps the low and third bytes and drops everything above 24 bits, so the low byte
			// becomes red. For example 0x00332211 gives R 0x11, G 0x22, B 0x33, the inverse of
			// GetColor for RGB.
			uint argb = ((color & 255) << 16) + (color & 0xff00) + ((color & 0xff0000) >> 16);
			int r = (int)(argb & 0xff0000) >> 16;
			int g = (int)(argb & 0xff00) >> 8;
			int b = (int)(argb & 0xff);


			return new ColorInfo(direct:System.Windows.Media.Color.FromRgb((byte)r, (byte)g, (byte)b));
		}

		/// <summary>
		/// A null set gives null. Effects in item 2 are read first so that RGB and scheme results
		/// carry them. Only type 0 decodes RGB. Scheme and system types both cast the value to
		/// ColorSchemeStyle. The auto type and any unlisted type return null.
		/// </summary>
		public static ColorInfo ToColorInfo(HncParameterSetModule.HncParameterSet colorSet)
		{
			if (colorSet == null)
			{
				return null;
			}
			ColorEffect colorEffect = null;
			if (colorSet.ItemExist(2))
			{
				HncParameterSetModule.HncParameterArray effectArray = colorSet.GetItemArray(2);
				if (effectArray != null && effectArray.GetCount() > 0)
				{
					int uCount = effectArray.GetCount();
					colorEffect = new ColorEffect();
					for (int i = 0; i < uCount; i++)
					{
						HncParameterSetModule.HncParameterSet effectSet = effectArray.GetItemSet(i);
						if (effectSet != null)
						{
							int type = effectSet.GetUInt(1);
							float value = effectSet.GetFloat(0);
							colorEffect.Add((ColorEffectType)(type - 500), value);
						}
					}
				}
			}

			HwordDefine.ColorType colorType = (HwordDefine.ColorType)colorSet.GetInt(0);
			uint colorValue = (uint)colorSet.GetUInt(1);
			switch (colorType)
			{
				case 0:
					{
						colorValue = ((colorValue & 255) << 16) + (colorValue & 0xff00) + ((colorValue & 0xff0000) >> 16);
						int r = (int)(colorValue & 0xff0000) >> 16;
						int g = (int)(colorValue & 0xff00) >> 8;
						int b = (int)(colorValue & 0xff);

						return new Hnc.Controls.Widgets.ColorInfo(direct: System.Windows.Media.Color.FromRgb((byte)r, (byte)g, (byte)b), effect: colorEffect);
					}
				case HwordDefine.ColorType.ColorTypeScheme:
					{
						return new Hnc.Controls.Widgets.ColorInfo(colorSchemeStyle: (ColorSchemeStyle)colorValue,  effect: colorEffect);
					}
				case HwordDefine.ColorType.ColorTypeSystem:
					{
						return new Hnc.Controls.Widgets.ColorInfo(colorSchemeStyle: (ColorSchemeStyle)colorValue, effect: colorEffect);
					}

				case HwordDefine.ColorType.ColorTypeAuto:
					{
						// 자동
						return null;
					}
			}
			return null;
		}

		/// <summary>
		/// Null arguments give null. When the created actor is an IHwordActor and the command is an
		/// HwordCommand, a failed Init or a Modify result of 0 gives null. Otherwise dlgSet is
		/// returned, possibly replaced through the ref argument. Without a usable actor or
		/// HwordCommand, it is returned untouched.
		/// </summary>
		public static HncParameterSetModule.HncParameterSet ShowDialog(Hnc.Controls.Command command, HncParameterSetModule.HncParameterSet dlgSet)
		{
			if (command == null || dlgSet == null)
			{
				return null;
			}

			IHwordActor actor = (HwordApp.ActorManager.Create(command, null) as IHwordActor);
			if (actor != null)
			{
                HwordCommand wordCommand = command as HwordCommand;
                if(wordCommand != null)
                {
                    if (actor.Init(wordCommand) == false)
                        return null;
                    int ret = actor.Modify(ref dlgSet);
                    if (ret == 0)	// gen_dlg_ok
                        return null;
                }
			}
			return dlgSet;
		}
	}
}
