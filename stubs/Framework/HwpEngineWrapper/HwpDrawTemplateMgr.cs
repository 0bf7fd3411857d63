// Stand-in for HwpEngineWrapper.HwpDrawTemplateMgr of the native engine wrapper, used by Hwp.Dlg: the engine's picture-template (clipart) manager; it
// has no categories or items.
using System;

namespace HwpEngineWrapper
{
    public class HwpDrawTemplateMgr : IDisposable
    {
        public static IntPtr GetHBitmap(IntPtr hWnd, string path)
        {
            return IntPtr.Zero;
        }

        public void SetPath(string sysDir, string userDir)
        {
        }

        public void SetCategoryIniName(string name)
        {
        }

        public void SetSectionName(string sysSectionName, string userSectionName)
        {
        }

        public bool LoadCategory()
        {
            return false;
        }

        public bool SaveCategory()
        {
            return false;
        }

        public bool LoadItem(string categoryName, int includeSubFolder)
        {
            return false;
        }

        public bool SaveItem()
        {
            return false;
        }

        public int GetCategorySecIndex(string sectionName)
        {
            return -1;
        }

        public void AddCategorySection(string sectionName)
        {
        }

        public int GetCategoryIdCount(string sectionName)
        {
            return 0;
        }

        public string GetCategoryIdStr(string sectionName, int index)
        {
            return null;
        }

        public string GetCategoryValueStr(string sectionName, int index)
        {
            return null;
        }

        public string GetCategoryValueStr(string sectionName, string categoryName)
        {
            return null;
        }

        public void AddCategoryIdValueStr(string sectionName, string categoryName, string path)
        {
        }

        public void RemoveCategoryId(string sectionName, string categoryName)
        {
        }

        public int GetItemIdCount(string sectionName)
        {
            return 0;
        }

        public int GetItemIdIndex(string sectionName, string itemName)
        {
            return -1;
        }

        public string GetItemIdStr(string sectionName, int index)
        {
            return null;
        }

        public string GetItemValueStr(string sectionName, int index)
        {
            return null;
        }

        public bool SetItemIdStr(string sectionName, string curKeywords, string newKeywords)
        {
            return false;
        }

        public void RemoveItemId(string sectionName, string itemName)
        {
        }

        public void SetDownloadPath(string path)
        {
        }

        public void SetDownloadSectionName(string sectionName)
        {
        }

        public void SetDownloadCategoryType(int categoryType)
        {
        }

        public bool LoadDownloadContents()
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
