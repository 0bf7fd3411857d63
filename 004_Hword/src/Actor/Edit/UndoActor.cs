/*
 * Groups the edit actors for undo, redo, cut, copy, paste, the clipboard and find workspaces, and
 * selection commands; most add nothing to their base class. The ones with code each build an
 * engine request on the active frame. Undo-to-entry turns a list selection into an undo step
 * count. Paste runs its action with default parameters, then shows a smart tag for the MIME type
 * the engine reports. Copy-property switches to a fixed action id for checked commands.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Edit
{
    class UndoActor : HwordActor
    {
    }

    class UndoListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // The command must come from an UndoRedo control; any other sender makes the run fail.
            UndoRedo controller = args.Sender as UndoRedo;
            if (controller == null)
            {
                return false;
            }

            //스택에 0번째 자리(index==0)는 저장되어 있지 않기 때문에, 
            //선택된 Index + 1번이 undo하려는 위치이다.
            int index = controller.SelectedIndex + 1;

            // For example, picking the first list entry, index 0, requests one undo step.
            HncParameterSet set = new HncParameterSet((uint)HncKeyEnum.SET_COUNT_Undo);
            set.SetInt((uint)HncKeyEnum.KEY_Undo_STEP, (uint)HncHwpType.PIT_SI32, index);
            // Direction UNDO_DIR_ORIGIN, with the step as the count, is sent through the RedoUndo
            // set action.
            set.SetInt((uint)HncKeyEnum.KEY_Undo_DIRECTION, (uint)HncHwpType.PIT_Unsigned, (int)HwordDefine.UNDO_DIR.UNDO_DIR_ORIGIN);

            bool ret = frame.ExecuteSetAction((int)HwordDefine.TYPE_Undo.RedoUndo, set);

            // The set is disposed right after the action, whatever its result.
            set.Dispose();
            set = null;

            return ret;
        }
    }

    class RedoActor : HwordActor
    {
    }

    class CutActor : HwordActor
    {
    }

    class CopyActor : HwordActor
    {
    }

    class PasteActor : HwordActor
    {
        /// <summary>
        /// The checks run in order: init, an action present, the command enabled, then DRM. Any
        /// failure returns false before an engine set is made.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            if (!Init(args.Command as HwordCommand))
            {
                return false;
            }
            if (Action == null)
            {
                return false;
            }
            if (!args.Command.IsEnabled)
            {
                return false;
            }
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null))
            {
                return false;
            }

            HncParameterSet engineSet = null;
            // An engine set is built only when the action takes parameters; otherwise Execute runs
            // with null.
            if (Action != null && HwordAppModule.HwordActionManager.GetInstance().HasParam(ActionId))
            {
                engineSet = new HncParameterSet(Action.GetSetId());
                // If filling the defaults fails, the new set is disposed and the paste is
                // abandoned.
                if (!GetDefault(ref engineSet))
                {
                    if (engineSet != null)
                    {
                        engineSet.Dispose();
                    }
                    return false;
                }
            }

            bool ret = Execute(engineSet);
            if (!ret)
            {
                return false;
            }

            HwordDefine.MIME_TYPE type = HwordDefine.MIME_TYPE.DOCX;
            // Unlike PasteSpecialDlgActor, no smart tag is shown when the engine set lacks the
            // converted MIME type.
            if (engineSet != null && engineSet.ItemExist((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE))
            {
                type = (HwordDefine.MIME_TYPE)engineSet.GetUInt((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE);
                HwordSmartTagManager.Inst.Show(HwordFrameManager.Instance.ActiveFrame.GetWindowHandle(), type);
            }

            if (engineSet != null)
            {
                engineSet.Dispose();
            }
            return ret;
        }
    }

    class ShowClipBoardWSActor : HwordWorkspaceViewActor
    {
        public ShowClipBoardWSActor()
        {
            WorkspaceId = "IDC_ClipboardWorkspace";
        }
    }

    class CopyPropertyActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            // A checked command replaces the inherited ActionId with 53805 before executing.
            if (args.CommandType == CommandType.Checked)
            {
                ActionId = 53805;
            }

            // Any other command type executes whatever ActionId the actor already holds.
            return frame.ExecuteAction(ActionId);
        }
    }

    class FindButtonActor : HwordActor
    {
    }

    class WorkspaceFindActor : HwordWorkspaceViewActor
    {
        public WorkspaceFindActor()
        {
            WorkspaceId = "IDC_WORKSPACE_Find";
        }
    };

    class ContainsSelectionActor : HwordActor
    {
    }

    class IntersectSelectionActor : HwordActor
    {
    }
}
