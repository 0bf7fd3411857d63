/*
 * Keeps an owner-drawn List widget in step with the active frame. Each update trims or pads the
 * list to the current item count, fills an empty list with blank tagged images, and otherwise
 * refreshes images that are invalid or that the frame asks to reset. A blank image draws only when
 * it raises RequestSource, which leads to ReOwnerDrawItem in HwordOwnerDrawUpdater.
 */
using System.Windows.Threading;
using System.Windows.Automation;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using System.Collections;
using HwordAppModule;

namespace Hword.Updater
{
    internal abstract class HwordListOwnerDrawUpdater : HwordOwnerDrawUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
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

            // OnInit runs before the active-frame check, so subclasses get it even when there is
            // no frame.
            OnInit(widget);

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            // OnCheckItemCount normally pads the list already, so the list is still empty below
            // only when that check returned early or the count is 0.
            OnCheckItemCount(list);

            list.IsEnabled = OnIsEnable();
            if (list.ItemsCount == 0)
            {
                OnInitList(list);

                for (int i = 0; i < OnGetItemCount(list.Id); ++i)
                {
                    Data data = new Data();
                    // Each item starts as a blank ImageWidth×ImageHeight image; its Tag gives
                    // Image_RequestSource the group and Data to draw.
                    data.Image = Image.CreateNullImage(HwordApp.ControlEngine, ImageWidth, ImageHeight);

                    data.Image.Tag = new HwordOwnerDrawingInfo(OnGetGroupIndex(list.Id), data);
                    data.Image.RequestSource += Image_RequestSource;

                    list.AddItem(data);
                }
            }
            else
            {
                int index = 0;
                ArrayList itemList = new ArrayList();

                int actionId = OnGetActionId();
                int groupIndex = OnGetGroupIndex(list.Id);

                // A reset from the frame refreshes every item, not only those with an invalid
                // image; ctrlID is 0 unless a subclass sets it.
                bool resetOwnerDraw = frame.IsResetOwnerDraw(actionId, groupIndex, 0, ctrlID);

                // First pass collects indexes to refresh and cancels their pending draws; second
                // pass replaces or redraws them. Example: four items with only item 2 invalid and
                // no reset leave itemList holding just 2.
                foreach (Data data in list.ItemsSource)
                {
                    if (data.Image.IsValid && !resetOwnerDraw)
                    {
                        ++index;
                        continue;
                    }

                    itemList.Add(index);
                    ++index;

                    // A pending draw is reset because ReOwnerDrawItem queues nothing while an
                    // image still holds a DispatcherOperation.
                    if (data.Image != null && data.Image.DispatcherOperation != null
                        && data.Image.DispatcherOperation.Status == DispatcherOperationStatus.Pending)
                    {
                        Image.ResetDispatcherOperation(data.Image);
                    }
                }

                foreach (int i in itemList)
                {
                    Data data = list.ItemsSource.GetAt(i);
                    if (data == null)
                    {
                        continue;
                    }

                    // When IsOwnerDrawItemClear is true the item gets a fresh blank image that
                    // draws on its next RequestSource; otherwise its image is marked invalid and a
                    // redraw is queued now.
                    if(IsOwnerDrawItemClear())
                    { 
                
                        data.Image = Image.CreateNullImage(HwordApp.ControlEngine, ImageWidth, ImageHeight);

                          data.Image.Tag = new HwordOwnerDrawingInfo(OnGetGroupIndex(list.Id), data);
                        data.Image.RequestSource += Image_RequestSource;
                    }
                    else
                    {
                        // IsValid must be false first, or the queued work in ReOwnerDrawItem skips
                        // fetching a new bitmap.
                        data.Image.IsValid = false;

                        data.Image.Tag = new HwordOwnerDrawingInfo(OnGetGroupIndex(list.Id), data);
                        ReOwnerDrawItem(data.Image.Tag as HwordOwnerDrawingInfo);
                    }
                }
            }

