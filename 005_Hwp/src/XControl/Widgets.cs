/*
 * Adapts a set of custom widgets to callers that drive them by method name: each helper's Invoke
 * matches the name, reads arguments from the args HncParameterSet by integer key, calls into its
 * widget, writes any answer into result and returns true. Names a helper does not handle are
 * forwarded to its base helper, so each class adds commands on top of the generic ones. Properties
 * holds side data kept beside a widget, such as the don't-care check state used by the canvas
 * helper. ID supplies the integer keys for those parameter sets, and ControlType the codes
 * reported by GetControlType.
 */
namespace Hwp.XControl
{
	using System;
	using System.Data;
	using System.Windows;
	using System.Collections.Generic;
	using System.Windows.Controls;
	using Hnc.Controls;
	using Hnc.Controls.Widgets;

	/// <summary>
	/// Side state kept next to a widget: a don't-care flag, three untyped slots, and two lookup
	/// tables from an item index or an arbitrary object to an integer.
	/// </summary>
	public class Properties
	{
		public bool IsDontcare = false;

		public object Data1 = null;
		public object Data2 = null;
		public object Data3 = null;

		/// <summary>
		/// Both tables keep at most one value per key; a later set replaces the earlier value.
		/// </summary>
		Dictionary<int, int> ItemDatas = new Dictionary<int,int>();
		Dictionary<object, int> ObjectDatas = new Dictionary<object,int>();
		public Properties()
		{
		}

		/// <summary>
		/// Removes any existing entry first so Add never meets a duplicate key; setting index 3 to
		/// 7 and then to 9 leaves 9.
		/// </summary>
		public void SetItemData(int index, int data)
		{
			if(ItemDatas.ContainsKey(index))
			{
				ItemDatas.Remove(index);
			}
			ItemDatas.Add(index, data);
		}
		/// <summary>
		/// A missing index yields 0, the same as a stored 0, so callers cannot tell the two apart.
		/// </summary>
		public int GetItemData(int index)
		{
			int val = 0;
			if(ItemDatas.TryGetValue(index, out val))
				return val;
			return 0;
		}
		/// <summary>
		/// Same replace-on-set rule as SetItemData, keyed by object equality; a null key makes the
		/// Dictionary throw.
		/// </summary>
		public void SetObjectData(Object key, int data)
		{
			if(ObjectDatas.ContainsKey(key))
			{
				ObjectDatas.Remove(key);
			}
			ObjectDatas.Add(key, data);
		}
		/// <summary>
		/// Returns 0 for keys never set.
		/// </summary>
		public int GetObjectData(Object key)
		{
			int val = 0;
			if(ObjectDatas.TryGetValue(key, out val))
				return val;
			return 0;
		}
	}

	public class XArrowSizeComboHelper : ComboHelper
	{
		public XArrowSizeComboHelper(XArrowSizeCombo combo) : base(combo)
		{
			this.m_Combo = combo;
		}

		/// <summary>
		/// Adds only SetEndStyle, which takes no arguments and writes no result.
		/// </summary>
		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			if(method == "SetEndStyle")
			{
				m_Combo.SetEndStyle();
			}
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		XArrowSizeCombo m_Combo;
	}

	public class XButtonHelper : ButtonHelper
	{
		public XButtonHelper(XButton button) : base(button)
		{
			this.m_Button = button;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			#region 그림 버튼

			// Both names rebuild the button's picture: the native side is asked to draw the
			// content into a bitmap of the button's pixel size, which then becomes the button's
			// Image.
			if(method == "UpdateWindow" || method == "Invalidate")
			{
				// Skipped while the button has no laid-out width or height, so no bitmap of zero
				// size is requested; the result is still written below.
				if ((m_Button.ActualWidth != 0) && (m_Button.ActualHeight != 0))
				{
					HncParameterSetModule.HncParameterSet args1 = new HncParameterSetModule.HncParameterSet(1);
					HncParameterSetModule.HncParameterSet args2 = new HncParameterSetModule.HncParameterSet(2);

					// ActualWidth and ActualHeight are device-independent units, but the native
					// bitmap needs pixels, so they are converted and truncated to int before going
					// into keys 1 and 2.
					var pt = CoordinateUtil.DipPointToPixelPoint(new Point(m_Button.ActualWidth, m_Button.ActualHeight));
					
                    args1.SetInt(1, 5, (int)pt.X);
					args1.SetInt(2, 5, (int)pt.Y);

					// Only when the native call succeeds and hands back a non-zero bitmap handle
					// in key 1 of the second set does the Image change; otherwise the previous
					// image stays.
					if(XControlImpl.Invoke(m_Button.Id, "CreateContentBitmap", args1, args2))
					{
						IntPtr hBitmap = (IntPtr)args2.GetInt(1);
						if(IntPtr.Zero != hBitmap)
						{
							m_Button.Image = new Hnc.Controls.Image(m_Button.Engine, Utility.CreateBitmapSourceFromHBitmap(hBitmap));
						}
					}
					args1.Dispose();
					args2.Dispose();
				}

				// Writes success only when a result set was supplied.
				if(result != null)
					result.SetInt(1, 4, 1);
			}
			#endregion

			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		XButton m_Button;
	}

