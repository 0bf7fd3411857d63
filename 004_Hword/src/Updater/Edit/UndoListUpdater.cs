/*
 * Rebuilds an undo/redo list widget from the active frame's UI helper on each update. It does
 * nothing when there is no frame or the widget is not an UndoRedo.
 */
using System.Collections.Generic;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword;

namespace Hword.Updater.Edit
{
    class UndoListUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null) return;

            UndoRedo undoRedoWidget = widget as UndoRedo;
            if (undoRedoWidget == null) return;

            // Clearing first stops entries from piling up across repeated updates.
            undoRedoWidget.GetImpl().Clear();

            HwordAppModule.HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            List<string> UndoRedoList = new List<string>();
            // The helper fills the passed list. Its entries are then added to the widget in the
            // order the helper returned them.
            uiHelper.GetUndoRedoItem(true, UndoRedoList);
            foreach (string item in UndoRedoList)
            {
                undoRedoWidget.AddItem(item);
            }
        }
    }
}
