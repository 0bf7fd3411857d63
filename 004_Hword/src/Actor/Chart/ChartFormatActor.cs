/*
 * Turns chart-editing UI events into parameter-set actions on the active frame. Most actors read a
 * value from the sending control (check state, number, spin value, text or selected index), place
 * it in an item set nested inside a set built from the actor's SetId, run the actor's ActionId
 * with ExecuteSetAction, and then dispose both sets. The trendline, error bar and up/down bar
 * actors take their command id through a constructor argument. They load defaults from a created
 * action, may ask for a series in AddTrendlineDlg, and may then show the object-property workspace
 * and switch its tab. The chart form code from the frame's Marker selects the branch in several of
 * these actors.
 */
using System;

using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;


using HncParameterSetModule;


using Hnc.Office;
using Hnc.Office.Dlg;
using Hnc.Office.Util;

using HwordAppModule;
using HncOfficeModule;

namespace Hword.Actor.Chart
{
	/// <summary>
	/// Re-applies the format string from NumberFormatManager through the inherited ExcuteSet,
	/// passing false. It returns false only when no event args arrive.
	/// </summary>
	class FormatSymbolComboActor : HwordChartNumberFormatActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			if (args == null)
				return false;

           return ExcuteSet(NumberFormatManager.GetFormatString(), false);
		}
	}

    /// <summary>
    /// Same path as FormatSymbolComboActor. It differs only in which control triggers it.
    /// </summary>
    class FormatPresetComboActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            return ExcuteSet(NumberFormatManager.GetFormatString(), false);			
        }
    }

    /// <summary>
    /// Passes the result of NumberFormatManager.ChangeCountry to ExcuteSet instead of the plain
    /// format string.
    /// </summary>
    class FormatSelectCountryActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            return ExcuteSet(NumberFormatManager.ChangeCountry(), false);
        }
    }

    class FormatOriginLinkCheckActor : HwordChartNumberFormatActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            // Only checkable controls can drive this actor. Any other sender returns false before
            // the link flag changes.
            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            // The inherited isFormatLink flag must be updated before ExcuteSet runs, so that the
            // following call sees the new check state.
            isFormatLink = checkable.IsChecked;
            return ExcuteSet(NumberFormatManager.GetFormatString(), false);
        }
    }


    /// <summary>
    /// Sends the check state as 1 or 0 in key 40965 of item set 40969. A null or unchecked
    /// IsChecked both become 0 because of the == true comparison.
    /// </summary>
    class ChartSeriesInvertIfNegativeActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            // The pattern shared by the frame actors: the outer set uses this actor's SetId, and
            // the value goes into an inner item set that is attached under the same id it was
            // created with.
            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40969);
            itemSet.SetUInt(40965, 6, (checkable.IsChecked == true) ? 1 : 0);
            set.SetItemSet(40969, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            // Both sets are disposed only after ExecuteSetAction returns, so the action still sees
            // them while it runs. The item set is released first.
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// Same as ChartSeriesInvertIfNegativeActor, except the check state is written to key 40966 of
    /// item set 40969.
    /// </summary>
    class ChartSeriesVaryColorsByPointsActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40969);
            itemSet.SetUInt(40966, 6, (checkable.IsChecked == true) ? 1 : 0);
            set.SetItemSet(40969, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// Same check-to-1/0 pattern; here the flag is written to key 40986 of item set 40969.
    /// </summary>
    class ChartLineSmoothedLineActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40969);
            itemSet.SetUInt(40986, 6, (checkable.IsChecked == true) ? 1 : 0);
            set.SetItemSet(40969, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// Writes the check state to key 40966 of item set 40969, the same key and item set that
    /// ChartSeriesVaryColorsByPointsActor uses.
    /// </summary>
    class ChartAreaRoundedCornersActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ICheckable checkable = args.Sender as ICheckable;
            if (checkable == null)
                return false;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40969);
            itemSet.SetUInt(40966, 6, (checkable.IsChecked == true) ? 1 : 0);
            set.SetItemSet(40969, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }


    class ColumnShapeRadioActor : HwordSelectEditableActor
    {
        /// <summary>
        /// Builds the parameter set for a radio selection and returns it to the caller undisposed,
        /// so the caller owns it. Index -1 yields null, meaning nothing is sent.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            // Maps the radio index to the stored value: 0→0, 1→4, 2→3, 3→1. Any other index keeps
            // the initial 0, so index 7 sends 0 just like index 0.
            int cone_type = 0;
	
	        if (itemIndex == 0)
                cone_type = 0;
            else if (itemIndex == 1)
                cone_type = 4;
            else if (itemIndex == 2)
                cone_type = 3;
            else if (itemIndex == 3)
                cone_type = 1;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40969);
            itemSet.SetInt(40971, 9, cone_type);
            set.SetItemSet(40969, itemSet);
            // The item set is released right after being attached, before the outer set is
            // returned.
            itemSet.Dispose();
            itemSet = null;

            return set;
        }
    }

    /// <summary>
    /// Sends the number control's value as a float in key 40965 of item set 40972.
    /// </summary>
    class Chart3DRotationXActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // If the sender is not a number control, no early return happens. Rotation 0 is sent
            // instead, so a stray sender resets the angle to 0. A Value of 30 becomes 30f through
            // Convert.ToSingle.
            INumberEditable cpNumber    = args.Sender as INumberEditable;
            float nRotateX   = 0;
            if (cpNumber != null)
                nRotateX = Convert.ToSingle(cpNumber.Value);
            
            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40972);
            itemSet.SetFloat(40965, 10, nRotateX);
            set.SetItemSet(40972, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// Mirror of Chart3DRotationXActor that writes key 40966 of item set 40972. A non-number sender
    /// likewise sends 0.
    /// </summary>
    class Chart3DRotationYActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            INumberEditable cpNumber   = args.Sender as INumberEditable;
            float          nRotateY    = 0;
            if (cpNumber != null)
                nRotateY = Convert.ToSingle(cpNumber.Value);

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40972);
            itemSet.SetFloat(40966, 10, nRotateY);
            set.SetItemSet(40972, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    /// <summary>
    /// Requires the concrete Check control rather than ICheckable. It sends 1 or 0 in key 40964 of
    /// item set 40972.
    /// </summary>
    class RightAngleAxesActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

	        Check cpCheck = args.Sender as Check;
            if (cpCheck == null)
                return false;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40972);
            itemSet.SetUInt(40964, 9, (cpCheck.IsChecked == true) ? 1 : 0);
            set.SetItemSet(40972, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;

            return ret;
        }
    }

    
    class TextDirectionComboActor : HwordSelectEditableActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // Reads the selected index of the sending combo. It is stored unchanged in key 2 of
            // set 112, which is fixed here instead of coming from SetId.
            ISelectEditable cpCombo = args.Sender as ISelectEditable;
            int nSelected = cpCombo.SelectedIndex;

            HncParameterSet set = new HncParameterSet(112);
            set.SetUInt(2, 6, nSelected);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);

            return ret;
        }
    }

    
    class ChartAnalyzeLineBaseActor : HwordFrameActor
    {
        /// <summary>
        /// Shows the object-property workspace and selects the tab whose child id is IDC_Trendline
        /// (isTrendline true) or IDC_ErrorBar (false). It returns quietly when IDC_ShapeProperty is
        /// not a Tab.
        /// </summary>
        protected void ShowWorkspace(bool isTrendline)
        {
            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            FrameWindow frameWindow = activeFrame.FrameWindow;
            WorkspaceItem pWItem = frameWindow.WorkspaceManager.Find("IDC_WORKSPACE_ObjectPropertyDlg", false) as WorkspaceItem;

            if (pWItem != null)
                pWItem.VisibilityStatus = Visibility.Show;

            // The lookup searches the workspace item's descendants, since the second argument is
            // true, for the shape property view.
            IView pView = pWItem.Find("IDC_ShapeProperty", true);
            Tab cpTab = null;

            if (pView is Tab)
                cpTab = pView as Tab;

            if (cpTab == null)
                return;

            string strControlId = isTrendline ? "IDC_Trendline" : "IDC_ErrorBar";

            // The search starts at child index 6, so tabs at positions 0–5 are never selected
            // here. The loop stops at the first child whose Id matches.
            int k = 6;
            for (int i = k; i < cpTab.Children.Count; i++)
            {
                if (cpTab.Children[i].Id == strControlId)
                {
                    cpTab.SelectedIndex = i;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Context-menu variant that selects the trendline or error bar tab from the chart form
    /// currently selected in the frame.
    /// </summary>
    class ChartAnalyzeLineContextMenuActor : HwordWorkspaceViewActor
    {	
        public ChartAnalyzeLineContextMenuActor()
	        : base()
        {
            // Sets the id of the workspace this actor targets. The base class presumably uses it
            // to find the item passed to OnSelectTab.
            WorkspaceId = "IDC_WORKSPACE_ObjectPropertyDlg";
        }

        protected override void OnSelectTab(WorkspaceItem workspaceitem)
        {
	        HwordFrame mrkpFrame = HwordFrameManager.Instance.ActiveFrame;
            if (mrkpFrame == null)
                return;

            // The UI helper is fetched only to check that it exists. When it is null the tab is
            // left unchanged.
            HwordUIHelper mrkpHoa = HwordFrame.GetUIHelper();
	        if (mrkpHoa == null)
		        return;


            int nIndex = mrkpFrame.Marker.GetSelectedChartForm();

            string strControlID = "";
            // Chart form 10000–35999 picks the trendline tab and 36000–39999 the error bar tab.
            // For example, 36500 gives IDC_ErrorBar. Other forms leave the id empty.
            if (10000 <= nIndex && nIndex < 36000) { strControlID = "IDC_Trendline"; }
            else if (36000 <= nIndex && nIndex < 40000) { strControlID = "IDC_ErrorBar"; }

            IView pView = workspaceitem.Find("IDC_ShapeProperty", true);
            Tab cpTab = null;

            if (pView is Tab)
                cpTab = pView as Tab;

            if (cpTab == null)
                return;

            // Same search as ShowWorkspace: children from index 6 upward, first match wins.
            int k = 6;
            for (int i = k; i < cpTab.Children.Count; i++)
            {
                if (cpTab.Children[i].Id == strControlID)
                {
                    cpTab.SelectedIndex = i;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Shared run logic for the trendline commands. Subclasses supply only the command id through
    /// the constructor.
    /// </summary>
    class ChartTrendlineBaseActor : ChartAnalyzeLineBaseActor
    {
        /// <summary>
        /// Command id passed to CreateAction and ExecuteSetAction. It is -1 until the constructor
        /// assigns it.
        /// </summary>
        protected int actionId = -1;

        protected ChartTrendlineBaseActor(int actionId)
            : base()
        {
            this.actionId = actionId;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            // The option variant is detected by type, not by command id. ChartTrendlineOptionActor
            // inherits the linear id 47670 and differs only through this flag.
            bool option = (this is ChartTrendlineOptionActor);
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
                return false;


            int _actionId = actionId;
            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction(_actionId);
            if (action == null)
                return false;

            // Set 515 is filled with the action's defaults first, so only keys 512 and 513 are
            // overridden below.
            HncParameterSet paraSet = new HncParameterSet(515);
            action.GetDefault(paraSet);
            // Chart form 100–999 counts as area and 10000–35999 as bar. Either one skips the
            // series dialog, even when the chart has several series.
            int nChartForm = frame.Marker.GetSelectedChartForm();
            bool bAreaCharts = false;
            bool bBarCharts = false;
            if (100 <= nChartForm && nChartForm < 1000)
                bAreaCharts = true;
            else if (10000 <= nChartForm && nChartForm < 36000)
                bBarCharts = true;


            bool ret = false;

            // Key 512 records whether the option variant is running: 1 for
            // ChartTrendlineOptionActor, 0 otherwise.
            paraSet.SetUInt(512, 9, (option) ? 1 : 0);
            // The series dialog appears only for charts that are neither area nor bar and have
            // more than one series. With 3 series and chart form 50, the user picks a series. With
            // one series, or with an area chart of any series count, the else branch runs.
            if (!bAreaCharts && !bBarCharts && uiHelper.GetChartSeriesCount() > 1)
            {
                //시리즈 차트일 경우
                AddTrendlineDlg dlg = new AddTrendlineDlg(HwordApp.ControlEngine, 515, true);
                dlg.Set = paraSet;
                // Cancelling the dialog, or confirming without item 0 in its set, leaves ret
                // false. Nothing is executed and the workspace stays hidden.
                if (dlg.ShowDialog() == true && dlg.Set.ItemExist(0))
                {
                    int seriesIndex = dlg.Set.GetInt(0);
                    // The index chosen in the dialog is stored in key 513, and the command runs on
                    // that series.
                    paraSet.SetUInt(513, 9, seriesIndex);

                    if (!bBarCharts || !option)
                        ret = frame.ExecuteSetAction(actionId, paraSet);
                }
                dlg.Dispose();
                dlg = null;
            }
            else
            {
                // -1 is the default series index for this branch. It is overwritten with 0 below
                // when exactly one series exists, so a count of 0 keeps -1.
                paraSet.SetUInt(513, 9, -1);

                // For a bar chart with the option variant, nothing is executed and ret stays
                // false.
                if (!bBarCharts || !option)
                {
                    //선택된 차트의 Series 개수가 1개만 있을 경우
                    //Add Set을 0번째로 설정해준다
                    if (uiHelper.GetChartSeriesCount() == 1)
                    {
                        paraSet.SetUInt(513,
                                       9, 0);
                    }
                    ret = frame.ExecuteSetAction(actionId, paraSet);
                }
            }

            // The trendline tab is shown only after a successful execution.
            if (ret == true)
                ShowWorkspace(true);
            

		    paraSet.Dispose();
		    paraSet = null;

            return ret;
        }	
    }

    /// <summary>
    /// Clears trendlines by loading the defaults of action 47669, setting key 513 to -1, and
    /// handing that set to the base OnExecute. The set passed in by the caller is ignored.
    /// </summary>
    class ChartTrendlineNoneActor : HwordActor
    {
        protected override bool OnExecute(HncParameterSet set)
        {
            HncAction mrkpAction = HwordFrameManager.Instance.ActiveFrame.CreateAction(47669);
            if (mrkpAction == null)
                return false;

            HncParameterSet mrkpSet = new HncParameterSet(515);
            mrkpAction.GetDefault(mrkpSet);
            mrkpSet.SetUInt(513, 9, -1);
            bool ret = base.OnExecute(mrkpSet);

            mrkpSet.Dispose();
            mrkpSet = null;

            return ret;
        }
    }

    /// <summary>
    /// Each trendline subclass only fixes the command id (47670–47673) and reuses
    /// ChartTrendlineBaseActor.OnRun unchanged.
    /// </summary>
    class ChartTrendlineLinearActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineLinearActor()
	        : base (47670)
        {
        }
    }

    class ChartTrendlineExpActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineExpActor()
 	        : base(47671)
        {
        }
    }

    class ChartTrendlineLinearForecastActor : ChartTrendlineBaseActor
    {
        public ChartTrendlineLinearForecastActor()
	        : base(47672)
        {
        }
    }

    class ChartTrendlineMovingAvgActor : ChartTrendlineBaseActor
    {	
        public ChartTrendlineMovingAvgActor()
            : base(47673)
        {
        }
    }

    /// <summary>
    /// Inherits the linear command id 47670. Its type is what turns on the option flag in
    /// ChartTrendlineBaseActor.OnRun.
    /// </summary>
    class ChartTrendlineOptionActor : ChartTrendlineLinearActor
    {
    }

    /// <summary>
    /// Shared run logic for the error bar commands. It shows no dialog and does not switch the
    /// workspace tab.
    /// </summary>
    class ChartErrorBarBaseActor : ChartAnalyzeLineBaseActor
    {
        protected int actionId = -1;

        protected ChartErrorBarBaseActor(int actionId)
            : base()
        {
            this.actionId = actionId;
        }

        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame mrkpFrame = HwordFrameManager.Instance.ActiveFrame;
            if (mrkpFrame == null)
                return false;

            HwordUIHelper mrkpHoa = HwordFrame.GetUIHelper();
            if (mrkpHoa == null)
                return false;


            int nCommandID = actionId;
            HncAction mrkpAction = HwordFrameManager.Instance.ActiveFrame.CreateAction(nCommandID);
            if (mrkpAction == null)
                return false;

            // Defaults of the created action are loaded first. Key 513 is then forced to -1, so
            // the command runs without a specific series index whatever the series count.
            HncParameterSet mrkpSet = new HncParameterSet(515);
            mrkpAction.GetDefault(mrkpSet);

            mrkpSet.SetUInt(513, 9, -1);
            bool ret = mrkpFrame.ExecuteSetAction(nCommandID, mrkpSet);

            mrkpSet.Dispose();
            mrkpSet = null;

            return ret;
        }
    }

    /// <summary>
    /// Each error bar subclass only fixes the command id (47679–47682).
    /// </summary>
    class ChartErrorBarNoneActor : ChartErrorBarBaseActor
    {
        public ChartErrorBarNoneActor()
            : base(47679)
        {
        }
    }

    class ChartErrorBarStandardActor : ChartErrorBarBaseActor
    {
        public ChartErrorBarStandardActor()
            : base(47680)
        {
        }
    }

    class ChartErrorBarPercentActor : ChartErrorBarBaseActor
    {
        public ChartErrorBarPercentActor()
            : base(47681)
        {
        }
    }

    class ChartErrorBarDeviationActor : ChartErrorBarBaseActor
    {
        public ChartErrorBarDeviationActor()
            : base(47682)
        {
        }
    }

    /// <summary>
    /// Runs the error bar option command 47683. When it runs the command it picks a series the same
    /// way the trendline base does, and it always opens the error bar tab.
    /// </summary>
    class ChartErrorBarOptionActor : ChartAnalyzeLineBaseActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            HwordFrame mrkpFrame = HwordFrameManager.Instance.ActiveFrame;
            if (mrkpFrame == null)
                return false;

            HwordUIHelper mrkpHoa = HwordFrame.GetUIHelper();
            if (mrkpHoa == null)
                return false;

            int nCommandID = 47683;
            HncAction mrkpAction = HwordFrameManager.Instance.ActiveFrame.CreateAction(nCommandID);
            if (mrkpAction == null)
                return false;

            HncParameterSet mrkpSet = new HncParameterSet(515);
            mrkpAction.GetDefault(mrkpSet);


            int nChartForm = mrkpFrame.Marker.GetSelectedChartForm();
            bool bAreaCharts = false;
            bool bBarCharts = false;

            // The bar range here is 36000–39999, unlike the trendline base, which uses
            // 10000–35999. An area chart of 100–999 also skips the dialog.
            if (100 <= nChartForm && nChartForm < 1000)
                bAreaCharts = true;
            else if (36000 <= nChartForm && nChartForm < 40000)
                bBarCharts = true;


            // ret starts true, so cancelling the series dialog, or a bar chart in the else branch,
            // still returns true without running anything.
            bool ret = true;
            if (bAreaCharts == false && bBarCharts == false && mrkpHoa.GetChartSeriesCount() > 1)
            {
                //시리즈 차트일 경우
                AddTrendlineDlg dlg = new AddTrendlineDlg(HwordApp.ControlEngine, 515, false);
                dlg.Set = mrkpSet;
                // Passing false to AddTrendlineDlg separates this call from the trendline dialog,
                // which passes true.
                if (dlg.ShowDialog() == true && dlg.Set.ItemExist(0))
                {
                    int seriesIndex = dlg.Set.GetInt(0);
                    mrkpSet.SetUInt(513, 9, seriesIndex);

                    if (bBarCharts == false)
                        ret = mrkpFrame.ExecuteSetAction(nCommandID, mrkpSet);
                }
                dlg.Dispose();
                dlg = null;
            }
            else
            {
                mrkpSet.SetUInt(513, 9, -1);

                if (bBarCharts == false)
                {
                    ret = mrkpFrame.ExecuteSetAction(nCommandID, mrkpSet);
                }
            }

            // Called whether or not the command ran or succeeded, so the error bar tab opens even
            // after a cancelled dialog.
            ShowWorkspace(false);

            mrkpSet.Dispose();
            mrkpSet = null;

            return ret;
        }
    }


    /// <summary>
    /// These line actors add nothing and rely entirely on HwordActor behaviour.
    /// </summary>
    class ChartLineNoneActor : HwordActor
    {
    }

    class ChartDropLineActor : HwordActor
    {
    }

    class ChartHightLowLineActor : HwordActor
    {
    }

    class ChartSeriesLineActor : HwordActor
    {
    }

    class ChartDropHightLowLineActor : HwordActor
    {
    }

    /// <summary>
    /// Shared run logic for up/down bars. Subclasses supply the command id, and the option subclass
    /// also opens the property workspace.
    /// </summary>
    class ChartUpDownBarBaseActor : HwordFrameActor
    {
        protected int actionId = -1;
		
	    protected ChartUpDownBarBaseActor(int actionId)
            : base()
	    {
		    this.actionId = actionId;
	    }

	    /// <summary>
	    /// Shows the object-property workspace and looks up the shape property tab, but does not
	    /// change the selected tab.
	    /// </summary>
	    protected void ShowWorkspace()
	    {
		
		    HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;	
		    FrameWindow frameWindow = frame.FrameWindow;
		    WorkspaceItem workspaceItem = frameWindow.WorkspaceManager.Find("IDC_WORKSPACE_ObjectPropertyDlg", false) as WorkspaceItem;

		    if (workspaceItem != null)
			    workspaceItem.VisibilityStatus = Visibility.Show;

		    IView view = workspaceItem.Find("IDC_ShapeProperty", true);
		    Tab tab = null;

            if (view is Tab)
                tab = view as Tab;

		    if (tab == null)
			    return;
	    }

        protected override bool OnRun(RunEventArgs args)
	    {
		    // As in the trendline base, the option variant is recognised by type, because
		    // ChartUpDownBarOptionActor reuses command 47676.
		    bool bOptionDlg = (this is ChartUpDownBarOptionActor);

		    HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
		    if (frame == null)
			    return false;

		    HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
		    if (uiHelper == null)
			    return false;


            int nCommand = actionId;
		    HncAction hncAction = HwordFrameManager.Instance.ActiveFrame.CreateAction(nCommand);
		    if (hncAction == null)
			    return false;

		    // Unlike the trendline and error bar actors, a fresh set 515 is sent without
		    // GetDefault. The created action is used only for its null check.
		    HncParameterSet mrkpSet = new HncParameterSet(515);
		    bool ret = frame.ExecuteSetAction(nCommand, mrkpSet);
		
		    if(bOptionDlg == true)
   			       ShowWorkspace();
		
		    mrkpSet.Dispose();
		    mrkpSet = null;
		
	        return ret;
	    }

    }

    class ChartUpDownBarNoneActor : ChartUpDownBarBaseActor
    {
        public ChartUpDownBarNoneActor()
            : base(47675)
        {
        }
    }

    class ChartUpDownBarActor : ChartUpDownBarBaseActor
    {
        public ChartUpDownBarActor()
            : base(47676)
        {
        }
    }

    /// <summary>
    /// Same command id as ChartUpDownBarActor; the only difference is that running it opens the
    /// workspace.
    /// </summary>
    class ChartUpDownBarOptionActor : ChartUpDownBarBaseActor
    {
        public ChartUpDownBarOptionActor()
            : base(47676)
        {
        }
    }

    class TrendlineTypeActor : HwordSelectEditableActor
    {
        /// <summary>
        /// Returns a new set for the chosen trendline type, and the caller owns it. The selected
        /// index is stored as-is in key 40961.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);

            // Index 3 also seeds key 40963 with 2, and index 5 seeds key 40962 with 2. These are
            // the keys that TrendlinePolynomialOrderActor and TrendlineMovingAvgPeriodActor write
            // alongside types 3 and 5.
            if (itemIndex == 3)
                itemSet.SetUInt(40963, 9, 2);
            else if (itemIndex == 5)
                itemSet.SetUInt(40962, 9, 2);
            itemSet.SetUInt(40961, 9, itemIndex);

            set.SetItemSet(40977, itemSet);

            itemSet.Dispose();
            itemSet = null;

            return set;
        }
    }

    /// <summary>
    /// Sends the spin value in key 40963 together with type 3 in key 40961. Changing the order
    /// therefore also switches the type to 3.
    /// </summary>
    class TrendlinePolynomialOrderActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;


            Spin pSpin = args.Sender as Spin;
            if (pSpin == null)
                return false;

            // The cast truncates the spin value toward zero, so 3.7 becomes 3.
            int nOrder = (int)pSpin.Value;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);
            itemSet.SetUInt(40961, 9, 3);
            itemSet.SetUInt(40963, 9, nOrder);

            set.SetItemSet(40977, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;
		    
            return ret;
        }
    }

    /// <summary>
    /// Sends the spin value in key 40962 together with type 5 in key 40961, mirroring the
    /// polynomial order actor.
    /// </summary>
    class TrendlineMovingAvgPeriodActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            Spin pSpin = args.Sender as Spin;
            if (pSpin == null)
                return false;

            int nOrder = (int)pSpin.Value;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);
            itemSet.SetUInt(40961, 9, 5);
            itemSet.SetUInt(40962, 9, nOrder);

            set.SetItemSet(40977, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);

            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;
		    return ret;
        }
    }

    class TrendlineNameActor : HwordSelectEditableActor
    {
        /// <summary>
        /// Index 0 sets key 40971 to 1 and index 1 sets it to 0. Both clear the name text in key
        /// 40964. Any other index sends an empty item set.
        /// </summary>
        protected override HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
                return null;


            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);

            if (itemIndex == 0)
            {
                itemSet.SetUInt(40971, 9, 1);
                itemSet.SetString(40964, "");
            }
            else if (itemIndex == 1)
            {
                itemSet.SetUInt(40971, 9, 0);
                itemSet.SetString(40964, "");
            }

            set.SetItemSet(40977, itemSet);

            itemSet.Dispose();
            itemSet = null;

            return set;
        }
    }

    /// <summary>
    /// Sends the typed name in key 40964 and forces key 40971 to 0, the same flag value that
    /// TrendlineNameActor uses for index 1.
    /// </summary>
    class TrendlineCustomNameActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ITextEditable pTextBox = args.Sender as ITextEditable;
            if (pTextBox == null)
                return false;

            string strCustom = pTextBox.Text;

            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);

            itemSet.SetUInt(40971, 9, 0);
            itemSet.SetString(40964, strCustom);

            set.SetItemSet(40977, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);
            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;
            return ret;
        }
    }

    /// <summary>
    /// Parses the text box as a double and sends it in key 40965 of item set 40977.
    /// </summary>
    class TrendlineForecastForwardActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            ITextEditable pTextBox = args.Sender as ITextEditable;
            if (pTextBox == null)
                return false;

            string strValue = pTextBox.Text;
            double dValue = 0;

            // Text that does not parse returns false before any set is created, so nothing is
            // sent. Parsing follows the current culture, so whether "1.5" or "1,5" reads as 1.5
            // depends on that culture.
            if (!double.TryParse(strValue, out dValue))
                return false;	//invaild value


            HncParameterSet set = new HncParameterSet(this.SetId);
            HncParameterSet itemSet = new HncParameterSet(40977);
            // The parsed number is stored as a double, for example 2.5 from "2.5".
            itemSet.SetDouble(40965, 11, dValue);
            
            set.SetItemSet(40977, itemSet);
            bool ret = frame.ExecuteSetAction(this.ActionId, set);

            itemSet.Dispose();
            itemSet = null;
            set.Dispose();
            set = null;
		    return ret;
        }
    }
}
