/*
 * Holds two visibility updaters. The first shows the text-property workspace only when the
 * selected shape has a text box. The second shows or hides every child of the text-outline panel
 * depending on the underline parameter set's Propertie value, collapsing them all when that value
 * is 0.
 */
using System.Windows.Automation;
using System.Windows.Controls;
using HncParameterSetModule;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;


namespace Hword.Updater.Shape
{
	class TextPropertyWorkspaceUpdater : HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}

			HwordMarkerProxy hwordMarker = frame.Marker;
			if (hwordMarker == null)
			{
				return;
			}

			// true : no-textboxed shape, false : textboxed shape 이면..
			// 텍스트 상자가 있는 개체는 표시 안 하자.
            if (hwordMarker.HasTextboxInSeletedShape())
			{
				// Shapes without a text box collapse the workspace.
				widget.Visibility = Visibility.Visible;
			}
			else
			{
				widget.Visibility = Visibility.Collapsed;
			}
		}
	}

	/// <summary>
	/// Toggles every child of a Linear panel together based on the Propertie value from the
	/// underline parameter set.
	/// </summary>
	class TextOutlineStyleUpdater : HwordUpdater
	{
		public TextOutlineStyleUpdater()
            : base()
        {
		}

		protected override void OnUpdate(Widget widget, int flag)
		{
			Linear linear = widget as Linear;
			if (linear == null)
			{
				return;
			}

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}

			HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
			if (uiHelper == null)
			{
				return;
			}

			// Stays -1 when the item is absent, which falls to the visible branch below.
			int length = -1;
			HncParameterSet ps = uiHelper.GetParameterSet(ParameterType.Underline, -1, -1);
			if (ps.ItemExist((int)UnderlineItem.Propertie))
			{
				length = ps.GetUInt((int)UnderlineItem.Propertie);
			}


			// 윤곽선 없음 : 기타 속성 표시 안 함.
			if (0 == length)
			{
                // A value of 0 means no outline, so all children are hidden; any other value,
                // including a missing item, shows them all.
                foreach (Widget child in linear.Children)
				{
					child.Visibility = Visibility.Collapsed;
				}
			}
			else
			{
				foreach (Widget child in linear.Children)
				{
					child.Visibility = Visibility.Visible;
				}
			}
		}
	}
}