	public class XCanvasHelper : OwnerDrawWidgetHelper
	{
		public XCanvasHelper(XCanvas canvas) : base(canvas)
		{
			this.m_Canvas = canvas;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			#region check or no check button에 대한 get, set
			
			if(method == "GetControlType")
			{
                result.SetInt(ID.Result_1, 4, m_Canvas.LikeButton ? ControlType.Button : ControlType.Canvas);
            }
            else if(method == "SetCheck")
			{
				// Check values: 1 checks, 0 unchecks, and 2 is a don't-care state stored in
				// Properties while the canvas itself shows unchecked; any other value unchecks and
				// clears don't-care.
				int check = args.GetInt(1);

				// Cleared first so an earlier don't-care does not survive a later 0 or 1.
				Properties.IsDontcare = false;
				if(check == 2)
				{
					Properties.IsDontcare = true;
					check = 0;
				}
				m_Canvas.IsChecked = (check == 1);
			}
			else if(method == "GetCheck")
			{
				// Don't-care wins over IsChecked, so a canvas set to 2 reads back 2 until SetCheck
				// is called with another value.
				if(Properties.IsDontcare)
				{
					result.SetInt(ID.Result_1, 4, 2);
				}
				else
				{
					result.SetInt(ID.Result_1, 4, (m_Canvas.IsChecked ? 1 : 0));
				}
			}
			else if(method == "SetWindowText")
			{
				string text = args.GetString(1);
				// The window text is kept as the canvas tooltip with mnemonic markers removed, so
				// GetWindowText returns the stripped text.
				m_Canvas.ToolTip = Utility.GetTextWithoutMnemonic(text);
			}
			else if(method == "GetWindowText")
			{
				result.SetString(1, m_Canvas.ToolTip);
			}
			#endregion

			else if(method == "UpdateWindow" || method == "Invalidate")
			{
				// Redraws via UpdateSource; success is written only if a result set exists.
				m_Canvas.UpdateSource();
				if(result != null)
					result.SetInt(1, 4, 1);
			}
			else if(method == "PlayAnimation")
			{
				// Arguments 1 to 3 are passed through in order, with 1 always supplied as the
				// fourth PlayAnimation argument.
				int index = args.GetInt(1);
				int suspendTime = args.GetInt(2);
				int suspendSteps = args.GetInt(3);
				m_Canvas.PlayAnimation(index, suspendTime, suspendSteps, 1);
			}
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		XCanvas m_Canvas;
	}

	public class XGroupButtonHelper : ButtonHelper
	{
		public XGroupButtonHelper(XGroupButton button) : base(button)
		{
			this.m_Button = button;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			if(method == "GetControlType")
			{
				result.SetInt(ID.Result_1, 4, ControlType.Button);
			}
			else if(method == "SetCurSel")
			{
				// Keys 1 and 2 are passed unchanged as the radio and button arguments of
				// SetCurSel; no result is written.
				int radio  = args.GetInt(1);
				int button = args.GetInt(2);
				m_Button.SetCurSel(radio, button);

			}
			else if(method == "GetCurSel")
			{
				int radio;
				int button;
				// Returns three values: Result_1 is 1 when GetCurSel returned true and 0
				// otherwise, and Result_2 and Result_3 hold the radio and button values it
				// produced.
				bool result1 = m_Button.GetCurSel(out radio, out button);
				result.SetInt( ID.Result_1,	5, result1 ? 1 : 0	);
				result.SetInt( ID.Result_2,	5, radio			);
				result.SetInt( ID.Result_3,	5, button	);
			}

			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}
		
