// Stand-in for Hnc.Office.Dlg.InsertClipartDlg of the outside UI framework, used by Hword and Hwp.Dlg: the insert-clipart dialog: the host-specific site
// loads and inserts the pictures.
using System;
using Hnc.Controls;
using Hnc.Controls.Views;

namespace Hnc.Office.Dlg
{
    public class InsertClipartDlg : ParameterSetDlg
    {
        public enum TabType
        {
            Clipart,
            DrawArt,
            Cartoon,
            Search,
            ClipartContentDown,
            DrawArtContentDown,
        Shared,
        Standard,
        }

        public interface IInsertClipartSite
        {
            bool LoadCategoryList(TabType type);
            bool LoadImageList(TabType type);
            bool LoadDownloadContentsList();
            bool InitKeySearch();
            void InsertClipart();
            void SetLists(TabType type);
            Image GetImage(String path);
            string GetAppDirectory(TabType type, bool isUserData = false);
            void SetSelectMouseMode();
        }

        public InsertClipartDlg(Engine engine) : base(engine, null)
        {
        }

        public IInsertClipartSite Site { get; set; }
        public string SysSectionName { get; set; }
        public string UserSectionName { get; set; }
        public string DownloadSectionName { get; set; }
        public string DownloadClipartDirectory { get; set; }
        public string DownloadDrawArtDirectory { get; set; }
        public View StandardCategoryList { get; set; }
        public View StandardImageList { get; set; }
        public View SharedCategoryList { get; set; }
        public View SharedImageList { get; set; }
        public View DownloadDrawArtImageList { get; set; }
        public View DownloadSharedImageList { get; set; }
        public object DownloadImageList { get; set; }
    }
}
