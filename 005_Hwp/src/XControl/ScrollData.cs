/*
 * Emulates an integer scroll range (min, max, page) on a Scroll panel. It fills the panel with one
 * row per value and converts between row indices and vertical pixel offsets. Until Initialize
 * succeeds, SetScrollPos only records the request, and Update replays it later. ResetScrollSize
 * rebuilds the rows whenever the range changes.
 */
using System;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;

namespace Hwp.XControl
{
	public class ScrollData
	{
		private Dialog m_Dialog = null;
		private String m_ScrollBarID = null;
		private bool m_Initialized = false;
		private int m_ScrollMin = 0;
		private int m_ScrollMax = 0;
		private int m_ScrollPage = 0;
		private double m_ChildItemHeight = 0;

		/// <summary>
		/// A value of -1 means nothing is pending. Any value of 0 or more waits for Update.
		/// </summary>
		private int m_ResevedScrollPos = -1;

		public ScrollData(Dialog dialog, String scrollBarID)
		{
			m_Dialog = dialog;
			m_ScrollBarID = scrollBarID;
		}

		public void Initialize(String groupId, String itemId)
		{
			// Each early return leaves m_Initialized false, so a later call can retry once layout
			// gives nonzero sizes.
			if (m_Initialized == true)
				return;

			Scroll scrollBar = m_Dialog.Find(m_ScrollBarID, true) as Scroll;
			ScrollImpl scroll = (ScrollImpl)scrollBar.GetNativeImpl();
			if (!scroll.IsLoaded)
				return;

			if (groupId != null)
			{
				Widget groupBox = m_Dialog.Find(groupId, true) as Widget;
				if (groupBox.ActualHeight <= 0)
					return;
				scrollBar.Height = groupBox.ActualHeight;
			}

			if (itemId != null)
			{
				Widget item = m_Dialog.Find(itemId, true) as Widget;
				if (item.Height <= 0)
					return;
				m_ChildItemHeight = item.Height;
			}

			m_Initialized = true;
			ResetScrollSize(m_ScrollMin, m_ScrollMax, m_ScrollPage);
		}

		public void Update()
		{
			if (m_Initialized == false || m_ResevedScrollPos < 0)
				return;

			IView scrollBar = m_Dialog.Find(m_ScrollBarID, true);
			SetScrollPos(m_ResevedScrollPos);
			m_ResevedScrollPos = -1;
		}

		public int GetScrollPos()
		{
			IView scrollBarView = m_Dialog.Find(m_ScrollBarID, true);
			if (scrollBarView == null || m_ScrollMin == m_ScrollMax)
			{
				return m_ScrollMin;
			}
			Scroll scrollBar = (Scroll)scrollBarView;
			ScrollImpl scroll = (ScrollImpl)scrollBar.GetNativeImpl();
			if (scroll.ScrollableHeight == 0 || scroll.VerticalOffset == 0)
			{
				return m_ScrollMin;
			}
			// Example: min 0, max 9, page 3 gives a size of 8. With ScrollableHeight 400 and
			// offset 100, each step is 50 pixels, so the result is 2. An offset at the very bottom
			// is clamped to size-1.
			int size = (m_ScrollMax - m_ScrollMin) + 1 - m_ScrollPage + 1;
			int pos = (int)(scroll.VerticalOffset / (scroll.ScrollableHeight / size));
			if (pos >= size)
				pos = size - 1;
			return (m_ScrollMin + pos);
		}

		public int SetScrollPos(int pos)
		{
			IView scrollBarView = m_Dialog.Find(m_ScrollBarID, true);
			if (m_Initialized == false || scrollBarView == null || m_ScrollMin == m_ScrollMax)
			{
				m_ResevedScrollPos = pos;
				return 0;
			}
			Scroll scrollBar = (Scroll)scrollBarView;
			ScrollImpl scroll = (ScrollImpl)scrollBar.GetNativeImpl();

			// Example: min 0, max 9, page 3 gives a size of 7. Position 2 scrolls to 400/7*2 ≈
			// 114.3, and any position from 7 up scrolls to the bottom. The returned value is read
			// back from the resulting offset.
			int size = (m_ScrollMax - m_ScrollMin) + 1 - m_ScrollPage;
			pos -= m_ScrollMin;
			double value = 0;
			if (pos >= size)
			{
				value = scroll.ScrollableHeight;
			}
			else
			{
				value = (scroll.ScrollableHeight / size) * pos;
			}
			scroll.ScrollToVerticalOffset(value);

			return GetScrollPos();
		}

		public void ResetScrollSize(int min, int max, int page)
		{
			m_ScrollMin = min;
			m_ScrollMax = max;
			m_ScrollPage = page;

			IView scrollBarView = m_Dialog.Find(m_ScrollBarID, true);
			Scroll scroll = (Scroll)scrollBarView;
			Grid container = new Grid(m_Dialog.Engine);
			container.AddCol(0, false, 0);
			// Builds one row per value, inclusive of both ends, so min 0 and max 9 give 10 rows.
			// The item height from Initialize makes every row the same height.
			for (int i = 0; i <= (m_ScrollMax - m_ScrollMin); i++)
			{
				Label item = new Label(m_Dialog.Engine, "A");
				if (m_ChildItemHeight != 0)
				{
					item.Height = m_ChildItemHeight;
				}

				container.AddRow(-1, false, 0);
				container.Add(item, i, 0, 1, 1, 0);
			}
			scroll.Child = container;
		}

		public String GetScrollBarID()
		{
			return m_ScrollBarID;
		}
		public bool IsInitialized()
		{
			return m_Initialized;
		}
		public int GetMin()
		{
			return m_ScrollMin;
		}
		public int GetMax()
		{
			return m_ScrollMax;
		}
		public int GetPage()
		{
			return m_ScrollPage;
		}
	}
}
