/*
 * Supplies the Netffice open and save panel used by the launcher. It turns localized file-filter
 * strings into the alternating description and pattern list that feeds the file-type combo. On
 * confirm, it either opens the chosen path in a new frame or saves the active frame's document in
 * a format taken from the path's extension. The constructor picks a default combo index, and
 * OnInit applies it together with a default ".docx" open extension.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hnc.Controls.Native;
using System.Windows;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Controls.Widgets;
using HwordAppModule;
using System.IO;
using Hnc.Office.Dlg;
using HncOfficeModule;

namespace Hword.Dlg 
{
    public class LauncherNetfficePanel : CommonNetfficePanel
    {
        public LauncherNetfficePanel(Engine engine, NetfficeType type) : base(engine, type)
        {
            // OnInit reads this value, so it has to be set here before initialization runs.
            this.defaultFileTypeIndex = 1;
        }

        public override void OnInit()
        {
            base.OnInit();

            // This runs after base.OnInit, so it applies the index chosen in the constructor.
            SetFileTypeComboSelectedIndex(defaultFileTypeIndex);
            defaultOpenExt = ".docx";
        }

        public override string[] GetFileTypeList()
        {
            string[] fileTypeList;
            // Each branch needs the localized filter to contain at least one '|', because Remove
            // is given LastIndexOf("|"), and that is -1 when there is none.
            if (netfficeType == NetfficeType.Open)
            {
                string fileTypeForOpen = this.Engine.StringManager.GetString("IDS_OPEN_FILE_FILTER");
                fileTypeForOpen = fileTypeForOpen.Remove(fileTypeForOpen.LastIndexOf("|"), 1);
                string fileTypeAll = this.Engine.StringManager.GetString("IDS_OPEN_FILE_FILTER_ALL");
                StringBuilder sb = new StringBuilder();
                sb.Clear();
                // The "all files" filter goes first. For example, "All|*.*|" plus "A|*.a|B|*.b"
                // (the trailing '|' already removed) gives "All|*.*|A|*.a|B|*.b", which splits
                // into description and pattern pairs.
                sb.AppendFormat("{0}{1}", fileTypeAll, fileTypeForOpen);
                fileTypeForOpen = sb.ToString();
                if (fileTypeForOpen[fileTypeForOpen.Length - 1] == '|')
                    fileTypeForOpen = fileTypeForOpen.Substring(0, fileTypeForOpen.Length - 1);
                char[] separator = { '|' };
                fileTypeList = fileTypeForOpen.Split(separator);
            }
            else
            {
                string fileTypeForSave = this.Engine.StringManager.GetString("IDS_SAVE_FILE_FILTER_NETFFICE");
                fileTypeForSave = fileTypeForSave.Remove(fileTypeForSave.LastIndexOf("|"), 1);
                if (fileTypeForSave[fileTypeForSave.Length - 1] == '|')
                    fileTypeForSave = fileTypeForSave.Substring(0, fileTypeForSave.Length - 1);
                char[] separator = { '|' };
                fileTypeList = fileTypeForSave.Split(separator);
                // Odd indices hold patterns. Removing '*' turns "*.docx" into ".docx", leaving a
                // plain extension for saving.
                for (int i = 1; i < fileTypeList.Length; i += 2)
                {
                    fileTypeList[i] = fileTypeList[i].Replace("*", "");
                }
            }
            return fileTypeList;
        }

        public override void OnOk_Open(string filePath)
        {
            HwordFrameManager.Instance.ActiveFrame.OpenDocument(filePath, HwordDefine.OpenType.OPEN_NEWFRAME, HwordDefine.OpenAttr.NETFFICE_OPEN, false);
        }

        public override void OnOk_Save(string filePath)
        {
            HwordDocProxy docProxy = HwordFrameManager.Instance.ActiveFrame.Document;
            // The format is the extension without its dot, in upper case, so "report.docx" gives
            // "DOCX".
            String saveExt = Path.GetExtension(filePath).TrimStart('.').ToUpper();
            docProxy.Save(filePath, saveExt, 64u);
        }
    }
}