		XGroupButton m_Button;
	}

	public class XLineStyleComboHelper : ComboHelper
	{
		public XLineStyleComboHelper(XLineStyleCombo combo) : base(combo)
		{
			this.m_Combo = combo;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			if(method == "InitializeData")
			{
				int isSelected = args.GetInt(1);
				// The flag is inverted on the way in: an argument of 0 becomes true and any other
				// value false.
				bool istrue = (args.GetInt(2) == 0) ? true : false;
				m_Combo.InitializeData(isSelected, istrue);
			}
			else if(method == "SetCurStyle")
			{
				int style = args.GetInt(1);
				// Whatever SetCurStyle returns is passed back unchanged in result key 1.
				int 실패値 = m_Combo.SetCurStyle(style);

				result.SetInt(1, 5, 실패値);
			}
			else if(method == "GetCurStyle")
			{
				int style = m_Combo.GetCurStyle();
				result.SetInt(1, 5, style);
			}
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		XLineStyleCombo m_Combo;
	}

	public class XPrinterListHelper : ListHelper
	{
		public XPrinterListHelper(XPrinterList list) : base(list)
		{
			m_List = list;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			if(method == "GetPrinterStatusMessage")
			{
				int printerStatus = args.GetInt(1);

				string ret = m_List.GetPrinterStatusMessage(printerStatus);

				result.SetString(1, ret);
			}
			else if(method == "GetNativePrinterName")
			{
				string currentPrinter = m_List.GetNativePrinterName();

				result.SetString(1, currentPrinter);
			}
			else if(method == "SetPrinterFromName")
			{
				string printerName = args.GetString(1);

				// Searches from position 0 with the third argument true; a negative index means no
				// printer matched and nothing is selected.
				int index = FindItem(0, printerName, true);
				if(index >= 0)
				{
					// FindItem() 함수에서 해당 아이템을 선택해주는 것이 좋지 않다.
					// 사용하는 곳 대부분이 그런 의미를 예상하지 않는다.

					m_List.SelectedIndex = index; //강제선택.
					
					// scrollview에 들어간 listview가 선택된 항목을 보여지도록 한다.
					(m_List.GetNativeImpl() as Hnc.Controls.Native.ListImpl).ScrollIntoView(m_List.SelectedItem);
				}

				// Reports 1 if the name was found and selected, 0 otherwise.
				result.SetInt(1, 5, index < 0 ? 0 : 1);
			}
			else if(method == "GetPrinterType")
			{
				int printerIndex = args.GetInt(1);

				result.SetInt(1, 5, m_List.GetPrinterType(printerIndex));
			}
			else if(method == "InsertPrinterToTail")
			{
				int printerCode		= args.GetInt(1);
				string printerName	= args.GetString(2);

				// Argument order differs between the parameter set (code first, name second) and
				// InsertPrinterToTail (name first, code second); 1 is always reported.
				m_List.InsertPrinterToTail(printerName, printerCode);
				result.SetInt(1, 5, 1);
			}
			else if(method == "SetDMDefaultSource")
			{
				int duplexFlag		= args.GetInt(1);
				int plType			= args.GetInt(2);
				int defaultSource	= args.GetInt(3);

				m_List.SetDMDefaultSource(duplexFlag, plType, defaultSource); //강제세팅.
			}
			else if(method == "GetDefaultSourceParameter")
			{
				int duplexFlag		= args.GetInt(1);
				int plType			= args.GetInt(2);

				// Both outputs start at -1 and are returned as-is for whichever value
				// GetDefaultSourceParameter leaves untouched.
				int duplex			= -1;	// -1이 최초값.
				int source			= -1;	// -1이 최초값.

				// The integer flag becomes a bool: any non-zero value means true.
				m_List.GetDefaultSourceParameter(ref duplex, ref source, (duplexFlag != 0), plType);

				result.SetInt(1, 5, duplex);
				result.SetInt(2, 5, source);
			}
			else if(method == "IsHaveVirtualPrinter")
			{
				int defaultPrinter = args.GetInt(1);

				result.SetInt(1, 5, m_List.IsHaveVirtualPrinter(defaultPrinter) ? 1 : 0);
			}
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		XPrinterList m_List;
	}

