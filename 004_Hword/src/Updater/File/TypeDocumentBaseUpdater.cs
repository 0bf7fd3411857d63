/*
 * Enables or disables a menu item depending on which executable the Windows shell associates with
 * a file extension for the open verb. Subclasses set DocType to the extension and fileName to the
 * expected executable base name. OnUpdate asks the nested helper for the associated executable
 * path through Shlwapi AssocQueryString. It enables the item only if that file exists and its
 * lowercased name without extension equals fileName.
 */
using System;
using System.IO;
using System.Security;
using System.Text;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using Hnc.Controls.Widgets;
using Hnc.Controls.Panels;
using Hnc.Controls.Views;
using HwordAppModule;


namespace Hword.Updater.File
{
	class TypeDocumentBaseUpdater : HwordUpdater
	{
		/// <summary>
		/// Extension including the leading dot, such as .hwp, passed to AssocQueryString as the
		/// association key.
		/// </summary>
		protected string DocType { get; set; }
		/// <summary>
		/// Compared against the lowercased executable name, so it must itself be lowercase to
		/// match.
		/// </summary>
		protected string fileName { get; set; }

		public TypeDocumentBaseUpdater()
		{
			this.DocType = "";
			this.fileName = "";

		}

		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
		{
			Hnc.Controls.Widgets.MenuItemBase menuItem = widget as Hnc.Controls.Widgets.MenuItemBase;
			// Widgets that are not menu items are left untouched.
			if (menuItem == null)
			{
				return;
			}

			HwordFileAssoc fileAssoc = new HwordFileAssoc();
			string associative = fileAssoc.Get(this.DocType);
			if (string.IsNullOrEmpty(associative) || !System.IO.File.Exists(associative))
			{
				menuItem.IsEnabled = false;
			}
			else
			{
				// For example, an associated path ending in Hwp.exe gives hwp, which matches a
				// fileName of hwp and enables the item; any other executable disables it.
				if ((Path.GetFileNameWithoutExtension(associative).ToLower().CompareTo(this.fileName) == 0) && System.IO.File.Exists(associative))
				{
					menuItem.IsEnabled = true;
				}
				else
				{
					menuItem.IsEnabled = false;
				}
			}
		}

		/// <summary>
		/// Wraps the shell association query and returns the executable path registered for an
		/// extension.
		/// </summary>
		private class HwordFileAssoc
		{
			//http://msdn.microsoft.com/en-us/library/bb773794.aspx#extract_project_files
			[DllImport(@"Shlwapi.dll", EntryPoint = "AssocQueryString", CharSet = CharSet.Auto, SetLastError = true)]
			private static extern uint AssocQueryString(AssocF flags, AssocStr str, string pszAssoc, string pszExtra, [Out] StringBuilder sOut, [In][Out] ref uint nOut);

			[Flags]
			public enum AssocF
			{
				Init_NoRemapCLSID = 0x1,
				Init_ByExeName = 0x2,
				Open_ByExeName = 0x2,
				Init_DefaultToStar = 0x4,
				Init_DefaultToFolder = 0x8,
				NoUserSettings = 0x10,
				NoTruncate = 0x20,
				Verify = 0x40,
				RemapRunDll = 0x80,
				NoFixUps = 0x100,
				IgnoreBaseClass = 0x200
			}
			public enum AssocStr
			{
				Command = 0x1,
				Executable = 0x2,
				FriendlyDocName = 0x3,
				FriendlyAppName = 0x4,
				NoOpen = 0x5,
				ShellNewValue = 0x6,
				DDECommand = 0x7,
				DDEIfExec = 0x8,
				DDEApplication = 0x9,
				DDETopic = 0xa
			}

			/// <summary>
			/// Calls AssocQueryString twice: first with a null buffer so pcchOut receives the
			/// required length in characters, then with a StringBuilder of that capacity to receive
			/// the path. Return codes are not checked; the caller treats an empty or nonexistent
			/// path as no association.
			/// </summary>
			public string Get(string docType)
			{
				uint pcchOut = 0;

				AssocQueryString(AssocF.Init_NoRemapCLSID, AssocStr.Executable, docType, "open", null, ref pcchOut);

				StringBuilder sOut = new StringBuilder((int)pcchOut);

				AssocQueryString(AssocF.Init_NoRemapCLSID, AssocStr.Executable, docType, "open", sOut, ref pcchOut);

				return sOut.ToString();
			}
		}
	}
}
