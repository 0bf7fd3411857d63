/*
 * Drives the insert-merge-field menu. It is disabled when there is no marker or no mail merge
 * records, rebuilds its submenu from the current column names on each update, and hides it when
 * DisableOnlineService equals 1, in which case it also clears the command's IsCustom flag.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using System.Windows;
using Hnc.Controls.Views;
using static Hnc.Controls.AttrType;
using HwordAppModule;

namespace Hword.Updater.MailMerge
{
    class InsertMergeFieldButtonUpdater : HwordUpdater, Hnc.Controls.IOptionalVisibility
    {
        /// <summary>
        /// A record count of 0 disables the menu before the base check is consulted.
        /// </summary>
        protected override bool OnIsEnabled()
        {
            if (HwordApp.Marker == null)
                return false;

            if (HwordApp.Marker.GetMailMergeRecordCount() == 0)
                return false;
            return base.OnIsEnabled();
        }

        /// <summary>
        /// The base OnUpdate is not called, so this widget's enabled state comes from Update's
        /// IsEnabled path rather than from the action manager.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            if (HwordApp.Marker == null)
                return;

            MenuItemBase baseWidget = widget as MenuItemBase;

            if (baseWidget == null)
                return;


            // A null array leaves the existing items in place, while an empty array clears the
            // menu and adds nothing.
            string[] columnNames = HwordApp.Marker.GetAllMailMergeColumnNames();
            if (columnNames == null)
                return;

            baseWidget.Clear();
            int index = 0;
            foreach (string columnName in columnNames)
            {
                // Every item shares the InsertMergeField command; only the Tag, the column's
                // zero-based position, tells them apart. For example, columns {"Name","City"} give
                // items tagged 0 and 1.
                MenuItemBase menuItemBase = baseWidget.Add(columnName, "InsertMergeField", (Hnc.Controls.Image)null, (string)null);
                menuItemBase.Tag = index;
                index++;
            }
        }

        /// <summary>
        /// 표시 여부를 알려준다.
        /// </summary>
        public bool IsVisible(Widget widget)
        {
            if (((Hnc.Controls.Framework)HwordApp.Framework).GetOption("DisableOnlineService") == 1)
                return false;
            return true;
        }

        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (((Hnc.Controls.Framework)HwordApp.Framework).GetOption("DisableOnlineService") == 1)
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;

                if (widget.CommandRef != null)
                    widget.CommandRef.IsCustom = false;
            }
        }
    }

}
