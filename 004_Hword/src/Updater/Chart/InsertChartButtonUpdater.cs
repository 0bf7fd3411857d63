/*
 * Enables the insert-chart button only when the active document can take new content. That
 * requires a marker, protection off, a document that is not read-only, a selection neither inside
 * a math container nor only math, and a content control that allows editing.
 */
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Controls.Panels;

using Hword;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;
namespace Hword.Updater.Chart
{
    /// <summary>
    /// 插入图表按钮
    /// </summary>
	internal class InsertChartButtonUpdater : HwordUpdater
	{

		protected override bool OnIsEnabled()
		{
			HwordFrame CurrentFrame = HwordFrameManager.Instance.ActiveFrame;
			HwordMarkerProxy markerProxy = HwordFrameManager.Instance.ActiveFrame.Marker;
			if (markerProxy == null)
				return false;
			if (markerProxy.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
				return false;
            bool isReadOnly = CurrentFrame.Document.GetReadOnlyMode();
			if (isReadOnly)
				return false;
			if (markerProxy.IsInMathContainer() || markerProxy.IsOnlyMathSelection() || !markerProxy.CanEditContentControl())
				return false;	
			return true;
		}

	}
}
