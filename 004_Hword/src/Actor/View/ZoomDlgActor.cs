/*
 * Drives the zoom dialog. The actor is the dialog's site, so the dialog can ask for fit and
 * multi-page ratios computed from the active frame. Its converter translates between the engine's
 * preference-view set and the dialog's list index and percentage. On execute the actor runs its
 * action and then asks the marker for a drawing cache. The site is assigned in
 * OnCreateParameterSetConverter. Ratios are fractions on the engine side and whole percents on the
 * dialog side.
 */
using System;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using HwordAppModule;

namespace Hword.Actor.View
{
    /// <summary>
    /// 확대/축소 대화상자
    /// </summary>

    class ZoomDlgActor : HwordDlgActor, ZoomDlg_Hword.IZoomDlgSite
    {
        /// <summary>
        /// Returns the fit ratio as a rounded percent for type 7 (page), 6 (width) or 8 (text). Any
        /// other type, or a missing frame or proxy, yields 100. Example: a page fit of 0.874 gives
        /// 87.4, which rounds to 87.
        /// </summary>
        public int ComputeZoomFit(int zoomType)
        {
            // 프레임
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            // 줌 비율(%)
            int percent = 100;
            if (frame == null)
            {
                return percent;
            }

            // 프레임 프록시
            HwordAppModule.HwordFrameProxy frameProxy = frame.FrameProxy;
            if (frameProxy == null)
            {
                return percent;
            }

            switch (zoomType)
            {
                case 7:    // 쪽 전체
                    {
                        percent = (int)(Math.Round((double)frameProxy.ComputeZoomFitPage() * 100));
                        break;
                    }
                case 6: // 폭 맞춤
                    {
                        percent = (int)(Math.Round((double)frameProxy.ComputeZoomFitWidth() * 100));
                        break;
                    }
                case 8:  // 본문 맞춤
                    {
                        percent = (int)(Math.Round((double)frameProxy.ComputeZoomFitText() * 100));
                        break;
                    }
            }

            return percent;
        }

        /// <summary>
        /// Multi-page ratio for a row-by-column layout, converted by truncation rather than
        /// rounding, so 0.876 gives 87; a missing frame or proxy gives 100.
        /// </summary>
        public int ComputeZoomMultiPage(int row, int col)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return 100;

            // 프레임 프록시
            HwordAppModule.HwordFrameProxy frameProxy = frame.FrameProxy;
            if (frameProxy == null)
                return 100;

            float zoomRatio = frameProxy.ComputeZoomMultiPage(row, col);

            return (int)(zoomRatio * 100);
        }

        /// <summary>
        /// Registers this actor as the dialog's site before returning the converter; the cast
        /// expects Dlg to be a ZoomDlg_Hword.
        /// </summary>
        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            (this.Dlg as Hnc.Office.Dlg.ZoomDlg_Hword).DlgSite = this;

