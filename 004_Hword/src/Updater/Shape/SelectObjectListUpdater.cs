/*
 * Rebuilds an object tree view from the marker's shape list, with one checkbox item per shape.
 * Each item gets a localized caption, a check that reflects item 516, and an enabled state set by
 * the pushed, lock and read-only flags. Items whose id equals the selected shape id become the
 * tree's selection. The tree's own IsChecked ends up true only when every enabled item is checked.
 * Updates are skipped while the tree's event lock is on, and the lock is held while IsChecked is
 * written.
 */
using System;
using System.Collections.Generic;
using System.Text;

using HwordAppModule;
using HwordDefine;
using HncParameterSetModule;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office;
using Hnc.Office.Util;
using Hword;
using Hword.Util;

namespace Hword.Updater.Shape
{
	class SelectObjectListUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			ObjectTreeView treeView = widget as ObjectTreeView;
			if (treeView == null)
			{
				return;
			}

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return;
			}
			
			// A locked tree is left untouched; the same lock is raised around the IsChecked write
			// at the end.
			if (treeView.IsEventLock == true)
			{
				return;
			}
		
			treeView.RemoveAllItem();
			treeView.SelectedItems.Clear();

			HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
			HwordMarkerProxy marker = frame.Marker;
			int selectedShapeId = marker.GetSeletedShapeId();
			bool readOnlyMode = frame.Document.GetReadOnlyMode();
			// Read-only mode is forced when bit value 2 of the DRM authority is clear: 6 & 2 = 2
			// leaves the mode as read, while 5 & 2 = 0 forces it on.
			bool isAllowModify = ( frame.Document.GetDRMAuthority() & 2L ) == 2L;
			if ( !isAllowModify )
				readOnlyMode = true;

			List<ObjectTreeViewItem> checkedItemList = new List<ObjectTreeViewItem>();
			bool isChecked = false;
			
			HncParameterSet shapeList = marker.GetShapeList();
			if (shapeList == null)
				return;
			if (shapeList.ItemExist(512))
			{
				HncParameterArray shapeArray = shapeList.GetItemArray(512);
				string caption = "";
				int type = 0;
				int id = 0;
				// The flag starts true and is cleared by any enabled, unchecked item; when item
				// 512 is absent it stays false.
				isChecked = true;

				// These values are declared outside the loop, so a shape that lacks one of items
				// 513–518 inherits the value read for the previous shape.
				bool isPushed = false;
				bool isVisible = false;
				bool isLock = false;
				bool isGroup = false;
				for (int i = 0; i < shapeArray.GetCount(); ++i)
				{
					HncParameterSet shape = shapeArray.GetItemSet(i);

					if( shape.ItemExist(515) )
						isGroup = shape.GetInt(515) == 1;

					if(shape.ItemExist(514))
					{
						type = shape.GetInt(514); 
					}
					// Groups get a fixed caption. Other shapes get a string key from GetShapeName
					// for their type, which is then localized.
					if (isGroup)
					{
						caption = HwordApp.StringManager.GetString("IDS_ObjectGroup", false);
					}
					else
					{
						caption = uiHelper.GetShapeName(type);
						if( !String.IsNullOrEmpty( caption ) )
							caption = HwordApp.StringManager.GetString(caption, false);
					}
					
					if (shape.ItemExist(513))
					{
						id = shape.GetInt(513);
						// The id is appended only to a non-empty caption, giving for example
						// "<name> 7".
						if( !String.IsNullOrEmpty( caption ) )
							caption = caption + " " + id.ToString();
					}
					if (shape.ItemExist(517))
						isPushed = shape.GetInt(517) == 1;

					if (shape.ItemExist(516))
						isVisible = shape.GetInt(516) == 1;

					if (shape.ItemExist(518))
						isLock = shape.GetInt(518) == 1;

					ObjectTreeViewItem objectTreeViewItem = new ObjectTreeViewItem(treeView.Engine);
					objectTreeViewItem.Style = TreeViewItemStyle.CheckBox;
					objectTreeViewItem.Caption = caption;
					// The check is the inverse of item 516: a shape whose 516 equals 1 is shown
					// unchecked.
					objectTreeViewItem.IsChecked = !isVisible;
					objectTreeViewItem.Editable = false;					
					objectTreeViewItem.IsExpanded = true;
					objectTreeViewItem.Tag = id;
					// An item is enabled only when it is not pushed, not locked and not in
					// read-only mode; the lock and read-only checks can only disable it.
					objectTreeViewItem.IsEnabled = !isPushed;
					if ( isLock )
					{
						objectTreeViewItem.IsEnabled = !isLock;
					}
					if ( readOnlyMode )
					{
						objectTreeViewItem.IsEnabled = false;
					}

					// All items with a matching id are collected, and they replace the tree's
					// selection only when at least one was found.
					if (id == selectedShapeId)
					{
						checkedItemList.Add(objectTreeViewItem);
					}

					// Disabled items never clear the overall check, even when they are unchecked.
					if (objectTreeViewItem.IsChecked == false && objectTreeViewItem.IsEnabled)
						isChecked = false;

					treeView.AddItem(objectTreeViewItem);
				}
				
				if (checkedItemList.Count > 0)
					treeView.SelectedItems = checkedItemList;
			}

			treeView.IsEventLock = true;
			treeView.IsChecked = isChecked;
			treeView.IsEventLock = false;
			
			shapeList.Dispose();
			shapeList = null;
		}
	}
}