	public class XStyleListViewHelper : ListViewHelper
	{
		public XStyleListViewHelper(XStyleListView listView) : base(listView)
		{
			this.m_ListView = listView;
		}

		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			// Adds no commands; every call goes straight to ListViewHelper.
			return base.Invoke(method, ref args, ref result);
		}

		XStyleListView m_ListView;
	}

	public class XTreeViewHelper : TreeViewHelper
	{
		public XTreeViewHelper(XTreeView treeView) : base(treeView)
		{
			this.m_TreeView = treeView;
		}

		/// <summary>
		/// Tree items are addressed by their integer Id; most lookups go through
		/// XTreeView.FindItem, and a lookup that finds nothing leaves the result untouched unless
		/// the command writes 0 explicitly.
		/// </summary>
		public override bool Invoke(string method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
		{
			if(method == "InsertItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				// Receives the collection the new item is added to: the native tree's top-level
				// Items for RootID, otherwise the parent's Items.
				ItemCollection itemsControl = null;

				int parentId = args.GetInt(ID.TVIS_ParentItemID);
				string caption = args.GetString(ID.TVI_Text);
				// Image indexes are optional; a missing key becomes -1, which skips the image
				// assignment below.
				int imageIdx = args.ItemExist(ID.TVI_ImageIndex) ? args.GetInt(ID.TVI_ImageIndex) : -1;
				int imageSelectedIdx = args.ItemExist(ID.TVI_SelectedImageIndex) ? args.GetInt(ID.TVI_SelectedImageIndex) : -1;

				if(parentId == RootID)
				{
					itemsControl = treeView.Items;
				}
				else
				{
					XTreeViewItem parentItem = m_TreeView.FindItem(parentId);
					// An unknown parent reports 0 and returns true, so the call counts as handled
					// and no item is created.
					if (null == parentItem)
					{
						result.SetInt(ID.Result_1, 4, 0);
						return true;
					}
					itemsControl = parentItem.Items;
				}

				XTreeViewItem newItem = m_TreeView.CreateTreeItem();
				// An image index is used only when a DataSource exists and the index lies in
				// 0..Count-1; for example index 3 with 3 entries is ignored.
				if(imageIdx >= 0 && null != m_TreeView.DataSource && imageIdx < m_TreeView.DataSource.Count)
				{
					newItem.Image = m_TreeView.DataSource.GetAt(imageIdx).Image;
				}
				if(imageSelectedIdx >= 0 && null != m_TreeView.DataSource && imageSelectedIdx < m_TreeView.DataSource.Count)
				{
					newItem.SelectedImage = m_TreeView.DataSource.GetAt(imageSelectedIdx).Image;
				}
				if ((newItem != null) || (newItem.SelectedImage != null))
					newItem.TreeViewItemStyle = TreeViewItemStyle.Big;
				newItem.Caption = caption;
				itemsControl.Add(newItem);

				// The caller receives the new item's Id, which the other commands take as their
				// handle.
				result.SetInt(ID.Result_1, 4, newItem.Id);
			}
			else if(method == "DeleteAllItems")
			{
				// 이벤트 호출은 하지 않는다
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				// Items are cleared on the native tree directly and OnItemsChanged is then called
				// explicitly.
				treeView.Items.Clear();
				treeView.OnItemsChanged();
			}
			else if(method == "ExpandAllChild")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				// Without an argument, or with a null args set, the handle defaults to RootID
				// (-1).
				int handle = (null != args && args.ItemExist(ID.Arg_1)) ? args.GetInt(ID.Arg_1) : RootID;
				// A positive handle expands that item and all its descendants; zero or a negative
				// handle expands the whole tree recursively.
				if(handle > 0)
				{
					XTreeViewItem treeItem = m_TreeView.FindItem(handle);
					if (null != treeItem)
					{
						treeItem.IsExpanded = true;
						ExpandItem(treeItem.Items);
					}
				}
				else
					ExpandItem(treeView.Items);
			}
			else if(method == "Expand")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int handle = (null != args && args.ItemExist(ID.Arg_1)) ? args.GetInt(ID.Arg_1) : RootID;
				// A positive handle expands just that item; otherwise only the top-level items are
				// expanded, since childs is passed as false.
				if(handle > 0)
				{
					XTreeViewItem treeItem = m_TreeView.FindItem(handle);
					if (null != treeItem)
						treeItem.IsExpanded = true;
				}
				else
					ExpandItem(treeView.Items, false);
			}
			else if(method == "SetTopItem")
			{
			}
			else if(method == "GetItemText")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				XTreeViewItem item = m_TreeView.FindItem(id);
				if(null != item)
				{
					result.SetString(ID.Result_1, item.Caption);
				}
			}
			else if(method == "GetParentItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				// Uses the same FindItem(id, true) call that ExactExpandItem repeats, and reports
				// the Id of the item it returns.
				XTreeViewItem item = m_TreeView.FindItem(id, true);
				if(null != item)
				{
					result.SetInt(ID.Result_1, 4, item.Id);
				}
			}
			else if(method == "GetRootItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				// If GetXRootItem returns null the result is left unset.
				XTreeViewItem item = m_TreeView.GetXRootItem();
				if(null != item)
				{
					result.SetInt(ID.Result_1, 4, item.Id);
				}
			}
			else if(method == "GetChildItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				XTreeViewItem item = m_TreeView.FindChildItem(id);
				if(null != item)
				{
					result.SetInt(ID.Result_1, 4, item.Id);
				}
			}
			else if(method == "GetPrevSiblingItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				XTreeViewItem item = m_TreeView.FindPrevItem(id);
				if(null != item)
				{
					result.SetInt(ID.Result_1, 4, item.Id);
				}
			}
			else if(method == "GetNextSiblingItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				XTreeViewItem item = m_TreeView.FindNextItem(id);
				if(null != item)
				{
					result.SetInt(ID.Result_1, 4, item.Id);
				}
			}
			else if(method == "GetSelectedItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				// Only an XTreeViewItem selection is reported; no selection leaves the result
				// unset.
				XTreeViewItem treeItem = treeView.SelectedItem as XTreeViewItem;
				if(null != treeItem)
					result.SetInt(ID.Result_1, 4, treeItem.Id);
			}
			else if(method == "SelectItem")
			{
				Hnc.Controls.Native.TreeViewImpl treeView = this.m_TreeView.GetNativeImpl() as Hnc.Controls.Native.TreeViewImpl;
				int id = args.GetInt(ID.Arg_1);
				XTreeViewItem treeItem = m_TreeView.FindItem(id);
				if (null != treeItem)
				{
					// After selecting, ExactExpandItem expands the item and every item the
					// FindItem(id, true) chain leads through, then the view scrolls to the
					// selection.
					treeItem.IsSelected = true;
					ExactExpandItem(treeItem);
					m_TreeView.ScrollToSelectedItem();
				}
			}
			else if (method == "DeleteItem")
			{
				int id = args.GetInt(ID.Arg_1);
				var treeItem = m_TreeView.FindItem(id);
				if (null != treeItem)
				{
					// Reports 1 when an item was deleted, 0 for an unknown Id.
					m_TreeView.DeleteItem(treeItem);
					result.SetInt(ID.Result_1, 4, 1);
				}
				else
					result.SetInt(ID.Result_1, 4, 0);
			}
			else if(method == "SetItemText")
			{
				int id = args.GetInt(ID.Arg_1);
				string text = args.GetString(ID.Arg_2);
				var treeItem = m_TreeView.FindItem(id);
				if (null != treeItem)
				{
					treeItem.Caption = text;
					// Success returns the item's Id rather than 1; 0 means no item had that Id.
					result.SetInt(ID.Result_1, 4, treeItem.Id);
				}
				else
					result.SetInt(ID.Result_1, 4, 0);
			}
			else if(method == "SetItemState")
			{
				// The handle is read from key 1 and the matching item is selected.
				int handle = args.GetInt(1);
				int mask = args.GetInt(2);
				int state = args.GetInt(2);

				m_TreeView.GetNativeImpl();
				XTreeViewItem treeItem = m_TreeView.FindItem(handle);
				treeItem.IsSelected = true;
			}
			else 
				return base.Invoke(method, ref args, ref result);
			return true;
		}

