

/*
 * Same association check as the base, for .show files and hshow.
 */
namespace Hword.Updater.File
{
	class HShowTypeDocumentUpdater: TypeDocumentBaseUpdater
	{
		public HShowTypeDocumentUpdater()
		{
			this.DocType = ".show";
			this.fileName = "hshow";
		}
	}
}
