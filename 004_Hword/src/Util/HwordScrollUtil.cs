/*
 * Maps WPF ScrollEventType values to integer scroll command codes through a dictionary filled on
 * the first call. Any type not in the map gives -1.
 */
using System.Collections.Generic;

using System.Windows.Controls.Primitives;
using System.Windows;

using Hnc.Controls.Widgets;

namespace Hword.Util
{
	public static class HwordScrollUtil
	{
		static Dictionary<ScrollEventType, int> commandMap;

		public static int ConvertScrollCommandType(ScrollEventType eventType)
		{
			int result = -1;

			if( commandMap == null)
			{
				commandMap = new Dictionary<ScrollEventType,int>();
				commandMap.Add( ScrollEventType.EndScroll, 8 );
				commandMap.Add( ScrollEventType.First, 6 );
				commandMap.Add( ScrollEventType.LargeDecrement, 2 );
				commandMap.Add( ScrollEventType.LargeIncrement, 3 );
				commandMap.Add( ScrollEventType.SmallDecrement, 0 );
				commandMap.Add( ScrollEventType.SmallIncrement, 1 );
				commandMap.Add( ScrollEventType.ThumbPosition, 4 );
				commandMap.Add( ScrollEventType.ThumbTrack, 5 );
			}

			// TryGetValue sets result to 0 on a miss, which equals SmallDecrement's code, so the
			// explicit -1 keeps unmapped types distinguishable.
			if ( commandMap.TryGetValue( eventType, out result ) == false )
			{
				return -1;
			}
			

			return result;
		}
	}
}
