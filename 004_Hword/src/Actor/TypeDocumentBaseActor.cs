/*
 * Opens an Office file of a fixed type through OfficeUtil.OpenOfficeFile. The type is the DocType
 * extension that each subclass sets in its constructor. The base constructor sets DocType to
 * empty, and while it stays empty OnRun returns false without opening anything.
 */
using Hnc.Controls;
using Hnc.Office.Util;

namespace Hword.Actor
{
	class TypeDocumentBaseActor : HwordFrameActor
	{
		protected string DocType
		{ get; set; }

		public TypeDocumentBaseActor()
		{
			DocType = "";
		}

		protected override bool OnRun( RunEventArgs args )
		{
			if( string.IsNullOrEmpty( DocType ) == true )
			{
				return false;
			}

			return OfficeUtil.OpenOfficeFile( HwordApp.ControlEngine, DocType, 0, false );
		}
	}

	class HWPTypeDocumentActor : TypeDocumentBaseActor
	{
		public HWPTypeDocumentActor()
		{
			DocType = ".hwp";
		}
	}

	class HCellTypeDocumentActor : TypeDocumentBaseActor
	{
		public HCellTypeDocumentActor()
		{
			DocType = ".nxl";
		}
	}

	class HShowTypeDocumentActor : TypeDocumentBaseActor
	{
		public HShowTypeDocumentActor()
		{
			DocType = ".show";
		}
	}
}
