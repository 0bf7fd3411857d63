/*
 * Holds page actors. Most are empty HwordActor subclasses that rely wholly on the base class; the
 * rest send list selections or fill colours to the active frame. The cover and watermark lists
 * forward the selected row through HwordFrameWidgetEventHandleHelper.OnGroupItemSelected with
 * command ids 54358 and 54026. The two colour actors wrap the chosen colour in parameter set 113
 * under item 512, and the toggle actor names the workspace it acts on.
 */
using Hnc.Controls;
using Hword.Util;

namespace Hword.Actor.Page
{
    class RemovePageNumberActor : HwordActor
    {
    }

    class LineNumberNoneActor : HwordActor
    {
    }

    class LineNumberContinuousActor : HwordActor
    {
    }

    class LineNumberNewPageActor : HwordActor
    {
    }

    class LineNumberNewSectionActor : HwordActor
    {
    }

    class LineNumberSupressActor : HwordActor
    {
    }

    /// <summary>
    /// Returns false when there is no active frame, the sender is not a List or no row is selected;
    /// otherwise it returns the helper's result for id 54358 and group 0.
    /// </summary>
    class PageCoverListActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            Hnc.Controls.Widgets.List list = args.Sender as Hnc.Controls.Widgets.List;
            if (list == null)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex < 0)
            {
                return false;
            }

            bool rc = false;
            rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy, 54358, 0, selectedIndex, false);

            return rc;
        }
    }

    class RemoveCurrentCoverActor : HwordActor
    {
    }

    class BackgroundFillEmptyActor : HwordActor
    {
    }

    class PageBackgroundColorButtonActor : HwordActor
    {
    }

    /// <summary>
    /// Built on the workspace fill colour property; OnToParameterSet turns the picked colour into
    /// parameter set 113.
    /// </summary>
    class BackgroundFillColorListActor : HwordColorPickerActor
    {
        public BackgroundFillColorListActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_COLOR)
        {
        }

        protected override HncParameterSetModule.HncParameterSet OnToParameterSet(Hnc.Controls.Widgets.ColorInfo colorInfo)
        {
            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(113);
            // The colour set is disposed right after being stored under item 512, while the outer
            // set is returned undisposed to the caller.
            HncParameterSetModule.HncParameterSet colorPs = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            parameterSet.SetItemSet(512, colorPs);
            colorPs.Dispose();
            colorPs = null;

            return parameterSet;
        }
    }

    class BackgroundWorkspaceToggleActor : HwordWorkspaceToggleActor
    {
        public BackgroundWorkspaceToggleActor()
        {
            // The toggle acts on the workspace with this id.
            WorkspaceId = "IDC_Background";
        }
    }

    class BackgroundFillZoneHeaderColorActor : HwordColorButtonActor
    {
        /// <summary>
        /// Same conversion as BackgroundFillColorListActor, but on the colour button base with an
        /// empty second argument.
        /// </summary>
        public BackgroundFillZoneHeaderColorActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_COLOR, "")
        {
        }

        protected override HncParameterSetModule.HncParameterSet OnToParameterSet(Hnc.Controls.Widgets.ColorInfo colorInfo)
        {
            HncParameterSetModule.HncParameterSet parameterSet = new HncParameterSetModule.HncParameterSet(113);
            HncParameterSetModule.HncParameterSet colorPs = Hword.Util.HwordParameterSetUtil.ToColorParameterSet(colorInfo);
            parameterSet.SetItemSet(512, colorPs);
            colorPs.Dispose();
            colorPs = null;

            return parameterSet;
        }
    }

    class WaterMarkListActor : HwordSelectEditableActor
    {
        /// <summary>
        /// Holds the command type of the latest OnRun call; it starts as AlertDialog.
        /// </summary>
        private CommandType commandType = CommandType.AlertDialog;
        protected override bool OnRun(RunEventArgs args)
        {
            System.Console.WriteLine("WaterMarkListActor");

            if (null == args)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            this.commandType = args.CommandType;

            Hnc.Controls.Widgets.ISelectEditable list = args.Sender as Hnc.Controls.Widgets.ISelectEditable;
            if (list == null)
            {
                return false;
            }

            // OnGetGroupIndex returns 0 in this class, so -1 only arises from an override.
            int groupIndex = OnGetGroupIndex(list.Id);
            if (groupIndex == -1)
            {
                return false;
            }

            int selectedIndex = list.SelectedIndex;
            if (selectedIndex == -1)
            {
                return false;
            }
            // OnModifyIndex may change both indexes by reference before they are sent with id
            // 54026.
            OnModifyIndex(list as Hnc.Controls.Widgets.Widget, list.Id, ref groupIndex, ref selectedIndex);

            bool rc = HwordAppModule.HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(frame.FrameProxy,
                                                                                            54026,
                                                                                            groupIndex, selectedIndex, false);

            return rc;
        }

        protected override int OnGetGroupIndex(string id)
        {
            return 0;
        }
    }
}
