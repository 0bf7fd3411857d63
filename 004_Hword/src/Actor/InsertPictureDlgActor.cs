/*
 * Shows the image file dialog for the active frame. When a file is picked, it fills the engine set
 * with the file's name and size. OnPopup returns 1 to go on and 0 to stop.
 */
namespace Hword.Actor
{
    using System;
    using Hnc.Controls;
    using Hnc.Office.Dlg;
    using HncParameterSetModule;


    internal class InsertPictureDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSet engineSet)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return 0;
            bool preview = false;
            if (this.ActionId == (int)HncDialogId.INSERT_PICTURE_FROM_FILE)
            {
                preview = false;
            }
            HwordFileDialogManager.HwordFileDialogInfo info = null;
            // Returns early when the dialog does not succeed or gives no info.
            if(!HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.Image, "", "", preview, out info, frame.GetWindowHandle()) || info == null)
            {
                return 0;
            }
            // A dialog that succeeds but returns an empty file list also stops here.
            if (info.FileNames == null || info.FileNames.Length == 0)
                return 0;
            engineSet.SetString((int)HncImageItem.FILENAME, info.FileName);
            // The size comes from loading info.FileName again; subclasses may override this
            // virtual step.
            this.SetImageBounds(ref engineSet, ref info);
            var marker = frame.Marker;
            return 1;
        }

        protected virtual void SetImageBounds(ref HncParameterSet engineSet, ref HwordFileDialogManager.HwordFileDialogInfo fileInfo)
        {
            // Image.Width and Height, in pixels, are stored unchanged as Pt floats; if FromFile
            // throws, neither item is set.
            var image = System.Drawing.Image.FromFile(fileInfo.FileName);
            engineSet.SetFloat((int)HncImageItem.WIDTH, (int)HftUnitType.Pt, (float)image.Width);
            engineSet.SetFloat((int)HncImageItem.HEIGHT, (int)HftUnitType.Pt, (float)image.Height);
            image.Dispose();

        }

    }
}
