/*
 * Shows the OLE paste-special dialog over the current frame window. The dialog lists an
 * embedded-object entry, three fixed clipboard formats and every format the engine reports from
 * the clipboard. When the user confirms a choice, the selected format, OLE type, draw aspect and
 * icon settings are written into the engine set, the paste action runs, and a smart tag is shown
 * for the resulting MIME type. Every path returns Success, so the caller cannot tell a cancel from
 * a paste by the result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Actor.Edit
{
    class PasteSpecialDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            HncBaseModule.PasteSpecialOLEDlg dlg = new HncBaseModule.PasteSpecialOLEDlg(HwordApp.FrameManager.CurrentFrame.GetWindowHandle(true));
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // The paste action is created before the dialog opens and is disposed on every return
            // path.
            HncAction pasteAction = HwordActionManager.GetInstance().CreateAction
            (
                HwordFrameManager.Instance.ActiveFrame.Marker,
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),
                HwordFrameManager.Instance.ActiveFrame.Document,
                (int)HncHwordEnum.A_IE_PasteSpecialDialog
            );

            //Embedded Object
            dlg.AddFormat(HncBaseModule.ClipboardFormat.EmbeddedObject, (uint)(HwordDefine.TYMED.TYMED_ISTORAGE), "%s", true, true);
            // Format labels come from the string table. The embedded-object entry uses the literal
            // "%s" label and is the only one added with both flags true.
            string tmp = HwordApp.StringManager.GetString("IDS_ClipbordFormat_Dib");
            dlg.AddFormat((uint)HwordDefine.CF_Values.CF_DIB, (uint)(HwordDefine.TYMED.TYMED_HGLOBAL), tmp, false, false);
            tmp = HwordApp.StringManager.GetString("IDS_ClipbordFormat_Bitmap");
            dlg.AddFormat((uint)HwordDefine.CF_Values.CF_BITMAP, (uint)(HwordDefine.TYMED.TYMED_GDI), tmp, false, false);
            tmp = HwordApp.StringManager.GetString("IDS_ClipbordFormat_Unicode");
            dlg.AddFormat((uint)HwordDefine.CF_Values.CF_UNICODETEXT, (uint)(HwordDefine.TYMED.TYMED_HGLOBAL), tmp, false, false);

            // Engine-reported formats are appended after the fixed ones, so they follow them in
            // the dialog.
            List<ClipboardData> clipboardDatas = HwordApp.Instance.EngineProxy.GetClipboardDatas();
            foreach (ClipboardData data in clipboardDatas)
            {
                dlg.AddFormat(data.Cf, data.Tymed, data.Desc, false, false);
            }

            string strCaption = HwordApp.StringManager.GetString("IDS_PasteSpecialDlg");
            // The caption is set only when the string lookup gives a non-empty result.
            if (!string.IsNullOrEmpty(strCaption))
            {
                dlg.SetCaption(strCaption);
            }
            if (dlg.ShowDialog())
            {
                // Confirming without a selected format is treated as nothing to paste.
                if (dlg.SelectedOLEInfo == null)
                {
                    pasteAction.Dispose();
                    dlg.Dispose();
                    return (int)ResultType.Success;
                }
                engineSet.SetInt((uint)HncKeyEnum.KEY_Paste_CLIPBOARD_FORMAT, (uint)HncHwpType.PIT_SI32, dlg.SelectedOLEInfo.ClipboardFormat); // OLE_FormatIndex: 선택된 FormatIndex
                engineSet.SetInt((uint)HncKeyEnum.KEY_Paste_SELECTED_OLE_TYPE, (uint)HncHwpType.PIT_SI32, dlg.SelectedOLEInfo.SelectedType); // OLE_SelectedType: 선택된 OLE_Type
                engineSet.SetUInt((uint)HncKeyEnum.KEY_Paste_OLE_DRAW_ASPECT, (uint)HncHwpType.PIT_SI32, dlg.SelectedOLEInfo.DrawAspect); // Drawaspect: OLE 개체를 표시하는 방식
                // The icon path is written only when present, while the icon size and unit values
                // are always written.
                if (dlg.SelectedOLEInfo.IconPath != null)
                {
                    engineSet.SetString((uint)HncKeyEnum.KEY_Paste_OLE_ICON_PATH, dlg.SelectedOLEInfo.IconPath); // IconPath: Icon의 파일 경로
                }
                engineSet.SetUInt((uint)HncKeyEnum.KEY_Paste_OLE_ICON_COORD_MM, (uint)HncHwpType.PIT_UI, dlg.SelectedOLEInfo.IconMM);
                engineSet.SetUInt((uint)HncKeyEnum.KEY_Paste_OLE_ICON_COORD_X, (uint)HncHwpType.PIT_UI, dlg.SelectedOLEInfo.IconWidth); // Width(MM)
                engineSet.SetUInt((uint)HncKeyEnum.KEY_Paste_OLE_ICON_COORD_Y, (uint)HncHwpType.PIT_UI, dlg.SelectedOLEInfo.IconHeight); // Height(MM)

                pasteAction.Execute(engineSet);
                // DOCX is assumed unless the paste action wrote its converted MIME type back into
                // the engine set.
                HwordDefine.MIME_TYPE mimeType = HwordDefine.MIME_TYPE.DOCX;
                if ( engineSet.ItemExist((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE))
                {
                    mimeType = (HwordDefine.MIME_TYPE)engineSet.GetUInt((uint)HncKeyEnum.KEY_Paste_COVERT_MIME_TYPE);
                }
                HwordSmartTagManager.Inst.Show(frame.GetWindowHandle(), mimeType);
            }
            pasteAction.Dispose();
            dlg.Dispose();
            return (int)ResultType.Success;
        }
    }
}
