/*
 * Handles status bar clicks and status bar context-menu items. The pane actors forward to other
 * commands through the actor manager, and the slider actor turns the slider value into a zoom
 * action. The context-menu actors show or hide the pane named by GetID and then update the status
 * bar.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Views;
using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor
{
	internal class SBPanePageInfoActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
            // A missing command is ignored, and the actor still returns true. When the command
            // name ends in Dlg, the run is queued with BeginInvoke at Send priority instead of
            // running inline; other commands run at once.
            Command targetCommand = HwordApp.CommandManager.GetCommand("GotoDlg");
            if (targetCommand != null)
            {
                if (targetCommand.Name.EndsWith("Dlg"))
                { 
                    // 문제해결하지 않고 땜방
                    System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke((Action)(() =>
                    {
                        HwordApp.ActorManager.Run(targetCommand, null);
                    }), System.Windows.Threading.DispatcherPriority.Send);
                }
                else 
                { 
                    HwordApp.ActorManager.Run(targetCommand, null); 
                }
            }

           return true;
		}
	}

	internal class SBPaneWordCountActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordApp.ActorManager.Run("DocStatisticsDlg", null);
			return true;
		}
	}

	internal class SBPaneOverActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordApp.ActorManager.Run("ToggleInputMode", null);
			return true;
		}
	}

	internal class SBPaneTrackChangeActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			HwordApp.ActorManager.Run("TrackChanges", null);
			return true;
		}
	}

	internal class StatusBarSliderActor : HwordFrameActor
	{
		protected override bool OnRun(RunEventArgs args)
		{
			// Stays false when the sender is not a Slider, in which case the zoom action is
			// created and disposed without being executed.
			bool result = false;

			// 메뉴 설정 정보를 Parset에 세팅
			HncParameterSet parset = new HncParameterSet((uint)ParameterSET.kSetZoom);
			HncAction action = HwordActionManager.GetInstance().CreateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, (int)ACTIONIDS.ZoomSetZoom);
			
			// Defaults are loaded first, so only the two items written below differ from the
			// action's defaults.
			action.GetDefault(parset);

			Slider slider = args.Sender as Slider;
			if(slider != null)
			{
				parset.SetUInt(512, 4, 0);
		
				// The slider value is divided by 100, so a slider at 150 gives 1.5.
				float val = System.Convert.ToSingle(slider.Value/100.0);
				parset.SetFloat(513, 10, val);

				result = action.Execute(parset);
			}
			// The action and the parameter set are disposed on every path, whether or not the
			// action ran.
			action.Dispose();
			parset.Dispose();
			parset = null;
						
			return result;
		}
	}

	#region Status Bar Context Actors

	internal class StatusBarContextMenuActor : HwordFrameActor
	{
		protected virtual string GetID() { return ""; }
		/// <summary>
		/// For a checkable sender, the pane is made visible exactly when IsChecked is not true:
		/// true hides it, while false or null show it. UpdateStatusbar(-1) then asks the frame to
		/// update its status bar.
		/// </summary>
		protected override bool OnRun(RunEventArgs args)
		{
			ICheckable checkbox = args.Sender as ICheckable;
			if (checkbox != null)
			{
				HwordFrameManager.Instance.ActiveFrame.StatusbarManager.SetVisible(GetID(), (checkbox.IsChecked == true) ? false : true);
				HwordFrameManager.Instance.ActiveFrame.UpdateStatusbar(-1);
			}

			return true;
		}

        protected override FrameWindow.UpdatePriority OnGetUpdatePriority()
        {
            return FrameWindow.UpdatePriority.High;
        }
	}

	#region StatusBarPanelActors

	/// <summary>
	/// This subclass and the ones after it only supply the pane ID passed to SetVisible.
	/// </summary>
	internal class StatusBarPageInfoCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "PageInfo"; }

    }

    internal class StatusBarWordInfoCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "WordInfo"; }
	}

	internal class StatusBarOverCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "Over"; }
	}

	internal class StatusBarTrackChangeCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "TrackChange"; }
    }

    internal class StatusBarCapslockCtxActor : StatusBarContextMenuActor
    {
        protected override string GetID() { return "Capslock"; }
    }

    internal class StatusBarViewModeCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "ViewMode"; }
	}

	internal class StatusBarZoomSliderCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "ZoomSlider"; }
	}

	internal class StatusBarZoomInfoCtxActor : StatusBarContextMenuActor
	{
		protected override string GetID() { return "ZoomInfo"; }
	}

    internal class PreviewStatusBarInfoCtxActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            IView previewStatusBarInfoView = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_PreviewStatusBarInfo", true);
            if (previewStatusBarInfoView != null)
            {
                // Any visibility other than Hide counts as visible, so a visible view is hidden
                // and any other view is shown.
                bool visible = ((previewStatusBarInfoView.Visibility != Hnc.Controls.AttrType.Visibility.Hide) ? true : false);
                previewStatusBarInfoView.Visibility = (visible) ? Hnc.Controls.AttrType.Visibility.Hide : Hnc.Controls.AttrType.Visibility.Show;
            }

            ICheckable checkbox = args.Sender as ICheckable;
            if (checkbox != null)
            {
                // The check box is flipped by hand, and an indeterminate null stays null.
                checkbox.IsChecked = (checkbox.IsChecked == null) ? (bool?)null : !((bool)checkbox.IsChecked);
            }

            return true;
        }
    }
	
    #endregion
    #endregion
    internal class ChangeSelectedDDListActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            // A direct cast, so a sender that is not a Button throws rather than returning false;
            // a null or empty caption fails the command.
            Button selectedItem = (Button)args.Sender;
            string name = selectedItem.Caption;
            if (name == null || name.Length == 0)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HwordMarkerProxy markerProxy = frame.Marker;
            // The caption text itself is the value handed to the marker.
            markerProxy.ChangeFFDDListItem(name);

            return true;
        }
    }

    internal class StatusBarCapslockActor : HwordFrameActor
    {
        protected override bool OnRun(RunEventArgs args)
        {
            // Does nothing and reports success.
            return true;
        }
    }

    #region Frame Actor

    #endregion
}