            return new ZoomDlgParameterSetConverter(0, SetId);
        }

        /// <summary>
        /// Returns false if there is no action, no active frame or no marker. Otherwise it runs the
        /// action with the set and requests the marker's drawing cache whatever the action
        /// returned, then passes that result back.
        /// </summary>
        protected override bool OnExecute(HncParameterSet set)
        {
            if (this.Action == null)
            {
                return false;
            }

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return false;
            }

            HwordAppModule.HwordMarkerProxy marker = frame.Marker;
            if (marker == null)
            {
                return false;
            }

            bool ret = this.Action.Execute(set);

            marker.RequestDrawingCache();

            return ret;
        }

        private class ZoomDlgParameterSetConverter : IParameterSetConverter
        {
            private int dlgSetId = 0;
            private int engineSetId = 0;

            public ZoomDlgParameterSetConverter(int dlgSetId, int engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            /// <summary>
            /// Builds the dialog set: the list index comes from the engine zoom type, and the ratio
            /// becomes a rounded percent, so 1.25 becomes 125.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet paramSet = new HncParameterSet(this.dlgSetId);

                paramSet.SetUInt(
                    (int)ZoomDlgItem.ZOOMLIST,
                    (int)ItemType.TYPE_CHAR,
                    GetZoomIndex(engineSet));

                float percentage = (float)System.Convert.ToSingle(Math.Round(engineSet.GetFloat((int)HwordAppModule.PreferenceViewItem.ZOOM_RATIO) * 100));

                paramSet.SetFloat(
                    (int)ZoomDlgItem.ZOOM,
                    (int)ItemType.TYPE_NOTI,
                    percentage);

                return paramSet;
            }

            /// <summary>
            /// Builds the engine set: the zoom type comes from the list index, and the percent is
            /// rounded and then divided by 100, so 124.6 becomes 125 and then 1.25.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet paramSet = new HncParameterSet(this.engineSetId);

                paramSet.SetUInt(
                    (int)HwordAppModule.PreferenceViewItem.ZOOM_TYPE,
                    (int)HncParameterSetModule.ItemType.TYPE_CHAR,
                    GetZoomType(dlgSet));

                float zoom = System.Convert.ToSingle(((float)Math.Round(dlgSet.GetFloat((int)ZoomDlgItem.ZOOM)) / 100.0));

                paramSet.SetFloat(
                    (int)HwordAppModule.PreferenceViewItem.ZOOM_RATIO,
                    (int)HncParameterSetModule.ItemType.TYPE_NOTI,
                    zoom);

                paramSet.SetUInt(
                    (int)HwordAppModule.PreferenceViewItem.ZOOMRATIO_FLAG,
                    (int)HncParameterSetModule.ItemType.TYPE_UINT,
                    (int)ZoomRatioFlag.ZOOMRATIO_APPLY_ALL_PAGES);

                int originZoomType = dlgSet.GetUInt((int)ZoomDlgItem.ZOOM_TYPE);
                paramSet.SetUInt(
                    (int)HwordAppModule.PreferenceViewItem.ZOOMRATIO_FLAG,
                    (int)HncParameterSetModule.ItemType.TYPE_UINT,
                    originZoomType);

                return paramSet;
            }

            /// <summary>
            /// Maps the engine zoom type to a dialog list index: width fit 7, page fit 6, text fit
            /// 8, multiple pages 9; any other type gives -1.
            /// </summary>
            private int GetZoomIndex(HncParameterSet engineSet)
            {
                int index = -1;
                int zoomType = engineSet.GetUInt((int)PreferenceViewItem.ZOOM_TYPE);

                switch (zoomType)
                {
                    case (int)Hword.ZoomType.WIDTH_FIT:
                    {
                        index = (int)7;
                        break;
                    }
                    case (int)Hword.ZoomType.PAGE_FIT:
                    {
                        index = (int)6;
                        break;
                    }
                    case (int)Hword.ZoomType.TEXT_FIT:
                    {
                        index = (int)8;
                        break;
                    }
                    case (int)Hword.ZoomType.MULTIPLE_PAGES:
                    {
                        index = (int)9;
                        break;
                    }
                }

                return index;
            }

            /// <summary>
            /// Reverses GetZoomIndex for indices 6 to 9. Any other index returns 0, the type the
            /// zoom combo actor also sends with a plain ratio.
            /// </summary>
            private int GetZoomType(HncParameterSet dlgSet)
            {
                int zoomType = dlgSet.GetUInt((int)ZoomDlgItem.ZOOMLIST);
                if (zoomType == 6)
                {
                    return (int)Hword.ZoomType.PAGE_FIT;
                }
                else if (zoomType == 7)
                {
                    return (int)Hword.ZoomType.WIDTH_FIT;
                }
                else if (zoomType == 9)
                {
                    return (int)Hword.ZoomType.MULTIPLE_PAGES;
                }
                else if (zoomType == 8)
                {
                    return (int)Hword.ZoomType.TEXT_FIT;
                }

                return 0;
            }

        }
    }
}
