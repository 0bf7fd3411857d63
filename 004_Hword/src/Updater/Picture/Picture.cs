/*
 * Enables and checks picture commands from the active frame's marker and UI helper. The object
 * property dialog and the restore-to-original-size command are enabled only when the selection
 * type is Hwp.PictureObjSel. The glow gallery has a fixed 18 items and selects the shape's glow
 * index from the helper.
 */
using Hnc;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

using Hword;
using Hword.Util;
using HwordAppModule;
using Hnc.Office.Util;
using Hnc.Office.Controls.Widgets;
using HncOfficeModule;

namespace Hword.Updater.Picture
{
    /// <summary>
    /// 图片对象属性界面
    /// </summary>
    /// 
    class PictureObjectPropertyDlgUpdater : HwordWorkspaceCheckedUpdater
    {
        #region Functions
        protected override bool OnIsEnabled()
        {
            HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (Marker == null)
            {
                return false;
            }

            // 图片对象属性不能使用，如果当前选中的不是图片对象
            bool bPictureObjPropertyDlg = Marker.GetSelectionType() == Hwp.PictureObjSel;
            return (bPictureObjPropertyDlg);      
        }
        #endregion
    }

    class PictureGlowListUpdater : HwordListOwnerDrawUpdater
    {
        public PictureGlowListUpdater()
        {
            ImageWidth = 50;
            ImageHeight = 50;
        }

        protected override int OnGetItemCount(string id)
        {
            return 18;
        }

        protected override int OnGetSelectedIndex(string id)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return -1;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return -1;
            }

            // Returns -1 when there is no frame or helper, otherwise the index the helper reports.
            return helper.GetShapeGlowIndex();
        }
    }

    class RelativeOriginalSizeUpdater : HwordCheckableUpdater
    {
        protected override bool OnIsEnabled()
        {
            HwordMarkerProxy Marker = HwordFrameManager.Instance.ActiveFrame.Marker;
            if (Marker == null)
            {
                return false;
            }

            // 图片对象能使用原始尺寸，如果当前选中的不是图片对象
            bool Restore2Origin = Marker.GetSelectionType() == Hwp.PictureObjSel;
            return (Restore2Origin);
        }

        protected override bool OnIsChecked()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HwordUIHelper helper = frame.FrameProxy.GetUIHelper();
            if (helper == null)
            {
                return false;
            }

            // Checked only when the Hwp.Steady set holds a PSEP_UINT value equal to
            // RestoreOriginSt.RS_PicAll. A missing item leaves it unchecked.
            HncParameterSet parameter = helper.GetParameterSet(Hwp.Steady, -1, -1);

            if (parameter.ItemExist(Hpsid.PSEP_UINT))
            {
                int value = (int)parameter.GetUInt(Hpsid.PSEP_UINT);
                bool enable = (value == (int)Hwp.RestoreOriginSt.RS_PicAll);
                return enable;
            }

            return false;
        }
    }
}
