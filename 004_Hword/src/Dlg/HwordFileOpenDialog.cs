/*
 * An Open-type explorer file dialog that can show a drop-down on its Open button offering plain
 * open, read-only and open-as-copy entries. EnableOpenOption enables that drop-down on control 1,
 * adds item ids 1 to 3 with localized captions, and always returns true.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Views;

using HncBaseModule;



namespace Hword.Dlg
{
    /// <summary>
    /// 열기 옵션(열기, 읽기 전용으로 열기, 사본으로 열기)을 추가할 수 있는 파일 열기 대화상자
    /// </summary>
    public sealed class HwordFileOpenDialog : ExplorerStyleFileDlg
    {
        private enum Ctrl
        {
            Open = 1
        }
        private enum Item
        {
            Open = 1,
            ReadOnly = 2,
            AsCopy = 3
        }

        private bool disposed = false;
        public HwordFileOpenDialog() : base(DIALOG_TYPE.DIALOG_TYPE_OPEN, HwordApp.Framework)
        {
        }

        public bool EnableOpenOption()
        {
            EnableOpenDropDown();
            AddControlItem((uint)Ctrl.Open, (uint)Item.Open, HwordApp.StringManager.GetString("IDS_ExplorerFileDlgOpen", false));
            AddControlItem((uint)Ctrl.Open, (uint)Item.ReadOnly, HwordApp.StringManager.GetString("IDS_ExplorerFileDlgReadonly", false));
            AddControlItem((uint)Ctrl.Open, (uint)Item.AsCopy, HwordApp.StringManager.GetString("IDS_ExplorerFileDlgCopyOpen", false));
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            // The disposed flag makes repeated Dispose calls reach the base only once.
            if (disposed)
                return;

            base.Dispose(disposing);
            this.disposed = true;
        }
    }

}
