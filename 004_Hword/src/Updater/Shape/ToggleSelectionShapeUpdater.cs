/*
 * Reports checked as soon as any shape in the marker's shape list has item 516 with a value other
 * than 1. It reports false when there is no active frame, when the list lacks item 512, or when no
 * shape matches.
 */
using HwordAppModule;
using HncParameterSetModule;

using Hword;

namespace Hword.Updater.Shape
{
	class ToggleSelectionShapeUpdater : HwordCheckableUpdater 
	{
		protected override bool OnIsChecked()
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
				return false;

			bool isChecked = false;

			HwordMarkerProxy marker = frame.Marker;

			HncParameterSet shapeList = marker.GetShapeList();
			if (shapeList.ItemExist(512))
			{
				HncParameterArray shapeArray = shapeList.GetItemArray(512);
				for (int i = 0; i < shapeArray.GetCount(); ++i)
				{
					HncParameterSet shape = shapeArray.GetItemSet(i);
					if (shape.ItemExist(516))
					{
						// Because the loop returns on the first true result, isChecked is false
						// whenever a shape without item 516 is reached.
						isChecked = shape.GetInt(516) == 1 ? false : true;
					}

					if (isChecked)
						return true;
				}
			}

			return isChecked;
		}
		
	}
}
