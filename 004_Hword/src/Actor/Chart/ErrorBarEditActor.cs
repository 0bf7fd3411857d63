/*
 * Turns chart error-bar choices, picked from lists or typed as numbers, into parameter sets for
 * the frame's actions. Each actor builds an outer set keyed by SetId and a nested set under id
 * 40978 that holds one or two values, then attaches the nested set to the outer one. The three
 * list actors return the outer set from OnGetParameterSet without disposing it, so the caller owns
 * it. The four text actors parse the sender's text, run frame.ExecuteSetAction with ActionId
 * themselves and dispose both sets. Key 40963 is shared: ErrorBarTypeActor writes the remapped
 * list index there, and each text actor writes its own fixed code, 1 to 4.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Actor.Chart
{
	class ErrorBarDirectionActor : HwordSelectEditableActor
	{
		protected override HncParameterSet OnGetParameterSet( int groupIndex, int itemIndex )
		{
			// An item index of -1 yields no set; any other index is sent without a range check.
			if ( itemIndex == -1 )
			{
				return null;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			// The list position is written unchanged: item 2 sends 2u.
			itemParam.SetUInt( 40968, 9, (uint)itemIndex );
			
			param.SetItemSet( 40978, itemParam );
			
			itemParam.Dispose();
			itemParam = null;
			
			return param;
		}
	}
	
	class ErrorBarEndStyleActor : HwordSelectEditableActor
	{
		protected override HncParameterSet OnGetParameterSet( int groupIndex, int itemIndex )
		{
			if ( itemIndex == -1 )
			{
				return null;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			// Sends the list position as is, under key 40962 instead of 40968.
			itemParam.SetUInt( 40962, 9, (uint)itemIndex );
			
			param.SetItemSet( 40978, itemParam );
			
			itemParam.Dispose();
			itemParam = null;

			return param;
		}
	}
	
	class ErrorBarTypeActor : HwordSelectEditableActor
	{
		protected override HncParameterSet OnGetParameterSet( int groupIndex, int itemIndex )
		{
			if ( itemIndex == -1 )
			{
				return null;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			// List positions are rotated: items 0 to 3 send 1 to 4 and item 4 sends 0, matching
			// the codes 1 to 4 that the text actors below write to the same key 40963. Any other
			// index passes through unchanged.
			switch ( itemIndex )
			{
				case 0:
					itemIndex = 1;
					break;
				case 1:
					itemIndex = 2;
					break;
				case 2:
					itemIndex = 3;
					break;
				case 3:
					itemIndex = 4;
					break;
				case 4:
					itemIndex = 0;
					break;
			}

			itemParam.SetUInt( 40963, 9, (uint)itemIndex );

			param.SetItemSet( 40978, itemParam );

			itemParam.Dispose();
			itemParam = null;

			return param;
		}
	}
	
	/// <summary>
	/// Fixed-value error bar: the typed number goes under key 40964, paired with code 1 under key
	/// 40963.
	/// </summary>
	class ErrorBarTypeFixedValueActor : HwordFrameActor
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

			// Text that does not parse as a double, including empty text, sends nothing but still
			// returns true. Parsing follows the current culture.
			double val = 0;
			if ( double.TryParse( editable.Text, out val ) == false )
			{
				return true;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			itemParam.SetUInt( 40963, 9, 1u );
			itemParam.SetDouble( 40964, 11, val );
			
			param.SetItemSet( 40978, itemParam );
			
			// The frame action's result becomes the run's result, and both sets are disposed once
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
	/// Same flow as the fixed-value actor, with code 2 and the number under key 40965.
	/// </summary>
	class ErrorBarTypePercentActor : HwordFrameActor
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

			double val = 0;
			if ( double.TryParse( editable.Text, out val ) == false )
			{
				return true;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			itemParam.SetUInt( 40963, 9, 2u );
			itemParam.SetDouble( 40965, 11, val );
			
			param.SetItemSet( 40978, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
	
	/// <summary>
	/// Same flow, with code 3 and the number under key 40966.
	/// </summary>
	class ErrorBarTypeStandardDeviationActor : HwordFrameActor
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

			double val = 0;
			if ( double.TryParse( editable.Text, out val ) == false )
			{
				return true;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );
			
			itemParam.SetUInt( 40963, 9, 3u );
			itemParam.SetDouble( 40966, 11, val );
			
			param.SetItemSet( 40978, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
	
	/// <summary>
	/// Same flow, with code 4 and the number under key 40967.
	/// </summary>
	class ErrorBarTypeStandardErrorActor : HwordFrameActor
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

			double val = 0;
			if ( double.TryParse( editable.Text, out val ) == false )
			{
				return true;
			}

			HncParameterSet param = new HncParameterSet( SetId );
			HncParameterSet itemParam = new HncParameterSet( 40978 );

			itemParam.SetUInt( 40963, 9, 4u );
			itemParam.SetDouble( 40967, 11, val );
			
			param.SetItemSet( 40978, itemParam );
			
			bool success = frame.ExecuteSetAction( ActionId, param );
			
			itemParam.Dispose();
			itemParam = null;
			
			param.Dispose();
			param = null;
			
			return success;
		}
	}
}
