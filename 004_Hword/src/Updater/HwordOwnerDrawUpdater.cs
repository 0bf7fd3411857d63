/*
 * Supplies the drawing half of the owner-drawn list updaters. An image raising RequestSource with
 * an HwordOwnerDrawingInfo in its Tag gets one draw queued on the application dispatcher; that
 * work asks the active frame for a bitmap, wraps it as the item's image, registers it with the
 * image manager, frees the native handle and sets the caption. The image's DispatcherOperation
 * marks a draw in flight and is reset when it completes or aborts.
 */
using System;
using System.Windows.Threading;
using System.Windows;
using Hnc.Controls;
using System.Windows.Automation;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Native;
using HwordAppModule;

namespace Hword.Updater
{
    internal abstract class HwordOwnerDrawUpdater : HwordUpdater
    {
        protected int ImageWidth { get; set; }
        protected int ImageHeight { get; set; }
        /// <summary>
        /// When true, the bitmap is requested at ImageWidth×ImageHeight converted from
        /// device-independent units to pixels, and the image is created with the unconverted size.
        /// </summary>
        protected bool ApplyDPI { get; set; }

        /// <summary>
        /// Empty here; HwordListOwnerDrawUpdater supplies the list update.
        /// </summary>
        protected override void OnUpdate(Widget widget, int flag)
        {
        }

        protected virtual int OnGetActionId()
        {
            return ActionID;
        }
        /// <summary>
        /// Passed to the frame's bitmap request and reset check; 0 unless a subclass sets it.
        /// </summary>
        protected int ctrlID { get; set; }
        protected virtual DispatcherPriority GetDispatcherPriority()
        {
            return DispatcherPriority.Background;
        }

        /// <summary>
        /// When true, HwordListOwnerDrawUpdater replaces stale images with fresh blanks instead of
        /// redrawing them in place.
        /// </summary>
        protected virtual bool IsOwnerDrawItemClear()
        {
            return false;
        }
        protected void Image_RequestSource(object sender, RoutedEventArgs e)
        {
            Image image = sender as Image;
            if (image == null || image.Tag == null)
            {
                return;
            }

            HwordOwnerDrawingInfo info = (HwordOwnerDrawingInfo)image.Tag;
            if (info == null)
            {
                return;
            }

            ReOwnerDrawItem(info);
        }

        protected virtual void ReOwnerDrawItem(HwordOwnerDrawingInfo info)
        {
            // An image that already has an operation is skipped, so repeated RequestSource events
            // queue only one draw.
            if (info.Data.Image.DispatcherOperation != null)
            {
                return;
            }

            info.Data.Image.DispatcherOperation = Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                if (info == null || info.Data == null)
                {
                    return;
                }

                // A valid image keeps its bitmap and only the caption is refreshed.
                if (info.Data.Image != null && !info.Data.Image.IsValid)
                {
                    var hBitmap = OnGetDrawItem(info.GroupIndex, info.Data.DataSourceIndex);
                    // A zero handle leaves the blank image in place.
                    if (hBitmap != IntPtr.Zero)
                    {
                        if (ApplyDPI == true)
                        {
                            info.Data.Image = Image.CreateFromHBitmap(HwordApp.ControlEngine, hBitmap, ImageWidth, ImageHeight);
                        }
                        else
                        {
                            info.Data.Image = Image.CreateFromHBitmap(HwordApp.ControlEngine, hBitmap);
                        }
                        HwordApp.ControlEngine.ImageManager.AddOwnerDraw(OnGetActionId(), info.GroupIndex, info.Data.DataSourceIndex, info.Data);
                        // The GDI handle is released with DeleteObject after the image has been
                        // built and registered.
                        NativeMethods.DeleteObject(hBitmap);
                    }
                }

                string caption = OnGetDrawItemCaption(info.GroupIndex, info.Data.DataSourceIndex);
                // A null caption keeps the old one; the default OnGetDrawItemCaption gives an
                // empty string when there is no helper, which does overwrite it.
                if (caption != null)
                {
                    info.Data.Caption = caption;
                }
            }), GetDispatcherPriority(), null);

            // Both handlers reset the operation so that a later RequestSource or refresh can queue
            // a new draw.
            info.Data.Image.DispatcherOperation.Aborted += (obj, args) =>
            {
                Image.ResetDispatcherOperation(info.Data.Image);
            };

            info.Data.Image.DispatcherOperation.Completed += (obj, args) =>
            {
                Image.ResetDispatcherOperation(info.Data.Image);
            };
        }

        protected virtual IntPtr OnGetDrawItem(int groupIndex, int itemIndex)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return IntPtr.Zero;
            }

            if (ApplyDPI == true)
            {
                return frame.GetOwnerDrawItem(OnGetActionId(), groupIndex, itemIndex, (int)CoordinateUtil.DipToPixel(ImageWidth, true), (int)CoordinateUtil.DipToPixel(ImageHeight, false), ctrlID);
            }
            else
            {
                return frame.GetOwnerDrawItem(OnGetActionId(), groupIndex, itemIndex, ImageWidth, ImageHeight, ctrlID);
            }
        }
        protected virtual string OnGetDrawItemCaption(int groupIndex, int itemIndex)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return string.Empty;
            }

            return uiHelper.GetItemName(OnGetActionId(), groupIndex, itemIndex);
        }

        /// <summary>
        /// Adds no members to OwnerDrawingInfo; HwordListOwnerDrawUpdater builds one per item from
        /// its group index and Data.
        /// </summary>
        public class HwordOwnerDrawingInfo : OwnerDrawingInfo
        {
            public HwordOwnerDrawingInfo(int groupIndex, Data data) : base(groupIndex, data)
            {
            }
        }
    }
}
