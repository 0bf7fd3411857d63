/*
 * An empty subclass; all its behavior is inherited unchanged from HwordUpdater.
 */
using System.IO;
using System.Security;
using System.Windows.Controls;
using Hnc.Controls.Widgets;


namespace Hword.Updater.File
{
	class FileOpenPdfDlgUpdater : HwordUpdater
	{
	}
}
