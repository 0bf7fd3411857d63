/*
 * Relabels a vertical-alignment widget to match the text flow of the current text frame. OnUpdate
 * reads the flow from the word parameter set and passes it to ChangeAlignString, which does
 * nothing here, so subclasses supply the caption and image.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    internal class BaseVertAlignTopUpdater : HwordUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();

            if (uiHelper == null)
                return;

            // Each level is checked in turn; a missing text frame or flow item returns early and
            // leaves the widget as it was.
            HncParameterSet para = uiHelper.GetParameterSet((ParameterType)ParameterType.PT_Word, -1, -1);
            
            if (!para.ItemExist((int)HwordDefine.Default.Para.TextFrame))
                return;

            HncParameterSet textframe = para.GetItemSet((int)HwordDefine.Default.Para.TextFrame);

            if (!textframe.ItemExist((int)HwordDefine.Default.Para.VertFlow))
                return;

            int nflow = textframe.GetInt((int)HwordDefine.Default.Para.VertFlow);

            ChangeAlignString(ref widget, (HwordDefine.HwordCoreDef.TextFlow)nflow);
        }

        protected virtual void ChangeAlignString(ref Widget widget, HwordDefine.HwordCoreDef.TextFlow flowIndex)
        {
        }
    }
}