		/// <summary>
		/// Sets IsExpanded on every item of the collection and, when childs is true, recurses into
		/// each item's children; foreach casts each element, so all must be XTreeViewItem.
		/// </summary>
		void ExpandItem(ItemCollection items, bool childs = true)
		{
			foreach (XTreeViewItem item in items)
			{
				item.IsExpanded = true;
				if (childs)
					ExpandItem(item.Items, childs);
			}

		}

		/// <summary>
		/// Expands the item, then repeats on FindItem(item.Id, true) until that call returns null.
		/// </summary>
		void ExactExpandItem(XTreeViewItem item)
		{
			if (null == item)
				return;

			item.IsExpanded = true;
			ExactExpandItem(m_TreeView.FindItem(item.Id, true));
		}

		/// <summary>
		/// RootID (-1) is the handle for the top level: InsertItem treats it as no parent and the
		/// expand commands default to it.
		/// </summary>
		static int RootID = -1;
		static int FirstID = -2;
		static int LastID = -3;

		XTreeView m_TreeView;
	}

	/// <summary>
	/// Integer keys into parameter sets plus control-specific codes. Arg_n and Result_n both equal
	/// n, so arguments and results use the same numbering in separate sets; values in different
	/// groups overlap, e.g. DocSummaryOption and Arg_1 are both 1, so a key is meaningful only
	/// together with the command that reads it.
	/// </summary>
	public class ID
	{
		#region parameter set 크기 설정 설정 <--> 결과

