/*
 * Replaces the standard dialog popup with the object insertion dialog and drives action 54286
 * itself. The action's default parameter set supplies class IDs that the dialog must leave out.
 * After the user confirms, the selection is written into that set and executed between a start of
 * OLE in-place mode and a conditional end of it. The method returns 0 on every path.
 */
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hword.Util;
using System.Collections.Generic;
using Hnc.Controls;
using HncOfficeModule;
using HwordDefine;
using HncBaseModule;

using HncParameterSetModule;

namespace Hword.Actor
{
    /// <summary>
    /// 개체 삽입 Actor
    /// </summary>
    class InsertFileDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            // The dialog is owned by the current frame's window, while the action is created on
            // the active frame.
            InsertOLEDlg dlg = new HncBaseModule.InsertOLEDlg(HwordApp.FrameManager.CurrentFrame.GetWindowHandle(true));

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            HncAction action = frame.CreateAction(54286);
            // The caller's engineSet is replaced by a new set filled with the action defaults.
            engineSet = new HncParameterSet(0);
            action.GetDefault(engineSet);

            if (engineSet.ItemExist(28681))
            {
                HncParameterArray excludeclassids = new HncParameterArray(0);
                excludeclassids = engineSet.GetItemArray(28681);

                List<System.Guid> guids = new List<System.Guid>();
                for (int i = 0; i < excludeclassids.GetCount(); i++)
                {
                    string s1 = excludeclassids.GetString(i);
                    // Each array entry must be a GUID string; the Guid constructor throws on any
                    // other format.
                    guids.Add(new System.Guid(s1));
                }

                dlg.SetClassIdExclude(guids);
            }

            if (dlg.ShowDialog())
            {
                // A file path rejected by DrawUtil.IsImageFilterEnabled shows the security error
                // and inserts nothing.
                if (dlg.SelectedOLEInfo != null && !DrawUtil.IsImageFilterEnabled(dlg.SelectedOLEInfo.FilePath))
                {
                    HwordApp.Framework.ErrorMessageUsingKey("IDS_HNC_BASE_ERROR_PREVENT_BY_SECURITY");
                    return 0;
                }

                if (dlg.SelectedOLEInfo == null)
                {
                    action.Dispose();
                    dlg.Dispose();
                    engineSet.Dispose();
                    return 0;
                }

                // Item 28677 is cleared so that it is present only when the icon branch below sets
                // it again.
                engineSet.RemoveItem(28677);

                // Guid.ToString() gives no braces, so they are added to form the braced class ID
                // string.
                string strSelectedOLEId = "{" + dlg.SelectedOLEInfo.GUID.ToString() + "}";
                engineSet.SetString(28675, strSelectedOLEId);
                engineSet.SetUInt(28673, 6, dlg.SelectedOLEInfo.SelectedType);              
                engineSet.SetInt(28676, 4, dlg.SelectedOLEInfo.DrawAspect); 
                engineSet.SetString(28674, dlg.SelectedOLEInfo.FilePath); 
                // DrawAspect 4 is the only case that also sends the icon path, IconMM and icon
                // size.
                if (dlg.SelectedOLEInfo.DrawAspect == 4)
                {
                    engineSet.SetString(28677, dlg.SelectedOLEInfo.IconPath);
                    engineSet.SetInt(28678, 4, dlg.SelectedOLEInfo.IconMM);
                    engineSet.SetInt(28679, 4, dlg.SelectedOLEInfo.IconWidth); 
                    engineSet.SetInt(28680, 4, dlg.SelectedOLEInfo.IconHeight);
                }

                HwordFrameManager.Instance.ActiveFrame.StartOleInplaceMode();

                action.Execute(engineSet);

                // In-place mode is ended only when the frame no longer reports it after execution;
                // otherwise the frame stays in it.
                if (!HwordFrameManager.Instance.ActiveFrame.IsOleInplaceMode())
                {
                    HwordFrameManager.Instance.ActiveFrame.EndOleInplaceMode();
                }
            }

            // A cancelled dialog also reaches this cleanup.
            action.Dispose();
            dlg.Dispose();
            engineSet.Dispose();
            return 0;
        }
    }
}
