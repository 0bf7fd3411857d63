/*
 * Decides how a table of contents update runs before any dialog opens. Without a valid table of
 * contents, it warns and stops. When CheckBookmarkInTOC sets both flags, it updates at once with
 * UpdateTOC(false). Otherwise it opens the dialog, whose page-number-only choice is stored as 1 or
 * 0 in engine item 512.
 */
using Hnc.Controls;
using Hnc.Office.Dlg;
using Hword.Dlg;

namespace Hword.Actor.Tool
{
    class UpdateTOCDlgActor : HwordDlgActor
    {
        protected override int OnPopup(ref HncParameterSetModule.HncParameterSet engineSet)
        {
            if (false == HwordApp.Marker.IsValidTOC())
            {
                string appName = HwordApp.ControlEngine.StringManager.AppName;
                string msg = HwordApp.ControlEngine.StringManager.GetFormatString("IDS_TOC_NO_TOC_ENTRY_MSG", ContainerType.Unknown);
                HwordApp.Framework.WarningMessage(msg, appName);

                return 0;
            }

            bool existBookmarkInTOCFormat = false;
            bool hasBookmarkInToc = false;
            HwordApp.Marker.CheckBookmarkInTOC(ref existBookmarkInTOCFormat, ref hasBookmarkInToc);

            // Both flags must be true for this direct path; in that case 0 is returned and
            // base.OnPopup is not called.
            if (existBookmarkInTOCFormat && hasBookmarkInToc)
            {
                HwordApp.Marker.UpdateTOC(false);

                return 0;
            }
            else
            {
                return base.OnPopup(ref engineSet);
            }
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The converter maps dialog item 0 to engine item 512, with 9 passed as the other
            // argument on both sides.
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);
            converter.Add(0, 9, 512, 9);
            return converter;
        }

        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            UpdateTOCDlg tocDlg = Dlg as UpdateTOCDlg;
            bool isPageNumberOnly = tocDlg.IsPageNumberOnly;
            int updateType = isPageNumberOnly ? 1 : 0;

            engineSet.SetInt(512, 4, updateType);
        }
    }
}
