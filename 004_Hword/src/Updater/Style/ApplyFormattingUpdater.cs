/*
 * Drives the style galleries and the style menu items. FormatStyleListUpdater and
 * WSStyleListUpdater fill owner-drawn lists, and each picks the selected row by walking the rows
 * through GetLocalStyleIndex until one matches the marker's current style index.
 * WSStyleListUpdater switches between image previews and a plain text list according to engine
 * property 114u. It sizes the previews to the list width and composes each preview on the WPF
 * dispatcher from a style-type icon plus the engine's drawing. The menu updaters get a paragraph
 * index from property 112u, or else 113u, and use it to caption items with a style name or with
 * add/remove-from-gallery text. The check updaters mirror properties 114u and 115u.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Hnc.Controls.Widgets;
using HwordAppModule;
using Hnc.Controls;
using System.Windows;

namespace Hword.Updater.Style
{
    /// <summary>
    /// Style gallery list with previews 100 by 42 that are scaled for DPI.
    /// </summary>
    class FormatStyleListUpdater : HwordListOwnerDrawUpdater
    {
        public FormatStyleListUpdater()
            : base()
        {
            ImageWidth = 100;
            ImageHeight = 42;
            ApplyDPI = true;
        }

        /// <summary>
        /// Sets ctrlID to 0 inside a ToolBoxGalleryDownButton (the widget's grandparent) and to 1
        /// elsewhere. Without a parent or grandparent it returns early, so base.OnInit is skipped
        /// and ctrlID keeps its earlier value.
        /// </summary>
        protected override void OnInit(Hnc.Controls.Widgets.Widget widget)
        {
            if (widget.Parent == null)
            {
                return;
            }

            var parent = widget.Parent;

            if (parent.Parent == null)
            {
                return;
            }

            var parentParent = parent.Parent;

            var value = parentParent is ToolBoxGalleryDownButton;

            if (value)
            {
                ctrlID = 0;
            }
            else
            {
                ctrlID = 1;
            }

            base.OnInit(widget);
        }

        /// <summary>
        /// Checks run in order: document protection, then read-only mode, then selection type 201
        /// with no text box in the selected shape. Any hit disables the list; otherwise the base
        /// class decides.
        /// </summary>
        protected override bool OnIsEnable()
        {
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
            {
                return false;
            }

            if (HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode() == true)
            {
                return false;
            }


            if ((int)marker.GetSelectionType() == 201
                && marker.HasTextboxInSeletedShape() == false)
            {
                return false;
            }

            return base.OnIsEnable();
        }

        /// <summary>
        /// Linear search for the row whose GetLocalStyleIndex(i, false) equals the current style
        /// index. For example, with current style 7 and rows mapping 0→3 and 1→7, it returns 1. It
        /// returns -1 when nothing matches or there is no UI helper.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null)
            {
                return -1;
            }

            var styleIndex = HwordFrameManager.Instance.ActiveFrame.Marker.GetCurrentStyleIndex();

            for (int i = 0, t = OnGetItemCount(id); i < t; i++)
            {
                int index = uiHelper.GetLocalStyleIndex(i, false);
                if (styleIndex == index)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Calls base.OnUpdate directly with flag -1, and only while the active frame has an active
        /// view.
        /// </summary>
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            if (HwordFrameManager.Instance.ActiveFrame.ActiveView != null)
            {
                base.OnUpdate(widget, -1);
            }
        }

        protected override bool IsOwnerDrawItemClear()
        {
            return false;
        }


    }

    /// <summary>
    /// Style list whose preview width starts at 0 and is later derived from the list's actual
    /// width.
    /// </summary>
    class WSStyleListUpdater : HwordListOwnerDrawUpdater
    {
        public WSStyleListUpdater()
            : base()
        {
            ImageWidth = 0;
            ImageHeight = 38;
            ApplyDPI = true;
        }

        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            List list = widget as List;

            if (list == null)
            {
                return;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return;
            }

            bool isWMode = true;
            int imageWidthWS = 0;

            // Engine property 114u is read into isWMode. It selects the owner-drawn preview mode
            // below or the plain text list in the else branch.
            HwordApp.Instance.EngineSiteProxy.GetProperty(114u, ref isWMode);

            imageWidthWS = frame.ImageWidthStyleWS;

            if (isWMode)
            {
                // The frame stores the preview width, and the list is expected to be 30 pixels
                // wider. For example, a list 230 wide with a stored 150 gives 180 ≠ 230, so
                // ImageWidth becomes 200, is stored, and the style presets are flagged for
                // regeneration. An empty list causes the same regeneration.
                int listWidth = (int)list.ActualWidth;

                if (listWidth != 0)
                {
                    // Runs before the ItemsCount test below, so that test sees the count as left
                    // by OnCheckItemCount.
                    this.OnCheckItemCount(list);
                    if (imageWidthWS + 30 != listWidth || list.ItemsCount == 0)
                    {

                        ImageWidth = listWidth - 30;
                        frame.ImageWidthStyleWS = ImageWidth;
                        frame.FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                    }
                }
                else
                {
                    // A list with zero actual width is skipped entirely; a later update once the
                    // list has a width does the work.
                    return;
                }

                if (list.Style != ListItemStyle.OwnerDrawVariable)
                {
                    list.Style = ListItemStyle.OwnerDrawVariable;
                }
                base.OnUpdate(widget, flag);
            }
            else
            {
                // Resetting the stored width to 0 makes the width test fail on the next
                // owner-drawn update, unless the list is exactly 30 wide, so the previews are
                // rebuilt.
                frame.ImageWidthStyleWS = 0;

                // Style presets are flagged only when the list is leaving the owner-drawn style.
                if (list.Style == ListItemStyle.OwnerDrawVariable)
                {
                    frame.FrameProxy.GetUIHelper().SetUpdateStylePreset(true, true);
                }

                list.Style = ListItemStyle.List;
                var actionId = OnGetActionId();

                int groupIndex = OnGetGroupIndex(list.Id);

                // Asks the frame whether this action, group and ctrlID need a rebuild. A rebuild
                // also happens whenever the list is empty.
                bool bReset = frame.IsResetOwnerDraw(actionId, groupIndex, 0, ctrlID);

                OnInit(widget);
                list.IsEnabled = OnIsEnable();

                // Rebuilds every row. Each row holds the display style name, the icon from
                // IDD_HwordStyleType for that style's type, and the local style index as its
                // value.
                if (list.ItemsCount == 0 || bReset == true)
                {
                    list.RemoveAll();
                    OnInitList(list);

                    var dataSource = HwordApp.DataSourceManager.GetAt("IDD_HwordStyleType");

                    for (int i = 0; i < OnGetItemCount(list.Id); i++)
                    {
                        int localStyleIndex = frame.FrameProxy.GetUIHelper().GetLocalStyleIndex(i, true);

                        string caption = frame.FrameProxy.GetUIHelper().GetDisplayStyleName(localStyleIndex, true);

                        int styleType = frame.Marker.GetStyleType(localStyleIndex);

                        Data data = new Data(caption, dataSource.GetImage(styleType), localStyleIndex);

                        list.AddItem(data);
                    }
                }

                var selectedIndex = OnGetSelectedIndex(list.Id);

                // Assigns the selection only when it differs, which also covers -1 when no row
                // matches.
                if (list.SelectedIndex != selectedIndex)
                {
                    list.SelectedIndex = selectedIndex;
                }
            }
        }

        /// <summary>
        /// Same search as FormatStyleListUpdater, but it passes true to GetLocalStyleIndex and uses
        /// the active frame's own UI helper.
        /// </summary>
        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return -1;
            }

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            var styleIndex = frame.Marker.GetCurrentStyleIndex();

            for (int i = 0, t = OnGetItemCount(id); i < t; i++)
            {
                int index = uiHelper.GetLocalStyleIndex(i, true);
                if (styleIndex == index)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Queues at most one dispatcher job per item image. While DispatcherOperation is set,
        /// further calls return at once. The Completed and Aborted handlers clear it so that a
        /// later call can queue again.
        /// </summary>
        protected override void ReOwnerDrawItem(HwordOwnerDrawUpdater.HwordOwnerDrawingInfo info)
        {
            if (info.Data.Image.DispatcherOperation != null)
                return;

            info.Data.Image.DispatcherOperation = Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (info == null || info.Data == null)
                {
                    return;
                }

                if (info.Data.Image != null && info.Data.Image.IsValid == false)
                {

                    // OnGetDrawItem returns a GDI bitmap handle for the row. A zero handle skips
                    // both the composing and the image replacement.
                    IntPtr bitmapHandle = OnGetDrawItem(info.GroupIndex, info.Data.DataSourceIndex);

                    if (bitmapHandle != IntPtr.Zero)
                    {
                        // Image Buffer...

                        var dataSource = HwordApp.DataSourceManager.GetAt("IDD_HwordStyleType");

                        int localStyleIndex = HwordFrameManager.Instance.ActiveFrame.FrameProxy.GetUIHelper().GetLocalStyleIndex(info.Data.DataSourceIndex, true);
                        // A local style index of -1 ends the job without touching the image or the
                        // caption.
                        if (localStyleIndex == -1)
                        {
                            return;
                        }

                        int styleType = HwordFrameManager.Instance.ActiveFrame.Marker.GetStyleType(localStyleIndex);

                        var typeImage = dataSource.GetImage(styleType).Source as System.Windows.Media.Imaging.BitmapSource;

                        // Copies the WPF icon into a 32-bit ARGB GDI+ bitmap through LockBits,
                        // with a buffer size of height times stride.
                        System.Drawing.Bitmap typeImageBitmap = new System.Drawing.Bitmap(typeImage.PixelWidth, typeImage.PixelHeight, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
                        System.Drawing.Imaging.BitmapData data = typeImageBitmap.LockBits(
                            new System.Drawing.Rectangle(System.Drawing.Point.Empty, typeImageBitmap.Size)
                            , System.Drawing.Imaging.ImageLockMode.WriteOnly
                            , System.Drawing.Imaging.PixelFormat.Format32bppArgb);

                        typeImage.CopyPixels(System.Windows.Int32Rect.Empty, data.Scan0, data.Height * data.Stride, data.Stride);
                        typeImageBitmap.UnlockBits(data);


                        // GetHbitmap(Color.White) flattens transparent pixels onto white, and
                        // FromHbitmap reads the result back as a GDI+ bitmap.
                        var handle = (System.IntPtr)typeImageBitmap.GetHbitmap(System.Drawing.Color.White);
                        var typeImageBitmap2 = System.Drawing.Bitmap.FromHbitmap(handle);

                        var itemBitmap = System.Drawing.Bitmap.FromHbitmap(bitmapHandle);

                        // Composes the preview on a white canvas: the icon sits at x 10, centred
                        // vertically, and the engine drawing starts at the icon's width plus 10.
                        // For example, with ImageHeight 38 and an icon 16 high, the icon is drawn
                        // at y 11.
                        System.Drawing.Bitmap composeImage = new System.Drawing.Bitmap(ImageWidth, ImageHeight);

                        System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(composeImage);
                        System.Drawing.SolidBrush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.White);

                        g.FillRectangle(brush2, 0, 0, composeImage.Width, composeImage.Height);
                        g.DrawImage(typeImageBitmap2, 10, ImageHeight / 2 - typeImage.PixelHeight / 2);
                        g.DrawImage(itemBitmap, typeImage.PixelWidth + 10, 0);

                        // Frees both source handles after drawing. bitmapHandle then holds a new
                        // handle for the composed image, which is freed once the image is created.
                        Hnc.Controls.Native.NativeMethods.DeleteObject(handle);
                        Hnc.Controls.Native.NativeMethods.DeleteObject(bitmapHandle);

                        bitmapHandle = composeImage.GetHbitmap();

                        g.Dispose();
                        typeImageBitmap.Dispose();
                        typeImageBitmap2.Dispose();
                        itemBitmap.Dispose();
                        composeImage.Dispose();

                    }

                    // Image Add..
                    if (bitmapHandle != IntPtr.Zero)
                    {
                        // With ApplyDPI the image is created at the explicit ImageWidth by
                        // ImageHeight size.
                        if (ApplyDPI)
                        {
                            info.Data.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, bitmapHandle, ImageWidth, ImageHeight);
                        }
                        else
                        {
                            info.Data.Image = Hnc.Controls.Image.CreateFromHBitmap(HwordApp.ControlEngine, bitmapHandle);
                        }

                        Hnc.Controls.Native.NativeMethods.DeleteObject(bitmapHandle);
                    }
                }

                // The caption is refreshed even when the image was already valid.
                string itemCaption = OnGetDrawItemCaption(info.GroupIndex, info.Data.DataSourceIndex);

                if (itemCaption != null)
                {
                    info.Data.Caption = itemCaption;
                }

            }), GetDispatcherPriority(), new object[] { });

            info.Data.Image.DispatcherOperation.Aborted += (obj, args) =>
            {
                Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
            };

            info.Data.Image.DispatcherOperation.Completed += (obj, args) =>
                {
                    Hnc.Controls.Image.ResetDispatcherOperation(info.Data.Image);
                };
        }

        protected override bool IsOwnerDrawItemClear()
        {
            return false;
        }

        /// <summary>
        /// Unlike FormatStyleListUpdater, this calls its own OnUpdate, so the width and mode logic
        /// runs on forced updates.
        /// </summary>
        protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
        {
            if (HwordFrameManager.Instance.ActiveFrame.ActiveView != null)
            {
                OnUpdate(widget, -1);
            }
        }
    }

    /// <summary>
    /// Menu item whose caption names the style of the paragraph given by startPara.
    /// </summary>
    class UpdateStyleToSelectionUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null)
            {
                return;
            }

            int startPara = -1;
            bool bUsingCurWriteLayout = true;

            // Property 112u is tried first, and a value above -1 sets bUsingCurWriteLayout to
            // false. Otherwise property 113u supplies startPara with the flag left true. If both
            // give -1, nothing is updated.
            HwordApp.Instance.EngineSiteProxy.GetProperty(112u, ref startPara);

            if (startPara > -1)
            {
                bUsingCurWriteLayout = false;
            }
            else
            {
                HwordApp.Instance.EngineSiteProxy.GetProperty(113u, ref startPara);
            }

            if (startPara == -1)
            {
                return;
            }


            int styleIndex = uiHelper.GetLocalStyleIndex(startPara, bUsingCurWriteLayout);

            string styleName = uiHelper.GetDisplayStyleName(styleIndex, bUsingCurWriteLayout);

            // Keeps the first comma-separated part that is non-empty once spaces are trimmed. For
            // example, " , Heading 1, H1" gives "Heading 1".
            var beforePart = styleName.Split(new char[] {','});
            string trimStyleName = string.Empty;
            foreach(var value in beforePart)
            {
                trimStyleName = value.TrimStart(new char[]{' '});
                trimStyleName = trimStyleName.TrimEnd(new char[]{' '});

                if (trimStyleName.Length > 0)
                {
                    break;
                }
                
            }

            // Names longer than 20 characters keep their first 20 and gain "...". A 25-character
            // name becomes 23 characters.
            if (trimStyleName.Length > 20)
            {
                trimStyleName = string.Concat(trimStyleName.Substring(0, 20), "...");
            }

            System.Text.StringBuilder buider = new StringBuilder();
            // The localized format string receives the trimmed name as argument {0}.
            buider.AppendFormat(HwordApp.StringManager.GetFormatString("IDS_UpdateStyleToSelectionMenu"), trimStyleName);

            var item = widget as MenuItemBase;
            if (item == null)
            {
                return;
            }

            item.MaxWidth = 800;
            item.Caption = buider.ToString();
        }

    }

    /// <summary>
    /// Menu item that offers to remove the paragraph's style from the gallery if IsQFormatStyle is
    /// true, and to add it otherwise. It uses the same 112u then 113u paragraph lookup.
    /// </summary>
    class ChangeStyleQFormatUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }


            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return;
            }


            int startPara = -1;
            bool bUsingCurWriteLayout = true;

            HwordApp.Instance.EngineSiteProxy.GetProperty(112u, ref startPara);

            if (startPara > -1)
            {
                bUsingCurWriteLayout = false;
            }
            else
            {
                HwordApp.Instance.EngineSiteProxy.GetProperty(113u, ref startPara);
            }

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null || startPara == -1)
            {
                return;
            }

            int styleIndex = uiHelper.GetLocalStyleIndex(startPara, bUsingCurWriteLayout);

            var item = widget as MenuItemBase;

            if (item == null)
            {
                return;
            }

            var builder = new System.Text.StringBuilder();
            bool state = frame.Marker.IsQFormatStyle(styleIndex);

            if (state == true)
            {
                item.Caption = HwordApp.StringManager.GetFormatString("IDS_RemoveStyleGallay");
            }
            else
            {
                item.Caption = HwordApp.StringManager.GetFormatString("IDS_AddStyleGallay");
            }
        }
    }

    /// <summary>
    /// Check box that mirrors engine property 114u, the same value that switches
    /// WSStyleListUpdater's mode.
    /// </summary>
    class ShowPreviewStyleUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            var checkItem = widget as Check;
            if (checkItem == null)
            {
                return;
            }
            bool isWMode = true;
            HwordApp.Instance.EngineSiteProxy.GetProperty(114u, ref isWMode);

            checkItem.IsChecked = isWMode;
        }
    }

    /// <summary>
    /// Check box that mirrors engine property 115u.
    /// </summary>
    class DisabledLinkedStylesUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            if (widget == null)
            {
                return;
            }
            var checkItem = widget as Check;
            if (checkItem == null)
            {
                return;
            }
            bool isLinkedStyleDisabled = false;

            HwordApp.Instance.EngineSiteProxy.GetProperty(115u, ref isLinkedStyleDisabled);

            checkItem.IsChecked = isLinkedStyleDisabled;
        }
    }

    /// <summary>
    /// Enabled unless the marker is null, the document is protected, or it is in read-only mode.
    /// </summary>
    class DirectAddStyleUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (marker == null)
            {
                return false;
            }

            if (marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState() == true)
            {
                return false;
            }
            bool bReadonlyMode = frame.Document.GetReadOnlyMode();
            if (bReadonlyMode == true)
            {
                return false;
            }

            return true;
        }
    }


}