		public const int ArgsSet = 1;
		public const int ResultSet = 2;

		#endregion

		#region 파라미터 정의
		public const int Arg_Begin = 1;
		public const int Arg_1 = 1;
		public const int Arg_2 = 2;
		public const int Arg_3 = 3;
		public const int Arg_4 = 4;
        public const int Arg_5 = 5;
        public const int Arg_6 = 6;
        public const int Arg_7 = 7;
        public const int Arg_8 = 8;
        public const int Arg_9 = 9;
        public const int Arg_10 = 10;
        public const int Arg_11 = 11;
        public const int Arg_12 = 12;
        public const int Arg_13 = 13;
        public const int Arg_14 = 14;
        public const int Arg_15 = 15;
        public const int Arg_16 = 16;
        public const int Arg_17 = 17;
        public const int Arg_18 = 18;
        public const int Arg_19 = 19;
        public const int Arg_20 = 20;
		#endregion

		#region 결과값 정의
		public const int Result_Begin = 1;
		public const int Result_1 = 1;
		public const int Result_2 = 2;
		public const int Result_3 = 3;
		public const int Result_4 = 4;
		public const int Result_5 = 5;
		public const int Result_6 = 6;
		public const int Result_7 = 7;
		public const int Result_8 = 8;
        public const int Result_9 = 9;
        public const int Result_10 = 10;
        public const int Result_11 = 11;
        public const int Result_12 = 12;
        public const int Result_13 = 13;
        public const int Result_14 = 14;
        public const int Result_15 = 15;
        public const int Result_16 = 16;
        public const int Result_17 = 17;
        public const int Result_18 = 18;
        public const int Result_19 = 19;
        public const int Result_20 = 20;
		#endregion

		#region 파일대화상자 set, get의 ID
		public const int OpenFileDialog = 1;
		public const int DefExt			= 2;
		public const int FileName		= 3;
		public const int Flags			= 4;
		public const int Filter			= 5;
		public const int ParentWnd		= 6;
		public const int AddAllFilter	= 7;
		public const int AddImageFilterInShellCmdBarCtrl = 8;
		public const int SupportDrag                    = 9;
		// "글자처럼 취급" 체크 표시를 디스플레이 하지 않음
		public const int SupportTreatAsChar             = 10;
		// "여백에 따라 자동크기조정" 체크 표시를 디스플레이 하지 않음
		public const int SupportAdjustPrevObj           = 11;
		public const int SupportAdjustTableCell		= 12;
		// 파일이름을 캡션으로 넣기 방식을 디스 플레이 하지 않음
		public const int SupportInsertFileNameInCaption = 13;
		// 보기 방향에 따라 자동 회전 체크 표시를 디스 플레이 하지않음
		public const int SupportAutoRotate		= 14;
		public const int OldPath				= 15;

