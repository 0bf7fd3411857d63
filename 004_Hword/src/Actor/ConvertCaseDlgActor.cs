/*
 * Translates the case-conversion option between the engine's parameter set and the dialog's
 * parameter set. The dialog can then show the engine's current choice and hand the user's choice
 * back. The actor supplies a converter built with dialog set id 0 and its own SetId as the engine
 * set id. ToDlgSet reads engine item 512 into dialog item 0, and ToEngineSet does the reverse.
 * Each remaps the value through a table that is the exact inverse of the other.
 */
using Hnc.Office.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor
{
	class ConvertCaseDlgActor : HwordDlgActor
	{
		protected override IParameterSetConverter OnCreateParameterSetConverter()
		{
			return new ConvertCaseDlgParameterSetConvert( 0, SetId, this );
		}

		private class ConvertCaseDlgParameterSetConvert : IParameterSetConverter
		{
			private int dlgSetId = 0;
			private int engineSetId = 0;
			private ConvertCaseDlgActor actor = null;

			public ConvertCaseDlgParameterSetConvert( int dlgSetId, int engineSetId, ConvertCaseDlgActor actor )
			{
				this.dlgSetId = dlgSetId;
				this.engineSetId = engineSetId;
				this.actor = actor;
			}

			public HncParameterSet ToDlgSet( HncParameterSet engineSet )
			{
				// If the engine set has no item 512, the returned dialog set stays empty.
				HncParameterSet set = new HncParameterSet( dlgSetId );

				if( engineSet.ItemExist( 512 ) == true ) // HwordDefine.FifParameterSetCasemapDlg_convert_type
				{
					int convert_type = engineSet.GetUInt( 512 ); // HwordDefine.FifParameterSetCasemapDlg_convert_type
					// Values outside 0–5 match no case and pass through unchanged. For example,
					// engine 4 becomes dialog 2 and engine 0 becomes dialog 4.
					switch( convert_type )
					{
					case 2:
						convert_type = 0;
						break;
					case 1:
						convert_type = 1;
						break;
					case 4:
						convert_type = 2;
						break;
					case 3:
						convert_type = 3;
						break;
					case 0:
						convert_type = 4;
						break;
					case 5:
						convert_type = 5;
						break;
					}
					set.SetInt( 0, 4, ( int )convert_type );
				}

				return set;
			}

			public HncParameterSet ToEngineSet( HncParameterSet dlgSet )
			{
				HncParameterSet set = new HncParameterSet( engineSetId );

				if( dlgSet.ItemExist( 0 ) == true )
				{
					int convert_type = dlgSet.GetUInt( 0 );
					// This table inverts the ToDlgSet table, so a round trip gives back the engine
					// value: engine 4 gave dialog 2, and dialog 2 gives engine 4.
					switch( convert_type )
					{
					case 0:
						convert_type = 2;
						break;
					case 1:
						convert_type = 1;
						break;
					case 2:
						convert_type = 4;
						break;
					case 3:
						convert_type = 3;
						break;
					case 4:
						convert_type = 0;
						break;
					case 5:
						convert_type = 5;
						break;
					}

					set.SetInt( 512, 4, (int)convert_type ); // HwordDefine.FifParameterSetCasemapDlg_convert_type
				}

				return set;
			}
		}
	}
}
