/*
 * Exposes tab and tree-view widgets to callers that address controls by method name, reading
 * arguments from one HncParameterSet and writing answers into another. Tab callers pass and
 * receive positions counted over visible pages only, while SelectedIndex and Children use absolute
 * positions, so ToAbsIndex and ToVisualizeIndex translate between the two. Unrecognised method
 * names go to the WidgetHelper base.
 */
namespace Hwp.XControl
{
	using System.Windows;
	using Hnc.Controls;
	using Hnc.Controls.Widgets;
	using Hnc.Controls.Native;

	public class TabHelper : WidgetHelper
	{
		public TabHelper(Hnc.Controls.Widgets.Tab tab) : base(tab)
		{
			this.m_Tab = tab;
		}
		
		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			#region get or set control type

			if(method == "GetControlType")
			{
				result.SetInt(ID.Result_1, 4, ControlType.Tab);
			}
			#endregion

			#region tab control

			else if(method == "GetCount")
			{
				// For children [Normal, Collapsed, Normal] this reports 2.
				int tabCount = 0;
				for(int i = 0; i < m_Tab.Children.Count; ++i)
					if(m_Tab.Children[i].Visibility == Hnc.Controls.AttrType.Visibility.Normal)
						tabCount++;
				result.SetInt(ID.Result_1, 4, tabCount);
			}
			else if(method == "SetCurSel")
			{
				// Caller index 1 in [Normal, Collapsed, Normal] selects absolute child 2, and 1 is
				// reported whether or not the index matched a visible page.
				int visualizeIndex = args.GetInt(ID.Arg_1);
				m_Tab.SelectedIndex = ToAbsIndex(visualizeIndex);
				result.SetInt(ID.Result_1, 4, 1);
			}
			else if(method == "GetCurSel")
			{
				int index = m_Tab.SelectedIndex;
				result.SetInt(ID.Result_1, 4, ToVisualizeIndex(index));
			}
			else if(method == "SetTabTitle")
			{
				// The bound check uses the native item count but the lookup indexes Children, so
				// both lists must line up by position; a child that is not a TabItem is left
				// unchanged.
				Hnc.Controls.Native.TabImpl tab = this.m_Tab.GetNativeImpl() as Hnc.Controls.Native.TabImpl;
				int index = ToAbsIndex(args.GetInt(ID.Arg_1));
				if(index < tab.Items.Count)
				{
					Hnc.Controls.Widgets.TabItem item = this.m_Tab.Children[index] as Hnc.Controls.Widgets.TabItem;
					if(item != null)
						item.Caption = args.GetString(ID.Arg_2);
				}
			}
			else if(method == "GetTabTitle")
			{
				Hnc.Controls.Native.TabImpl tab = this.m_Tab.GetNativeImpl() as Hnc.Controls.Native.TabImpl;
				int index = ToAbsIndex(args.GetInt(ID.Arg_1));
				if(index < tab.Items.Count)
				{
					Hnc.Controls.Widgets.TabItem item = this.m_Tab.Children[index] as Hnc.Controls.Widgets.TabItem;
					if(item != null)
						result.SetString(ID.Result_1, item.Caption);
				}
			}
			else if(method == "RemovePage")
			{
				Hnc.Controls.Native.TabImpl tab = this.m_Tab.GetNativeImpl() as Hnc.Controls.Native.TabImpl;
			}
			else if(method == "ShowPage")
			{
				Hnc.Controls.Native.TabImpl tab = this.m_Tab.GetNativeImpl() as Hnc.Controls.Native.TabImpl;

				// This index is absolute, not a visible-page position, since ToAbsIndex skips
				// children that are not Normal and could never reach a hidden page.
				int item = args.GetInt(ID.Arg_1);
				for(int i = 0; i < tab.Items.Count; ++i)
				{
					System.Windows.Controls.TabItem tabItem = tab.Items[i] as System.Windows.Controls.TabItem;
					if(tabItem != null)
					{
						if(item == i)
							tabItem.Visibility = Visibility.Visible;
					}
				}
				if(m_Tab.SelectedIndex == -1)
					m_Tab.SelectedIndex = ToAbsIndex(0);
			}
			else if(method == "HidePage")
			{
				Hnc.Controls.Native.TabImpl tab = this.m_Tab.GetNativeImpl() as Hnc.Controls.Native.TabImpl;
				// An argument of -1 hides every page; any other value hides only the page at that
				// absolute position.
				int item = args.GetInt(ID.Arg_1);
				int firstVisibleIndex = -1;
				for(int i = 0; i < tab.Items.Count; ++i)
				{
					System.Windows.Controls.TabItem tabItem = tab.Items[i] as System.Windows.Controls.TabItem;
					if(tabItem != null)
					{
						if((item == -1) || (item == i))
							tabItem.Visibility = Visibility.Collapsed;
					}
					// Visibility was already updated earlier in this iteration, so this finds the
					// first page still visible after hiding.
					if((firstVisibleIndex == -1) && (tabItem != null) && (tabItem.Visibility == Visibility.Visible))
						firstVisibleIndex = i;
					if((m_Tab.SelectedIndex == i) && (tabItem != null) && (tabItem.Visibility != Visibility.Visible))
					{
						m_Tab.SelectedIndex = -1;
					}
				}
				// With three pages and page 0 selected and hidden, page 1 becomes selected; if
				// every page is hidden the selection stays -1.
				if((m_Tab.SelectedIndex == -1) && (firstVisibleIndex >= 0))
				{
					m_Tab.SelectedIndex = firstVisibleIndex;
				}
			}
			else if (method == "IsDelayMeasure")
			{
				result.SetInt(ID.Result_1, 4, m_Tab.IsDelayMeasure ? 1 : 0);
			}
			#endregion

			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		/// <summary>
		/// Counts down once per Normal child and returns the child where the count passes zero: in
		/// [Normal, Collapsed, Normal], 0 gives 0 and 1 gives 2. Negative or too-large positions
		/// give 0.
		/// </summary>
		int ToAbsIndex(int visualizeIndex)
		{
			for(int i = 0; (visualizeIndex >= 0) && (i < m_Tab.Children.Count); ++i)
			{
				if(m_Tab.Children[i].Visibility == Hnc.Controls.AttrType.Visibility.Normal)
				{
					visualizeIndex--;
					if(visualizeIndex < 0)
						return i;
				}
			}
			return 0;
		}

