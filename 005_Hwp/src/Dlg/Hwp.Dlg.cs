/*
 * Declares six dialog classes. Each one passes the engine, a layout XML file name and its own
 * dialog name to the Dialog base constructor. The audio dialog also intercepts two message codes
 * in its window procedure. The CCL and KOGL dialogs register the AddString method as forbidden on
 * their combo boxes.
 */
using System;
using Hnc.Controls;
using Hwp.XControl;

namespace Hwp.Dlg
{
    // 오디오 넣기 대화상자
    internal sealed class HwpInsertAudioDlg : Hwp.XControl.Dialog
    {
        /// <summary>
        /// Message codes that WndProc compares against the incoming msg.
        /// </summary>
        private int MM_WIM_DATA = 0x3C0;
        private int MM_WOM_DONE = 0x3BD;

        public HwpInsertAudioDlg(Engine engine) : base(engine, "common_insert_audio_dlg_hwp.xml", "HwpInsertAudioDlg") { }

        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            // Both codes go to PreTranslateMessage first and then fall through to the base
            // handler, so this method never sets handled itself.
            if (msg == MM_WIM_DATA || msg == MM_WOM_DONE)
            {
                this.PreTranslateMessage(msg, wParam, lParam);
            }

            return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
        }
    }

    // CCL 대화상자
    internal sealed class HwpInsertCCLDlg : Hwp.XControl.Dialog
    {
        public HwpInsertCCLDlg(Engine engine) : base(engine, "common_insert_ccl_dlg_hwp.xml", "HwpInsertCCLDlg") {
            // Registers AddString as forbidden for the image-size combo, identified by its control
            // ID.
            this.AddForbiddenMethod("IDC_COMBO_IMAGESIZE", "AddString");
        }
    }

    // 플래쉬 대화상자
    internal sealed class HwpInsertFlashDlg : Hwp.XControl.Dialog
    {
        public HwpInsertFlashDlg(Engine engine) : base(engine, "common_insert_flash_dlg_hwp.xml", "HwpInsertFlashDlg") { }
    }

    // 저작권 이미지 대화상자
    internal sealed class HwpInsertKoglDlg : Hwp.XControl.Dialog
    {
        public HwpInsertKoglDlg(Engine engine) : base(engine, "common_insert_kogl_dlg_hwp.xml", "HwpInsertKoglDlg") {
            // Each combo box needs its own call, because registration is keyed by control ID.
            this.AddForbiddenMethod("IDC_COMBO_LICENSE", "AddString");
            this.AddForbiddenMethod("IDC_COMBO_IMAGESIZE", "AddString");
        }
    }

    // 동영상 넣기 대화상자
    internal sealed class HwpInsertVideoDlg : Hwp.XControl.Dialog
    {
        public HwpInsertVideoDlg(Engine engine) : base(engine, "common_insert_video_dlg_hwp.xml", "HwpInsertVideoDlg") { }
    }

    // 확대 / 축소 대화상자
    internal sealed class HwpZoomDlg : Hwp.XControl.Dialog
    {
        public HwpZoomDlg(Engine engine) : base(engine, "common_zoom_dlg_hwp.xml", "HwpZoomDlg") { }
    }
}
