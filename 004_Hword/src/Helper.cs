/*
 * Static helpers for the word-processor UI. They classify paths by extension and copy a file to a
 * .wbk backup when the engine's backup setting is on. They pull a page index out of status text,
 * decide whether form fields apply at the caret's story, step spin-box values with clamping,
 * derive a default save name from document text, and drop the HWP entry from a file-dialog filter.
 * Several helpers read global state through HwordApp.Instance or HwordFrameManager.Instance, so
 * the application and an active frame must already exist. HwordExtensionMethods supplies one
 * Dispose overload per delegate type, each with the same invocation-list loop.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;

using Hnc.Controls.Widgets;
using HwordAppModule;

namespace Hword
{
    public static class HwordUtil
    {
        /// <summary>
        /// True only when the extension, lower-cased, is ".hwa". For example "a.HWA" gives true,
        /// while "a.hwa.bak" yields ".bak" and gives false.
        /// </summary>
        public static bool IsAutoSavedFile(string path)
        {
            // The empty path returns before Path.GetExtension is reached.
            if (path == string.Empty) return false;

            if (Path.GetExtension(path).ToLower() == ".hwa") return true;

            return false;
        }

        /// <summary>
        /// Same shape as IsAutoSavedFile, but the extension must be ".wbk" (any case), the
        /// extension CreateBackupFile gives its copies.
        /// </summary>
        public static bool IsBackupFile(string path)
        {
            if (path == string.Empty) return false;

            if (Path.GetExtension(path).ToLower() == ".wbk") return true;

            return false;
        }

        /// <summary>
        /// Accepts exactly five extensions after upper-casing. For example "report.Docx" becomes
        /// ".DOCX" and gives true, while a name with no extension yields "" and gives false.
        /// </summary>
        public static bool IsSupportExportType(string path)
        {
            if (path == string.Empty) return false;

            string ext = Path.GetExtension(path).ToUpper();
            if (ext == ".DOC" || ext == ".DOCX" || ext == ".HWDT" || ext == ".TXT" || ext == ".ODT") return true;

            return false;
        }

		/// <summary>
		/// Does nothing unless the engine's swBACKUP property is true and the file exists. It then
		/// copies the file to &lt;folder&gt;\&lt;name before first dot&gt;.wbk. The folder comes
		/// from the engine's swWBK_FOLDER property, or is the file's own directory when that
		/// setting is null or empty.
		/// </summary>
		public static void CreateBackupFile(string pszpath)
		{
			bool BackupFlag = false;

			HwordApp.Instance.EngineSiteProxy.GetProperty((uint)HwordSiteDefine.SiteVariableType.swBACKUP, ref BackupFlag);

			if (System.IO.File.Exists(pszpath))
			{
				if (BackupFlag)
				{
					string szBackupFilePath = "";
#region SITE_VARIABLE_WBK_FOLDER
					// A non-empty setting is used as given through DirectoryInfo, so a relative
					// value resolves against the process's current directory.
					string wbkfolder = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)HwordSiteDefine.SiteVariableType.swWBK_FOLDER);
                    System.IO.DirectoryInfo info;
					if ( string.IsNullOrEmpty( wbkfolder ) )
					{
						info = new FileInfo(pszpath).Directory;
					}
					else
					{
						info = new DirectoryInfo( wbkfolder );
					}
#endregion
                    string filename = new FileInfo(pszpath).Name;
					// Cuts at the first dot, not the last. For example "report.v2.docx" becomes
					// "report", so the backup is "report.wbk" and files differing only after the
					// first dot share one backup.
					if (filename.IndexOf('.') != -1) filename = filename.Substring(0, filename.IndexOf('.'));

					szBackupFilePath = info.FullName + "\\" + filename + ".wbk";
					// File.Copy without an overwrite flag throws IOException when the target
					// exists, so an old backup is removed first. The case-insensitive path
					// comparison keeps a source that already is the backup path from deleting
					// itself.
					if (System.IO.File.Exists(szBackupFilePath) && string.Compare(pszpath, szBackupFilePath, true) != 0)
					{
						System.IO.File.Delete(szBackupFilePath);
					}

					// Skips the copy when the source already is the backup path, compared without
					// case.
					if (string.Compare(pszpath, szBackupFilePath, true) != 0)
					{
						System.IO.File.Copy(pszpath, szBackupFilePath);
					}
				}
			}
		}

        /// <summary>
        /// Keeps digits and '/' from the first run of them and stops at the first other character
        /// once something is kept. Leading non-digits are skipped. For example "Page 3/12 Sec 1"
        /// gives "[3/12]", "1-1/3" stops at '-' and gives "[1]", and empty input gives "[]".
        /// </summary>
        public static string ParseStatusBarInfo(string info)
        {
            #region "1-1/1 문서 인덱스를 파싱하여 리턴"
            string retVal = string.Empty;
            foreach (char ch in info)
            {
                int num;
                // Each character is tested alone by parsing its one-character string as an int.
                bool isNumber = int.TryParse(ch.ToString(), out num);

                if (isNumber)
                    retVal += ch;
                else if (ch.Equals('/'))
                    retVal += ch;
                else if (retVal.Length != 0)
                    break;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("[{0}]", retVal);
            #endregion

            return sb.ToString();
        }

        /// <summary>
        /// Reads the story type at the active frame's marker. Footnote, endnote, header, footer,
        /// text box, hidden and comment stories give false. Main and every other value give true.
        /// </summary>
        public static bool IsEnabeldFormField()
        {
            HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            HwordAppModule.StoryType storyType = marker.GetStoryType();

            bool result = true;
            switch (storyType)
            {
                case HwordAppModule.StoryType.STORY_TYPE_FOOTNOTE:
                case HwordAppModule.StoryType.STORY_TYPE_ENDNOTE:
                case HwordAppModule.StoryType.STORY_TYPE_HEADER:
                case HwordAppModule.StoryType.STORY_TYPE_FOOTER:
                case HwordAppModule.StoryType.STORY_TYPE_TEXTBOX:
                case HwordAppModule.StoryType.STORY_TYPE_HIDDEN:
                case HwordAppModule.StoryType.STORY_TYPE_COMMENT:
                    result = false;
                    break;
                case HwordAppModule.StoryType.STORY_TYPE_MAIN:
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// The boxed value is unboxed directly as double, so it must hold a double, not an int or
        /// float. It is then clamped into [spin.Min, spin.Max]; for example 120 with Min 0 and Max
        /// 100 gives 100.
        /// </summary>
        public static double CoerseValue(Spin spin, object basevalue)
        {
            double value = (double)basevalue;

            value = Math.Max(spin.Min, value);
            value = Math.Min(spin.Max, value);
            return value;
        }

        /// <summary>
        /// A null spin gives 0 without clamping. A don't-care spin starts from its Min. The rounded
        /// base is formatted to text and parsed back in the spin's units, the converted increment
        /// is subtracted, and the result is clamped by CoerseValue.
        /// </summary>
        public static float CalcDecrease(Hnc.Controls.Widgets.Spin spin, double baseValue)
        {
            if (spin == null) return 0;

            if (spin.IsDontCare)
                baseValue = spin.Min;

            // Ceiling here and Truncate in CalcIncrease move a fractional value outward before
            // stepping. For example 10.4 steps down from 11 and up from 10.
            baseValue = Math.Ceiling(baseValue);

            double spinIncrease = Hnc.Controls.Native.UnitTypeConverter.ToLogical(spin.Increase, spin.Unit, spin.BaseUnit, spin.Ratio);
            double spinBaseValue = Hnc.Controls.Native.UnitTypeConverter.StringToValue(baseValue.ToString(), spin.Unit, spin.BaseUnit, spin.Ratio, -1);

            return Convert.ToSingle(CoerseValue(spin, (spinBaseValue - spinIncrease)));
        }

        /// <summary>
        /// Mirror of CalcDecrease: truncates, adds the converted increment instead of subtracting
        /// it, then clamps the same way.
        /// </summary>
        public static float CalcIncrease(Spin spin, double baseValue)
        {
            if (spin == null) return 0;

            if (spin.IsDontCare)
                baseValue = spin.Min;

            baseValue = Math.Truncate(baseValue);

            double spinIncrease = Hnc.Controls.Native.UnitTypeConverter.ToLogical(spin.Increase, spin.Unit, spin.BaseUnit, spin.Ratio);
            double spinBaseValue = Hnc.Controls.Native.UnitTypeConverter.StringToValue(baseValue.ToString(), spin.Unit, spin.BaseUnit, spin.Ratio, -1);

            return Convert.ToSingle(CoerseValue(spin, (spinBaseValue + spinIncrease)));
        }

        /// <summary>
        /// A null frame gives an empty string. A saved document uses its title. An unsaved one
        /// takes the marker's text without breaks and cuts it at the first unusable character. When
        /// the text is empty or the cut leaves nothing, the document title is used instead.
        /// </summary>
        public static string GetSaveFileName(HwordFrame frame)
        {
            if (frame == null) return string.Empty;

            HwordDocProxy hwordDocProxy = frame.Document;

            string title = string.Empty;
            if (hwordDocProxy.GetFilePath().Length == 0)
            {
                title = frame.Marker.GetTextNoBreak();
                // A bare line break counts as no text, which sends the method to the title
                // fallback below.
                if (title == "\n")
                {
                    title = string.Empty;
                }
                // Trimming and cutting apply only to text of two or more characters.
                if (title.Length > 1)
                {
                    title = title.TrimEnd(' ');
                    int foundPos = -1;
                    char[] lst = new char[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|', '\t', '.' };
                    // Keeps the smallest index among the 11 characters in lst, so the earliest one
                    // wins. For example "Q3 report: v1.2" has ':' at 9 and '.' at 13, so the name
                    // is "Q3 report".
                    for (int i = 0; i < 11; i++)
                    {
                        int pos = title.IndexOf(lst[i]);
                        if (pos != -1)
                        {
                            if (foundPos == -1 || pos < foundPos)
                            {
                                foundPos = pos;
                            }
                        }
                    }
                    if (foundPos > -1)
                    {
                        title = title.Substring(0, foundPos);
                    }
                }
            }
            else
                title = hwordDocProxy.GetTitle();

            // Also covers text whose first character is in lst, such as ".notes", which cuts to an
            // empty string.
            if (title.Length == 0)
            {
                title = hwordDocProxy.GetTitle();
            }

            return title;
        }

        /// <summary>
        /// 확장자가 HWP인 파일의 확장자 필터를 뺀다.
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static string RemoveHwpFilter(string filter)
        {
            string retFilter = filter;

            // Only the "TFOffice" framework option changes the filter; otherwise it is returned
            // unchanged.
            if (HwordApp.Framework.IsOption("TFOffice"))
            {
                //요청사항 HWP 파일 불러오기 안으로 뺌
                string[] arrFilter = retFilter.Split(new char[] { '|' });
                string tempFilter = String.Empty;

                for (int i = 0; i < arrFilter.Length; i++)
                {
                    // The whole element must equal "*.hwp" case-insensitively, and only the first
                    // such pair is dropped. Every kept element gets a trailing '|'. For example
                    // "Word|*.docx|HWP|*.hwp|All|*.*" becomes "Word|*.docx|All|*.*|".
                    if (arrFilter[i].ToLower() == "*.hwp")
                    {
                        for (int j = 0; j < arrFilter.Length; j++)
                        {
                            if (j != i && j != i - 1)//확장이름(ex HYPERTERMINAL)과 확장자(ex *.ht)는 같이 빼준다.
                            tempFilter = tempFilter + arrFilter[j] + "|";
                        }
                        break;
                    }
                }

                // When no element matched, tempFilter stays empty and the input filter is
                // returned. The same happens when the HWP pair was the only entry.
                if (string.IsNullOrEmpty(tempFilter) == false)
                    retFilter = tempFilter;
            }

            return retFilter;
        }
    }

    /// <summary>
    /// Each overload returns at once for a null delegate. Otherwise it walks GetInvocationList and
    /// subtracts every entry from the handler parameter.
    /// </summary>
    public static class HwordExtensionMethods
    {
        public static void Dispose(this Dlg.BulletDlg.ShowDialogDelegator handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.BulletDlg.ShowDialogDelegator;
            }
        }

        public static void Dispose(this Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet>;
            }
        }

        public static void Dispose(this Func<string> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<string>;
            }
        }

        public static void Dispose(this Dlg.InsertCaptionDlg.UpdateLabelInfoHandler handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.InsertCaptionDlg.UpdateLabelInfoHandler;
            }
        }

        public static void Dispose(this Dlg.InsertCaptionDlg.AddLabelInfoHandler handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.InsertCaptionDlg.AddLabelInfoHandler;
            }
        }

        public static void Dispose(this Dlg.InsertCaptionDlg.SaveLastLabelHandler handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.InsertCaptionDlg.SaveLastLabelHandler;
            }
        }

        public static void Dispose(this Dlg.InsertCaptionDlg.CaptionNameHandler handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.InsertCaptionDlg.CaptionNameHandler;
            }
        }

        public static void Dispose(this Action<string, string> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Action<string, string>;
            }
        }

        public static void Dispose(this Action<int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Action<int>;
            }
        }

        public static void Dispose(this Func<int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<int>;
            }
        }

        public static void Dispose(this Func<string, bool> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<string, bool>;
            }
        }

        public static void Dispose(this Func<List<string>, bool> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<List<string>, bool>;
            }
        }

        public static void Dispose(this Func<bool> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<bool>;
            }
        }

        public static void Dispose(this Dlg.MultiLevelListDlg.ParameterItemSetDelegator handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.MultiLevelListDlg.ParameterItemSetDelegator;
            }
        }

        public static void Dispose(this Dlg.MultiLevelListDlg.ShowFontDialogDelegator handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.MultiLevelListDlg.ShowFontDialogDelegator;
            }
        }

        public static void Dispose(this Func<int[]> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<int[]>;
            }
        }

        public static void Dispose(this Func<float[]> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<float[]>;
            }
        }

        public static void Dispose(this Func<ColorInfo[]> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<ColorInfo[]>;
            }
        }

        public static void Dispose(this Func<ColorInfo[], int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<ColorInfo[], int>;
            }
        }

        public static void Dispose(this Func<int[], int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<int[], int>;
            }
        }

        public static void Dispose(this Func<float[], int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<float[], int>;
            }
        }

        public static void Dispose(this Dlg.ParaNumberStyleDlg.ShowFontDialogDelegator handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Dlg.ParaNumberStyleDlg.ShowFontDialogDelegator;
            }
        }

        public static void Dispose(this Func<string[]> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<string[]>;
            }
        }

        public static void Dispose(this Func<List<string>> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<List<string>>;
            }
        }

        public static void Dispose(this Func<string, int> handler)
        {
            if (handler == null) return;

            foreach (var del in handler.GetInvocationList())
            {
                handler -= del as Func<string, int>;
            }
        }
    }
}