            int selectedIndex = OnGetSelectedIndex(list.Id);
            if (list.SelectedIndex != selectedIndex)
            {
                list.SelectedIndex = selectedIndex;
            }
        }

        protected virtual void OnInit(Widget widget)
        {
        }

        /// <summary>
        /// Trims from the end or pads with blank tagged items until the length equals
        /// OnGetItemCount; -1 leaves the list alone. Example: 5 items and a count of 3 removes the
        /// last two.
        /// </summary>
        protected virtual void OnCheckItemCount(List list)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return;
            }

            int itemCount = 0;
            itemCount = OnGetItemCount(list.Id);
            if (itemCount == -1)
            {
                return;
            }

            if (list.ItemsCount > itemCount)
            {
                for (int i = list.ItemsCount; i > itemCount; --i)
                {
                    list.RemoveItemAt(list.ItemsCount - 1);
                }
            }
            else if (list.ItemsCount < itemCount)
            {
                for (int i = list.ItemsCount; i < itemCount; ++i)
                {
                    Data data = new Data();
                    data.Image = Image.CreateNullImage(HwordApp.ControlEngine, ImageWidth, ImageHeight);

                    data.Image.Tag = new HwordOwnerDrawingInfo(OnGetGroupIndex(list.Id), data);
                    data.Image.RequestSource += Image_RequestSource;

                    list.AddItem(data);
                }
            }
        }

        /// <summary>
        /// Called only while the list is empty, before items are added; the base clears the
        /// selection.
        /// </summary>
        protected virtual void OnInitList(List list)
        {
            list.SelectedIndex = -1;
        }

        /// <summary>
        /// The "IDC_Recent" list takes its count from OnGetRecentItemCount and any other id asks
        /// the UI helper for ActionID in group 0; no frame or helper gives 0.
        /// </summary>
        protected virtual int OnGetItemCount(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return 0;
            }

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null)
            {
                return 0;
            }

            int itemCount = 0;
            if (id == "IDC_Recent")
            {
                itemCount = OnGetRecentItemCount();
            }
            else
            {
                itemCount = uiHelper.GetItemCount(ActionID, 0);
            }

            return itemCount;
        }

        protected virtual int OnGetRecentItemCount()
        {
            return 0;
        }

        protected virtual int OnGetGroupIndex(string id)
        {
            return 0;
        }

        /// <summary>
        /// Selection comes from the UI helper for ActionID in group 0; the "IDC_Recent" list and a
        /// missing helper get -1.
        /// </summary>
        protected virtual int OnGetSelectedIndex(string id)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return -1;
            }

            if (id == "IDC_Recent")
            {
                return -1;
            }

            return uiHelper.GetSelectedItemIndex(ActionID, 0);
        }

        /// <summary>
        /// Asks the action manager to update ActionID against the active frame's marker, view proxy
        /// and document, using its enabled result when the call succeeds; a missing marker gives
        /// false and a failed call gives true.
        /// </summary>
        protected virtual bool OnIsEnable()
        {
            bool enabled = false, checkMark = false;
            if (HwordFrameManager.Instance.ActiveFrame.Marker == null)
            {
                return false;
            }

            if (HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, 
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document,
                ActionID, ref enabled, ref checkMark))
            {
                return enabled;
            }

            return true;
        }

        // Thumbnail sizes of the bullet, numbering and level-change galleries.
        protected const int BULLET_LIBRARY_WIDTH = 68;
        protected const int BULLET_LIBRARY_HEIGHT = 68;
        protected const int NUMBERING_LIBRARY_WIDTH = 108;
        protected const int NUMBERING_LIBRARY_HEIGHT = 108;
        protected const int NUMBERING_LEVELCHANGE_WIDTH = 224;
        protected const int NUMBERING_LEVELCHANGE_HEIGH = 24;
    }
}
