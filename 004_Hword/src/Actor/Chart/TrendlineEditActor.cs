/*
 * Applies chart trendline settings typed into text boxes or toggled on check boxes. Every actor
 * follows one path: it needs non-null args, an active frame and a sender of the right kind. It
 * then builds a nested set under id 40977 holding one or two values, attaches it to an outer set
 * keyed by SetId, runs frame.ExecuteSetAction with ActionId and disposes both sets. Unlike the
 * error-bar text actors, text that does not parse here makes the run return false.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart
{
	/// <summary>
	/// Sends the typed number as a double under key 40966.
	/// </summary>
	class TrendlineForecastBackwardActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false;
			}
			
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			// A sender that cannot supply text, such as a check box, fails the run.
			ITextEditable editable = args.Sender as ITextEditable;
			if ( editable == null )
			{
				return false;
			}
			
			string editingText = editable.Text;
			// Empty or non-numeric text fails the run before any parameter set is created.
			double val = 0;
			if ( double.TryParse( editingText, out val ) == false )
			{
				return false;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40977 );
			
			itemParam.SetDouble( 40966, 11, val );
			
			param.SetItemSet( 40977, itemParam );
			
			// The frame action's result becomes the run's result, and the sets are released once
			// it returns.
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
	
	/// <summary>
	/// Check-box actor: a checked box sends 1 under key 40967, and anything else sends 0.
	/// </summary>
	class TrendlineInterceptActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false; 
			}
			
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			ICheckable checkable = args.Sender as ICheckable;
			if ( checkable == null )
			{
				return false;
			}
			
			// Any state other than checked ends up as 0.
			bool isChecked = ( checkable.IsChecked == true );

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40977 );

			itemParam.SetUInt( 40967, 9, ( isChecked == true ) ? 1u : 0u );
			
			param.SetItemSet( 40977, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
	
	/// <summary>
	/// Typing an intercept value also writes 1 to key 40967, the key TrendlineInterceptActor
	/// toggles, alongside the number under key 40968.
	/// </summary>
	class TrendlineInterceptValueActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false; 
			}
			
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			ITextEditable editable = args.Sender as ITextEditable;
			if ( editable == null )
			{
				return false;
			}

			string editingText = editable.Text;
			double value = 0;
			if ( double.TryParse( editingText, out value ) == false )
			{
				return false;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40977 );

			itemParam.SetUInt( 40967, 9, 1u );
			itemParam.SetDouble( 40968, 11, value );
			
			param.SetItemSet( 40977, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}

	/// <summary>
	/// Check box mapped to 1 or 0 under key 40969.
	/// </summary>
	class TrendlineDisplayEquationActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false; 
			}
			
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			ICheckable checkable = args.Sender as ICheckable;
			if ( checkable == null )
			{
				return false;
			}
			
			bool isChecked = ( checkable.IsChecked == true );

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40977 );

			itemParam.SetUInt( 40969, 9, ( isChecked == true ) ? 1u : 0u );
			
			param.SetItemSet( 40977, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
	
	/// <summary>
	/// Check box mapped to 1 or 0 under key 40970.
	/// </summary>
	class TrendlineDisplayRSquaredActor : HwordFrameActor
	{
		protected override bool OnRun( RunEventArgs args )
		{
			if ( args == null )
			{
				return false; 
			}
			
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if ( frame == null )
			{
				return false;
			}
			
			ICheckable checkable = args.Sender as ICheckable;
			if ( checkable == null )
			{
				return false;
			}
			
			bool isChecked = ( checkable.IsChecked == true );

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40977 );

			itemParam.SetUInt( 40970, 9, ( isChecked == true ) ? 1u : 0u );
			
			param.SetItemSet( 40977, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
}
