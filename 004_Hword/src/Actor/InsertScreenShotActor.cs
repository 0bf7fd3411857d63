/*
 * Inserts images into the document. The list actor takes the image on the picked screen-capture
 * list item, and the screenshot actor captures the current frame window. Both call InsertImage,
 * which saves the image as a temporary PNG and builds an engine action for the active frame. It
 * then puts the file name and size into an image parameter set and executes it.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Util;
using HncParameterSetModule;

namespace Hword.Actor
{
    // 화면 캡쳐에서 사용한 List 아이템에 적용된 이미지를 가져와서
    // 문서내 삽입시 사용한다.
    internal class InsertScreenShotListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
               if (args == null) return false;
            var list = args.Sender as List;
            if (list == null) return false;

            var index = list.SelectedIndex;
            // An index of -1 means no item is picked.
            if (index == -1)
                return false;
   
            var item = list.GetItemAt(index);
            var image = item.Image;
            
            if (image == null)
                return false;
            return InsertImage(image, ActionId, SetId);
        }
        /// <summary>
        /// Returns false if the image is null, the PNG cannot be written or no action is created;
        /// otherwise it returns the action's Execute result.
        /// </summary>
        public static bool InsertImage(Image image, int actionId, int setId)
        {
            
            if (image == null)
                return false;
            // The image reaches the engine as a file path, so it is first written to a temp PNG
            // with a GUID-based name.
            var newFileName = Hnc.Util.PathUtil.GetTempGuidFileName("png");
            if (image.SavePng(newFileName) == false) return false;
            var hAction = HwordAppModule.HwordActionManager.GetInstance().CreateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, actionId);
            if (hAction == null) return false;
            var psetAction = new HncParameterSet(setId);
            var psetImage = new HncParameterSet((int)HncSetId.SET_IMAGE);
            hAction.GetDefault(psetAction);
            // The image set is nested into the action set, which was first filled with the
            // action's defaults; the image set is the one passed to Execute.
            psetAction.SetItemSet((int)HncSetId.SET_IMAGE, psetImage);
            psetImage.SetString((int) HncImageItem.FILENAME, newFileName);
            psetImage.SetFloat((int) HncImageItem.WIDTH, (int) HftUnitType.Pt, (float) image.Width);
            psetImage.SetFloat((int) HncImageItem.HEIGHT, (int) HftUnitType.Pt, (float) image.Height);
            var ret = hAction.Execute(psetImage);
            if (ret == false)
            {
                hAction.Dispose();
                hAction = null;
                psetImage.Dispose();
                psetImage = null;
                psetAction.Dispose();
                psetAction = null;
                return false;
            }
            else
            {

                hAction.Dispose();
                hAction = null;
                psetImage.Dispose();
                psetImage = null;
                psetAction.Dispose();
                psetAction = null;
                // The temp file is deleted only on this success path.
                Hnc.Util.PathUtil.Remove(newFileName);
                return true;
            }
        }
    }
    // 현재 화면에 보이는 모습을 캡쳐하여 이미지 형태로 가져 온다
    internal class InsertScreenShotActor : HwordFrameActor
    { 
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null) return false;
            var currentFrame = HwordApp.FrameManager.CurrentFrame;
            if (currentFrame == null) return false;
            // The direct casts need CurrentFrame to be a FrameWindow; any other type throws
            // InvalidCastException.
            var framewindow = ((FrameWindow) currentFrame).GetNativeImpl() as FrameWindowImpl;
            var image = CaptureWindowImpl.GetImage(framewindow,((FrameWindow) currentFrame).Engine);
            if (image == null) return false;

            var result = InsertScreenShotListActor.InsertImage(image, ActionId, SetId);
            // The captured image is disposed here, after InsertImage has saved it to disk.
            image.Dispose();
            return result;
        }
    }
}
