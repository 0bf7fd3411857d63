/*
 * Answers named commands on UI controls, passing inputs and outputs through numbered slots in
 * HncParameterSet objects. Each Invoke compares method with the names it knows, acts, and returns
 * true. An unknown name goes to the base class, so a call on AttributeGridHelper tries grid
 * commands, then widget commands, then view commands, and returns false only when none matches.
 * ViewHelper also holds properties the caller sets (XControlImpl, VisibilityCollapse, DataSource,
 * Properties) for subclasses to read, and forwards event-lock calls to XControlImpl.
 */
using System.Text;

using HncParameterSetModule;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using System;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.XControl
{
    public abstract class InvokeHelper
    {
        public abstract bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result);
    }

    public class ViewHelper : InvokeHelper
    {
        private View m_View;

        public ViewHelper(View view)
        {
            m_View = view;
            // Until a caller sets VisibilityCollapse, ShowWindow hides the view as Hidden.
            VisibilityCollapse = false;
        }

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "SetFocus")
			{
				m_View.Focus();
			}
			else if (method == "EnableWindow")
			{
				// Argument slot 1 equal to 1 enables the view; any other value disables it.
				m_View.IsEnabled = (args.GetInt(1) == 1);
			}
			else if (method == "ShowWindow") {
				// Slot 1 equal to 1 shows the view. Any other value hides it: Collapsed when
				// VisibilityCollapse is set, Hidden otherwise.
				if (args.GetInt(1) == 1) {
					m_View.Visibility = AttrType.Visibility.Visible;
				}
				else
				{
					m_View.Visibility = VisibilityCollapse ? AttrType.Visibility.Collapsed : AttrType.Visibility.Hidden;
				}
			}
			else if (method == "IsWindowEnabled")
			{
				result.SetInt(1, 4, m_View.IsEnabled ? 1 : 0);
			}
			else if (method == "IsWindowVisible")
			{
				// Only Visible counts; Hidden and Collapsed both report 0.
				result.SetInt(1, 4, m_View.Visibility == AttrType.Visibility.Visible ? 1 : 0);
			}
			else if (method == "IsFocused")
			{
				// Focus is not queried; 0 is always reported.
				result.SetInt(1, 4, 0);
			}
			else if (method == "UpdateWindow")
			{
			}
			else
			{
				// UpdateWindow above is accepted with no action and still returns true; only
				// unmatched names reach this false.
				return false;
			}
            return true;
        }

        /// <summary>
        /// Assigned by the owner, and it must be set before PushEventLock or PopEventLock is
        /// called.
        /// </summary>
        public global::XControl.XControlDialogImpl XControlImpl
        {
            protected get;
            set;
        }

        public bool VisibilityCollapse
        {
            protected get;
            set;
        }

        public DataSource DataSource
        {
            protected get;
            set;
        }

        public Properties Properties
        {
            protected get;
            set;
        }

		public virtual void PushEventLock(bool eventLock)
		{
			XControlImpl.PushEventLock(eventLock);
		}
		public virtual void PopEventLock()
		{
			XControlImpl.PopEventLock();
		}

        protected Hnc.Controls.Image GetImage(int index)
        {
            // Lookup order: null for a negative index or no DataSource. Inside Count, the item's
            // own Image is used. If that image is null, or index is past Count,
            // DataSource.GetImage(index) is asked. Example: with Count 3, index 5 goes straight to
            // GetImage(5).
            if (index < 0 || DataSource == null)
                return null;

            Hnc.Controls.Image img = null;
            if (index < DataSource.Count)
            {
                img = DataSource.GetAt(index).Image;
            }
            if (img == null)
                img = DataSource.GetImage(index);
            return img;
        }
    }

    #region WidgetHelper
    public class WidgetHelper : ViewHelper
    {
        private Widget m_Widget;

        public WidgetHelper(Widget widget) : base(widget) 
        {
            m_Widget = widget;
        }

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            // Redraw state is not tracked: SetRedraw and GetRedraw both report 0 in slot 1.
            if (method == "SetRedraw")
			{
				result.SetInt(1, 4, 0);
			}
			else if (method == "GetRedraw")
			{
				result.SetInt(1, 4, 0);
			}
			else if (method == "GetClientRect")
			{
				// Slot 1 reports 1 and slots 2 and 3 the origin 0, 0. Slots 4 and 5 hold the width
				// and height converted from DIPs to pixels and truncated by the int cast, so 150.7
				// becomes 150.
				result.SetInt(1, 4, 1);
				result.SetInt(2, 4, 0);
				result.SetInt(3, 4, 0);
				System.Windows.Point pt = Hnc.Controls.CoordinateUtil.DipPointToPixelPoint(new System.Windows.Point(m_Widget.ActualWidth, m_Widget.ActualHeight));
				result.SetInt(4, 4, (int)pt.X);
                result.SetInt(5, 4, (int)pt.Y);
			}
			else if (method == "SetDescription")
			{
				m_Widget.Desc = args.GetString(1);
			}
			else
			{
			    return base.Invoke(method, ref args, ref result);
			}
            return true;
        }
    }
    #endregion

    #region AttributeGridHelper

    public class AttributeGridHelper : WidgetHelper
    {
        private AttributeGrid m_Grid;

        public AttributeGridHelper(AttributeGrid grid) : base(grid) 
        {
            m_Grid = grid;
        }

        public override bool Invoke(string method, ref HncParameterSet args, ref HncParameterSet result)
        {
            if (method == "GetControlType")
			{
				result.SetInt(1, 4, 8);
			}
			else if (method == "InsertItemText")
			{
				// Insert commands take the group from slot 1, the caption from slot 2 and the
				// value from slot 3, then append an item of the matching data type. They report
				// its index as the item count minus one, the last position after the add: with two
				// items before, the new one reports 2.
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);
				string strValue = args.GetString(3);

				Hnc.Controls.Native.AttrItem item = new Hnc.Controls.Native.AttrItem();
				item.DataType = Hnc.Controls.Native.ItemType.String;
				item.Group = strGroup;
				item.Caption = strCaption;
				item.Data = strValue;
				m_Grid.AddItem(item);

				result.SetInt(1, 5, GetItemCount() - 1);
			}
			else if (method == "InsertItemNumber")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);
				int nValue = args.GetInt(3);

				Hnc.Controls.Native.AttrItem item = new Hnc.Controls.Native.AttrItem();
				item.DataType = Hnc.Controls.Native.ItemType.Number;
				item.Group = strGroup;
				item.Caption = strCaption;
				item.Data = nValue;
				m_Grid.AddItem(item);

				result.SetInt(1, 5, GetItemCount() - 1);
			}
			else if (method == "InsertItemBool")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);
				// Any nonzero input is stored as 1, so 5 becomes 1 and GetItemBool later reads it
				// back as 1.
				int nValue = args.GetInt(3) == 0 ? 0 : 1;

				Hnc.Controls.Native.AttrItem item = new Hnc.Controls.Native.AttrItem();
				item.DataType = Hnc.Controls.Native.ItemType.Bool;
				item.Group = strGroup;
				item.Caption = strCaption;
				item.Data = nValue;
				m_Grid.AddItem(item);

				result.SetInt(1, 5, GetItemCount() - 1);
			}
			else if (method == "InsertItemFloat2")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);
				double dValue = args.GetDouble(3);

				Hnc.Controls.Native.AttrItem item = new Hnc.Controls.Native.AttrItem();
				item.DataType = Hnc.Controls.Native.ItemType.Float;
				item.Group = strGroup;
				item.Caption = strCaption;
				item.Data = dValue;
				m_Grid.AddItem(item);

				result.SetInt(1, 5, GetItemCount() - 1);
			}
			else if (method == "DeleteAll")
			{
				m_Grid.Clear();
			}
			else if (method == "GetItemText")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);

				// Get commands find the first item with the same group and caption, and write slot
				// 1 only when its data type matches. A missing or mistyped item leaves result
				// untouched, yet the call still returns true.
				Hnc.Controls.Native.AttrItem item = GetItem(strGroup, strCaption);
				if (item != null && item.DataType == Hnc.Controls.Native.ItemType.String)
				{
					result.SetString(1, item.Data as string);
				}
			}
			else if (method == "GetItemNumber")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);

				Hnc.Controls.Native.AttrItem item = GetItem(strGroup, strCaption);
				if (item != null && item.DataType == Hnc.Controls.Native.ItemType.Number)
				{
					result.SetInt(1, 5, Convert.ToInt32(item.Data));
				}
			}
			else if (method == "GetItemBool")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);

				Hnc.Controls.Native.AttrItem item = GetItem(strGroup, strCaption);
				if (item != null && item.DataType == Hnc.Controls.Native.ItemType.Bool)
				{
					// Unboxes the int stored by InsertItemBool; any nonzero value reports 1.
					result.SetInt(1, 5, (int)item.Data == 0 ? 0 : 1);
				}
			}
			else if (method == "GetItemFloat2")
			{
				string strGroup = args.GetString(1);
				string strCaption = args.GetString(2);

				Hnc.Controls.Native.AttrItem item = GetItem(strGroup, strCaption);
				if (item != null && item.DataType == Hnc.Controls.Native.ItemType.Float)
				{
					result.SetDouble(1, 10, (double)item.Data);
				}
			}
            else
			{
			    return base.Invoke(method, ref args, ref result);
			}
            return true;
        }

        private int GetItemCount()
        {
            // Counts the native implementation's item list, which must be an AttributeGridImpl for
            // this cast to succeed.
            Hnc.Controls.Native.AttributeGridImpl impl = m_Grid.GetNativeImpl() as Hnc.Controls.Native.AttributeGridImpl;
            return impl.Items.Count;
        }
        /// <summary>
        /// Linear search using exact, case-sensitive string equality. When several items share a
        /// group and caption, the first one wins.
        /// </summary>
        private Hnc.Controls.Native.AttrItem GetItem(string group, string key)
        {
            Hnc.Controls.Native.AttributeGridImpl impl = m_Grid.GetNativeImpl() as Hnc.Controls.Native.AttributeGridImpl;

            foreach (Hnc.Controls.Native.AttrItem item in impl.Items)
            {
                if (item.Group == group && item.Caption==key)
                {
                    return item;
                }
            }
			return null;
        }
    }
    #endregion
}
