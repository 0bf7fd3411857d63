/*
 * Status bar updaters that, on each update, read state from the active frame, its document and
 * marker, or the engine, and write it into a widget as a caption, a checked state or a slider
 * position. Most return early when there is no active frame, which leaves the widget showing what
 * it showed before. Page counters swap their number order for the "ar-SA" culture. The zoom button
 * and the preview pane turn a zoom mode into text the same way. The page-info context item copies
 * its right caption from the page-info pane's button, so it shows whatever that pane last
 * displayed.
 */
using System;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using HwordAppModule;

namespace Hword.Updater
{
    class SBPanePageInfoUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            Hnc.Controls.Widgets.Button button
                   = widget as Hnc.Controls.Widgets.Button;
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;
			
            int totPage = frame.Document.GetTotalPage();
            // The marker's page index plus one gives the number shown, so page index 2 of 10
            // becomes "3/10" followed by the page string; under "ar-SA" the format below swaps the
            // order to "10/3".
            int curPage = frame.Marker.GetCurrentPage() + 1;
            string str = HwordApp.StringManager.GetString("IDS_Page", false);
			string cultureName = HwordApp.PathManager.CultureName;

			if (cultureName.Equals("ar-SA"))
				button.Caption = string.Format("{1}/{0} {2}", curPage, totPage, str);
			else
				button.Caption = string.Format("{0}/{1} {2}", curPage, totPage, str);
        }
    }

    class SBPaneWordCountUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            Hnc.Controls.Widgets.Button button
                   = widget as Hnc.Controls.Widgets.Button;
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;
			
            // Both counts take the same IsShowTotalDocStatistics flag, so the selection figure and
            // the total figure cover the same range.
            int totWordCount = frame.Document.GetWordCount(frame.IsShowTotalDocStatistics);
			int selWordCount = frame.Document.GetSelectedWordCount(frame.FrameProxy, frame.IsShowTotalDocStatistics);
            string str = HwordApp.StringManager.GetString("IDS_INDICATOR_WORDTEXT", false);
			string cultureName = HwordApp.PathManager.CultureName;

			// The Arabic branch uses the same three cases as the other branch but puts no space
			// before the word string. Example: 12 words selected of 340 gives "12/340" plus the
			// string; with nothing selected only the total appears.
			if (cultureName.Equals("ar-SA"))
			{
				if (selWordCount > 0)
				{
					// A selection with a total of zero shows only the selected count and never a
					// "n/0" pair.
					if (totWordCount == 0)
						button.Caption = string.Format("{0}{1}", selWordCount, str);
					else
						button.Caption = string.Format("{0}/{1}{2}", selWordCount, totWordCount, str);
				}
				else
				{
					button.Caption = string.Format("{0}{1}", totWordCount, str);
				}
			}
			else
			{
				if (selWordCount > 0)
				{
					if (totWordCount == 0)
						button.Caption = string.Format("{0} {1}", selWordCount, str);
					else
						button.Caption = string.Format("{0}/{1} {2}", selWordCount, totWordCount, str);
				}
				else
				{
					button.Caption = string.Format("{0} {1}", totWordCount, str);
				}
			}
        }
    }

    class SBPaneOverUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            Hnc.Controls.Widgets.Button button
                = widget as Hnc.Controls.Widgets.Button;

            string str = "";

            // The engine's overwrite flag alone picks the caption: the overwrite string when it is
            // set, otherwise the insert string.
            if (HwordApp.Instance.EngineProxy.IsOverwriteMode())
            {
                str = HwordApp.StringManager.GetString("IDS_MODE_OVERWRITE", false);
            }
            else
            {
                str = HwordApp.StringManager.GetString("IDS_UNDO_INSERT", false);
            }

            button.Caption = str;
        }
    }

    class SBPaneTrackChangeUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            Hnc.Controls.Widgets.Button button
                   = widget as Hnc.Controls.Widgets.Button;
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;
			
            string str = "";

			// The caption follows the document's tracking state on every update, so it stays
			// correct after tracking is toggled elsewhere.
			if (frame.Document.IsTracking())
			{
				str = HwordApp.StringManager.GetString("IDS_TRACKANGE_ON", false);
			}
			else
			{
				str = HwordApp.StringManager.GetString("IDS_TRACKANGE_OFF", false);
			}

            button.Caption = str;
        }
    }

    class StatusBarSliderUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            //액션, 액션 파라미터 생성(기본 값을 가져오기 위해)
			HncParameterSet param = new HncParameterSet(41);
			// An action and parameter set are built only so that GetDefault fills the parameters
			// with the current values. Both are disposed at the end of the method.
			HncAction action = HwordActionManager.GetInstance().CreateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy()
				, HwordFrameManager.Instance.ActiveFrame.Document, 54018);
            action.GetDefault(param);

            Hnc.Controls.Widgets.Slider slider
                   = widget as Hnc.Controls.Widgets.Slider;
            if (slider != null)
            {
                // The float parameter is a ratio scaled by 100, so 1.25 puts the slider at 125.
                float xRatio = param.GetFloat(513) * 100f;
                slider.Cur = xRatio;
			}

			action.Dispose();
			param.Dispose();

            param = null;
        }
    }

    class ZoomDlgUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            //액션, 액션 파라미터 생성(기본 값을 가져오기 위해)
			HncParameterSet param = new HncParameterSet(41);
			HncAction action = HwordActionManager.GetInstance().CreateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy()
				, HwordFrameManager.Instance.ActiveFrame.Document, 54018);
            action.GetDefault(param);

            Hnc.Controls.Widgets.Button button
                   = widget as Hnc.Controls.Widgets.Button;
            // Only flat-container buttons get a zoom caption. The action and parameters are still
            // created and disposed for any other widget.
            if (button != null && button.ContainerType == Hnc.Controls.ContainerType.Flat)
            {
                string zoomString = null;
                int zoomMode = param.GetUInt(512);
                // 전체에 맞게
                if (zoomMode == 2)
                {
                    zoomString = HwordApp.StringManager.GetString("IDS_ZoomWidth", false);
                }
                // 페이지에 맞게
                else if (zoomMode == 1)
                {
                    zoomString = HwordApp.StringManager.GetString("IDS_ZoomFit", false);
                }
                // 본문에 맞게
                else if (zoomMode == 3)
                {
                    zoomString = HwordApp.StringManager.GetString("IDS_ZoomFitText", false);
                }
                // 임의의 값
                else
                {
                    // Any other mode shows the ratio as a whole percent, rounded: 0.756 becomes
                    // 75.6, which shows as "76%".
                    float xRatio = param.GetFloat(513) * 100f;
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    builder.AppendFormat("{0}%", System.Math.Round((double)xRatio));
                    zoomString = builder.ToString();
                }

                button.Caption = zoomString;
			}	
			action.Dispose();
			param.Dispose();

            param = null;
        }
    }
    class PreviewSBPaneInfoUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
            int flag)
        {
            Hnc.Controls.Widgets.Label button
                   = widget as Hnc.Controls.Widgets.Label;

			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null) return;

			// Unlike SBPanePageInfoUpdater, both page numbers here come from the marker rather
			// than the document.
			int totPage = frame.Marker.GetTotalPage();
			int curPage = frame.Marker.GetCurrentPage() + 1;
            string str = HwordApp.StringManager.GetString("IDS_Page", false);
			string pagesize = string.Empty;

			// The page string is lowercased so it reads as part of the joined caption built at the
			// end.
			str = str.ToLower();

			string cultureName = HwordApp.PathManager.CultureName;

			if (cultureName.Equals("ar-SA"))
				pagesize = string.Format("{1}/{0} {2}", curPage, totPage, str);
			else
				pagesize = string.Format("{0}/{1} {2}", curPage, totPage, str);

			Hnc.Controls.DataSource ds = HwordApp.DataSourceManager.GetAt("IDD_PaperType");

			int width = 0;
			int height = 0;

			// The page size comes back in twips and is converted to millimetres, the unit used by
			// PageSizeData.
			frame.Marker.GetCurrentPageSize(ref width, ref height, 0);

			float myWidth = Util.HwordUnitConverter.ConvertTwipToMilli(width);
			float myHeight = Util.HwordUnitConverter.ConvertTwipToMilli(height);

			// If no table row matches, the last entry of the paper-type data source is used.
			int resultIndex = ds.Count - 1;
			for (int i = 0; i < PageSizeData.GetLength(0); ++i)
			{
				// On a landscape page the width and height are compared crosswise, so one portrait
				// row in the table serves both orientations. A row matches only if both sides are
				// within 1 mm.
				if (!frame.Marker.IsPagePortrait())
				{
					// Landscape
					if (Math.Abs(PageSizeData[i, 0] - myHeight) < 1 && Math.Abs(PageSizeData[i, 1] - myWidth) < 1)
					{
						resultIndex = i;
						break;
					}
				}
				else
				{
					// Portrait
					if (Math.Abs(PageSizeData[i, 0] - myWidth) < 1 && Math.Abs(PageSizeData[i, 1] - myHeight) < 1)
					{
						resultIndex = i;
						break;
					}
				}
					
			}
			
			// The matched row index is used directly as the data source index, so the rows of
			// PageSizeData must stay in the same order as the items in "IDD_PaperType". Example: a
			// portrait page that converts to 210 x 297 matches row 4 and shows item 4's caption.
			Hnc.Controls.Data data = ds.GetAt(resultIndex);
			string pageSizeMsg = HwordApp.StringManager.GetString("IDS_PaperSize", false) + " : " + data.Caption;

            int zoomMode = 0;
            // Zoom modes 1 and 2 get fixed strings. Any other mode reads a second property, and
            // mode 4 paired with a value of 1 shows the multiple-pages string. Every remaining
            // case reads a third property and shows it as a percent.
            HwordApp.Instance.EngineSiteProxy.GetProperty(99u, ref zoomMode);
			string zoomString = null;
			
			// 전체에 맞게
			if (zoomMode == 2)
			{
				zoomString = HwordApp.StringManager.GetString("IDS_ZoomWidth", false);
			}
			// 페이지에 맞게
			else if (zoomMode == 1)
			{
				zoomString = HwordApp.StringManager.GetString("IDS_ZoomFit", false);
			}
			else
			{
				int surfacePageCntType = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty(100u, ref surfacePageCntType);

				// 두 페이지 보기
				if (zoomMode == 4 && surfacePageCntType == 1)
				{
					zoomString = HwordApp.StringManager.GetString("IDS_MultiplePages", false);
				}
				else
				{
					int percent = 0;
					HwordApp.Instance.EngineSiteProxy.GetProperty(101u, ref percent);
					System.Text.StringBuilder builder = new System.Text.StringBuilder();
					builder.AppendFormat("{0}%", System.Math.Round((double)percent));
					zoomString = builder.ToString();
				}
			}

			string zoomInOut = HwordApp.StringManager.GetString("IDS_ZoomInOut", false);
			string zoomInOutMsg = string.Format("{0} : {1}", zoomInOut, zoomString);

			// The three parts are joined with "  |  ", giving the page counter, then the paper
			// size, then the zoom text.
			button.Caption = string.Format("{0}  |  {1}  |  {2}", pagesize, pageSizeMsg, zoomInOutMsg);
        }

		/// <summary>
		/// Each row holds a width and a height in millimetres, in portrait order. Only the matching
		/// row's index is used.
		/// </summary>
		static float[,] PageSizeData = new float[,] {{ 335.3f, 279.4f },
													 { 215.9f, 279.4f },
													 { 182	 , 257	  },
													 { 257	 , 364	  },
													 { 210	 , 297	  },
													 { 297	 , 420	  },
													 { 215.9f, 355.6f },
													 { 105	 , 148	  },
													 { 148	 , 210	  },
													 { 148	 , 225	  },
													 { 176	 , 248	  },
													 { 184.1f, 266.7f },
													 { 215.9f, 329.9f },
													 { 110	 , 220	  },
													 { 162	 , 229	  },
													 { 176	 , 250	  },
													 { 98.4f , 190.5f },
													 { 230	 , 279.4f },
													 { 159	 , 234	  }, };

    }
	class StatusBarPageInfoCtxUpdater : HwordUpdater
	{
		protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget,
			int flag)
		{
			Hnc.Controls.Widgets.RightCaptionButton button
				= widget as Hnc.Controls.Widgets.RightCaptionButton;
			if (button != null)
			{
				// The page-info pane's button is looked up in the current frame's status bar
				// panel, searching its children as well.
				Hnc.Controls.Views.IView view = HwordApp.FrameManager.CurrentFrame.StatusBarPanel.Find("IDC_StatusBarPageInfo", true);

				button.Caption = HwordApp.StringManager.GetFormatString("IDS_Page", Hnc.Controls.ContainerType.Toolbar) ;
				// The item is checked exactly when the status bar manager reports the "PageInfo"
				// pane as visible.
				button.IsChecked = HwordFrameManager.Instance.ActiveFrame.StatusbarManager.GetVisible("PageInfo");

				Hnc.Controls.Widgets.Button pageInfoButton = view as Hnc.Controls.Widgets.Button;
				if (pageInfoButton != null)
				{
					// The right caption is parsed from the pane's current text, so it stays stale
					// until the pane itself has been updated.
					string s = HwordUtil.ParseStatusBarInfo(pageInfoButton.Caption);
					button.RightCaption = s;
				}
			}
		}

		protected override void ForcedUpdate(Hnc.Controls.Widgets.Widget widget)
		{
            // A forced update runs the same OnUpdate code with a flag of 0.
            OnUpdate(widget, 0);
		}
	}
}