		/// <summary>
		/// Counts children that are not Collapsed from 0 through absIndex, minus one; absolute 2 in
		/// [Normal, Collapsed, Normal] gives 1, and -1 (no selection) skips the loop and returns 0.
		/// </summary>
		int ToVisualizeIndex(int absIndex)
		{
			if(absIndex >= m_Tab.Children.Count)
				return 0;
			int visualizeIndex = -1;
			for(int i = 0; i <= absIndex; ++i)
			{
				if(m_Tab.Children[i].Visibility != Hnc.Controls.AttrType.Visibility.Collapsed)
					visualizeIndex++;
			}
			return (visualizeIndex >= 0 ? visualizeIndex : 0);
		}

		private Hnc.Controls.Widgets.Tab m_Tab;
	}

	/// <summary>
	/// Handles only GetControlType and leaves every other command to the base.
	/// </summary>
	public class TreeViewHelper : WidgetHelper
	{
		public TreeViewHelper(Hnc.Controls.Widgets.TreeView treeView) : base(treeView)
		{
			this.m_TreeView = treeView;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			#region get or set control type

			if(method == "GetControlType")
			{
				result.SetInt(ID.Result_1, 4, ControlType.TreeView);
			}
			#endregion
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		Hnc.Controls.Widgets.TreeView m_TreeView;
	}
}
