/*
 * Decides whether the shape layout command is enabled by running ordered checks against the active
 * frame, its document, and the marker's current story and selection. Read-only documents and
 * footnote, endnote and macro stories always disable it. Drawings and charts are decided early.
 * The remaining selections must pass protection and math checks before a fixed set of object types
 * or a text box enables the command.
 */
using Hword.Util;
using HwordAppModule;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HncParameterSetModule;
using Hnc.Controls.Panels;


namespace Hword.Updater.Shape
{
    internal class ShapeLayoutUpdater : HwordUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;

            if (activeFrame == null)
                return false;

            bool readOnlyMode = activeFrame.Document.GetReadOnlyMode();

            if (readOnlyMode)
                return false;

            HwordAppModule.HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;
           
            if (markerProxy == null)
                return false;

            HwordAppModule.StoryType storyType = markerProxy.GetStoryType();

            switch (storyType)
            {
                case HwordAppModule.StoryType.ST_FootNoteMain:
                case HwordAppModule.StoryType.ST_EndNoteMain:
                case HwordAppModule.StoryType.ST_MacroMain:
                    return false;
            }

            HwordUIHelper uiHelper = activeFrame.FrameProxy.GetUIHelper();

            if (uiHelper == null)
                return false;

            // Stays -1 when the view mode item is absent, so the draft check below then never
            // disables a drawing or chart.
            int pageViewMode = -1;
            HncParameterSet viewMode = uiHelper.GetParameterSet((ParameterType.PT_Word), -1, -1);
            if (viewMode.ItemExist((int)HwordDefine.Default.Para.PageViewMode))
            {
                pageViewMode = (int)viewMode.GetUInt((int)HwordDefine.Default.Para.PageViewMode);
            }                            

            HwordAppModule.SelectionType selectionType = markerProxy.GetSelectionType();

            // Drawing and chart selections return from this switch, so the protection and math
            // checks below never apply to them; a chart also needs its chart area selected.
            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Drawing:
                    {
                        if (pageViewMode == 1) // PVM_Draft
                            return false;

                        return true;
                    }
                case HwordAppModule.SelectionType.ST_Chart:
                    {
                        if (markerProxy.IsSelectedChartArea() == false)
                            return false;

                        if (pageViewMode == 1) // PVM_Draft
                            return false;

                        return true;
                    }
            }

            // From here on the selection is neither a drawing nor a chart; protected documents,
            // selections inside a math container and math-only selections are refused first.
            if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
                return false;

            if (markerProxy.IsInMathContainer())
                return false;

            if (markerProxy.IsOnlyMathSelection())
                return false;

            switch (selectionType)
            {
                case HwordAppModule.SelectionType.ST_Pic:
                case HwordAppModule.SelectionType.ST_OLE:
                case HwordAppModule.SelectionType.ST_ImageMap:
                case HwordAppModule.SelectionType.ST_Music:
                case HwordAppModule.SelectionType.ST_EquationSymbol:
                    return true;
            }

            // Any other selection type is enabled only when the marker reports being in a text
            // box.
            if (markerProxy.IsInTextBox())
                return true;
            
            return false;
        }
    }
}
