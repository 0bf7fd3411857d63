/*
 * Sets up an owner-drawn list of 20 items with 54 by 54 images and no selected item (-1); a forced
 * update calls the base OnUpdate with flag -1.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Util;

namespace Hword.Updater.Shape
{
	class TextStyleListUpdater : HwordListOwnerDrawUpdater
	{
		public TextStyleListUpdater()
		{
			this.ImageHeight = 54;
			this.ImageWidth = 54;
		}

		override protected int OnGetItemCount(string id)
		{
			return 20;
		}

		override protected int OnGetSelectedIndex(string id)
		{
			return -1;
		}

		override protected void ForcedUpdate(Widget widget)
		{
			base.OnUpdate(widget, -1);
		}
	}
}
