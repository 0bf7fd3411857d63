/*
 * Keeps the middle vertical-alignment button in step with the selection. The base update relabels
 * the button for the text frame's flow through ChangeAlignString. This class then asks the action
 * manager whether the paragraph middle alignment action is checked and copies that state to the
 * widget.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    class TextVertAlignMiddleUpdater : BaseVertAlignTopUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // The base runs first, so relabelling happens even when the widget is not checkable.
            base.OnUpdate(widget, flag);

            if (widget == null)
                return;

            Hnc.Controls.Widgets.ICheckable checkItem = widget as Hnc.Controls.Widgets.ICheckable;
            if (checkItem == null)
                return;

            bool enabled = false;
            bool check = false;

            // Only the check state is used; the enabled value filled in by the action manager is
            // not applied here.
            HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document, HwordDefine.HwordControlId.CI_ParaVertAlignMid, ref enabled, ref check);

            checkItem.IsChecked = check;
        }

        protected override void ChangeAlignString(ref Widget widget, HwordDefine.HwordCoreDef.TextFlow flowIndex)
        {
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;

            if (button == null)
                return;

            // LR_TB, LR_TB_V and any unlisted flow show Middle; TB_RL, BT_LR and TB_RL_V show
            // Center with its own icon.
            switch (flowIndex)
            {
                case HwordDefine.HwordCoreDef.TextFlow.LR_TB:
                case HwordDefine.HwordCoreDef.TextFlow.LR_TB_V:
                default:
                    {
                        button.Caption = HwordApp.StringManager.GetString("IDS_Middle", false);
                        button.Image = HwordApp.ImageManager.GetImage("sm_textvertalignmiddle.png", Hnc.Controls.Manager.ImageCategory.ICT_Large_24);
                    }
                    break;
                case HwordDefine.HwordCoreDef.TextFlow.TB_RL:
                case HwordDefine.HwordCoreDef.TextFlow.BT_LR:
                case HwordDefine.HwordCoreDef.TextFlow.TB_RL_V:
                    {
                        button.Caption = HwordApp.StringManager.GetString("IDS_Center", false);
                        button.Image = HwordApp.ImageManager.GetImage("sm_textvertaligncenter.png", Hnc.Controls.Manager.ImageCategory.ICT_Large_24);
                    }
                    break;

            }
        }
    }
}
