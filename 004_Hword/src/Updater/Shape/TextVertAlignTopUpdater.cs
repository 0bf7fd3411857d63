/*
 * Keeps the top vertical-alignment button in step with the selection. The base update reads the
 * text frame's flow and calls ChangeAlignString to pick a caption and icon. The check state of the
 * paragraph top alignment action is then taken from the action manager and copied onto the widget.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;

namespace Hword.Updater.Shape
{
    class TextVertAlignTopUpdater : BaseVertAlignTopUpdater
    {
        protected override void OnUpdate(Widget widget, int flag)
        {
            // Relabelling through the base happens before the checkable test, so a plain button is
            // relabelled but never checked.
            base.OnUpdate(widget, flag);

            if (widget == null)
                return;

            Hnc.Controls.Widgets.ICheckable checkItem = widget as Hnc.Controls.Widgets.ICheckable;
            if (checkItem == null)
                return;
            
            bool enabled = false;
            bool check = false;

            // The action manager fills both flags, but only check is applied; enabled is not used
            // here.
            HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document, HwordDefine.HwordControlId.CI_ParaVertAlignTop, ref enabled, ref check);

            checkItem.IsChecked = check;
        }
        
        protected override void ChangeAlignString(ref Widget widget, HwordDefine.HwordCoreDef.TextFlow flowIndex)
        {
            // Non-button widgets are left unchanged, since caption and image are set only on a
            // Button.
            Hnc.Controls.Widgets.Button button = widget as Hnc.Controls.Widgets.Button;

            if (button == null)
                return;

            // The label follows the flow: TB_RL and TB_RL_V show Right, BT_LR shows Left, and
            // LR_TB, LR_TB_V and any unlisted flow keep Top.
            switch (flowIndex)
            {
                case HwordDefine.HwordCoreDef.TextFlow.LR_TB:
                case HwordDefine.HwordCoreDef.TextFlow.LR_TB_V:
                default:
                    {
                        button.Caption = HwordApp.StringManager.GetString("IDS_Top", false);
                        button.Image = HwordApp.ImageManager.GetImage("sm_textvertaligntop.png", Hnc.Controls.Manager.ImageCategory.ICT_Large_24);
                    }
                    break;
                case HwordDefine.HwordCoreDef.TextFlow.TB_RL:
                case HwordDefine.HwordCoreDef.TextFlow.TB_RL_V:
                    {
                        button.Caption = HwordApp.StringManager.GetString("IDS_RIGHT", false);
                        button.Image = HwordApp.ImageManager.GetImage("sm_textvertalignright.png", Hnc.Controls.Manager.ImageCategory.ICT_Large_24);
                    }
                    break;
                case HwordDefine.HwordCoreDef.TextFlow.BT_LR:
                    {
                        button.Caption = HwordApp.StringManager.GetString("IDS_Left", false);
                        button.Image = HwordApp.ImageManager.GetImage("sm_textvertalignleft.png", Hnc.Controls.Manager.ImageCategory.ICT_Large_24);
                    }
                    break;
            }
        }
    }
}