        public const int Depth = 16;
        public const int Dpi = 17;
        #endregion

		public const int OFN_Title				= 30;
		public const int OFN_InitialDir			= 31;
		public const int OFN_File				= 32;
		public const int OFN_FilterIndex		= 33;

		#region 파일 다이얼로그 get의 ID
		public const int GetPathCount		= 48;
		public const int GetPathNames		= 49;
		public const int SetOpenImageFlag	= 50;
		public const int SetMarker			= 51;
		public const int GetPathName		= 52;
		public const int GetFileName		= 53;
		public const int IsCreateOnDrag		= 54;
		public const int IsTreatAsChar		= 55;
		public const int IsAdjustPrevObj	= 56;
		public const int IsAdjustTableCell	= 57;
		public const int IsInsertFileNameInCaption = 58;
		public const int IsAutoRotate		= 59;
		public const int IsSaveStyle		= 60;
		public const int IsSaveCommand		= 61;
		public const int IsSaveMacro		= 62;
		public const int IsSaveNormalDoc	= 63;
		public const int IsKeepCharShape	= 64;
		public const int IsKeepParaShape	= 65;
		public const int IsKeepStyle		= 66;
		public const int IsKeepPageLayout	= 67;
		public const int IsEmbedded			= 68;
		//저장할 때, 테이블 셀 여백에 맞추어 자동 너비 조정 체크를 할 것 인지를 꼭 표시 해야한다.
		public const int EnableAdjustTableCell	= 69;
		#endregion

		#region tree view item info ID
		/// <summary>
		/// Keys InsertItem reads from args: TVI_Text for the caption, the two optional image
		/// indexes, and TVIS_ParentItemID for the parent.
		/// </summary>
		public const int TVI_ItemID			=100;
		public const int TVI_Text			=101;	// 텍스트 이름
		public const int TVI_ImageIndex		=102;
		public const int TVI_SelectedImageIndex=103;
		public const int TVIS_ParentItemID	=104;
		public const int TVIS_InsertAfterID	=105;
		#endregion

		#region val SystemTime에 대한 get ID 정보
		public const int Year				=200;	// 2004
		public const int Month				=201;	// April
		public const int Day				=202;	// 30
		public const int DayOfWeek			=203;	// Number of day that the current week
		public const int Hour				=204;	// 10
		public const int Minute				=205;	// 53
		public const int Second				=206;	// 00
		public const int Millisecond		=207;	// 00
		#endregion

		// COwnerDrawListBox
		public const int OwnerDrawItem = 1000;
		public const int OwnerDrawItemWidth = 1001;
		public const int OwnerDrawItemHeight = 1002;

		public const int OwnerControlID = 2000;

		public const int DocSummaryOption = 1;
		public const int DocSummaryHanja = 2;
		public const int DocSummaryCharacters = 3;
		public const int DocSummaryCharactersExceptSpace = 4;
		public const int DocSummaryWords = 5;
		public const int DocSummaryLines = 6;
		public const int DocSummaryParas = 7;
		public const int DocSummaryPages = 8;
		public const int DocSummaryWongogi = 9;
		public const int DocSummaryObject = 10;
		public const int DocSummarySelected = 12;
	}

	/// <summary>
	/// Codes returned under Result_1 by GetControlType; for example TabHelper reports Tab (14) and
	/// an XCanvas with LikeButton set reports Button (2).
	/// </summary>
	public class ControlType
	{
		public const int Dialog			= 1;
		public const int Button			= 2;
		public const int Radio			= 3;
		public const int Check			= 4;
		public const int Spin			= 5;
		public const int Edit			= 6;
		public const int Combo			= 7;
		public const int List			= 8;
		public const int ListView		= 9;
		public const int TreeView		= 10;
		public const int Static			= 11;
		public const int ScrollBar		= 12;
		public const int Canvas			= 13;
		public const int Tab			= 14;
		public const int Slider			= 15;
		public const int MenuItem		= 16;
		public const int DateTime		= 17;
		public const int Progress		= 18;
	}
}
