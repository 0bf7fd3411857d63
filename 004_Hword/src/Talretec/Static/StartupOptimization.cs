/*
 * Turns on multicore JIT startup profiling by reaching System.Runtime.ProfileOptimization through
 * reflection. Where the type or either of its methods is absent, it does nothing. The profile root
 * must be set before the profile starts, and the file name is resolved inside that root.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Talretec.Static
{
	public static class StartupOptimization
	{
		public static void ActivateMultiCoreJit(string appName)
		{
			// .NET API 중에 실행성능을 높여주는 API가 있는데 그중 MultiCoreJIT를 사용

			Type profileOptimization = Type.GetType("System.Runtime.ProfileOptimization", false);
			// Null when the running framework lacks the type, in which case nothing happens.
			if (profileOptimization != null)
			{
				// Both lookups require public static methods taking exactly one string parameter.
				MethodInfo MethodSetProfileRoot = profileOptimization.GetMethod("SetProfileRoot", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string) }, null);
				MethodInfo MethodStartProfile = profileOptimization.GetMethod("StartProfile", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(string) }, null);

				if (MethodSetProfileRoot != null && MethodStartProfile != null)
				{
					// Any failure in folder creation or in the invoked methods is swallowed, so
					// startup continues without profiling.
					try
					{
						// Despite the variable's name, this is the roaming application data
						// folder, not Documents.
						var myDocumentsFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
						var hncFolder = Path.Combine(myDocumentsFolder, "Hnc");
						var profileFolder = Path.Combine(hncFolder, "ProfileOptimization");

						if (!Directory.Exists(profileFolder))
						{
							Directory.CreateDirectory(profileFolder);
						}

						MethodSetProfileRoot.Invoke(null, new object[] { profileFolder });
						var profileFilename = new StringBuilder();
						// For appName "Hword" this gives "Startup.Hword.profile", stored in the
						// root folder set above.
						profileFilename.AppendFormat("Startup.{0}.profile", appName);
						MethodStartProfile.Invoke(null, new object[] { profileFilename.ToString() });
					}
					catch (Exception)
					{
					}
				}
			}
		}
	}
}
