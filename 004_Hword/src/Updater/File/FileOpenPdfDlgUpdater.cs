using System.IO;
using System.Security;
using System.Windows.Controls;
using Hnc.Controls.Widgets;
using Hnc.Win32;
using Hnc.Win32.Helper;


namespace Hword.Updater.File
{
	/// <summary>
	/// Adds no behaviour; every update follows HwordUpdater defaults.
	/// </summary>
	class FileOpenPdfDlgUpdater : HwordUpdater
	{
	}
}
