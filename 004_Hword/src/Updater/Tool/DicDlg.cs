/*
 * Sets the enabled state and visibility of tool-menu items from framework options "TFOffice" and
 * "LightSize", the presence of HncDic.exe in the application folder, read-only mode, and the
 * document protection state.
 */
using Hnc.Controls.Widgets;
using HncOfficeModule;
using System.IO;
using HwordAppModule;

namespace Hword.Updater.Tool
{
    /// <summary>
    /// Disabled only when neither option is set and HncDic.exe is absent. Collapsed when both
    /// options are set.
    /// </summary>
    class DicDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            bool isTFOffice = widget.Engine.Framework.IsOption("TFOffice");
            bool isLightSize = widget.Engine.Framework.IsOption("LightSize");
            // Resolves "${App}" to an absolute folder and appends HncDic.exe.
            string searcherName = PathUtil.PathToAbsolute("${App}") + "\\HncDic.exe";
            bool bSearcher = System.IO.File.Exists(searcherName);

            if (isTFOffice == false && isLightSize == false && bSearcher == false)
            {
                widget.IsEnabled = false;
                return;
            }

            if (isTFOffice == true)
            {
                if (isLightSize == true)
                {
                    widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
                }
            }
        }
    }

    /// <summary>
    /// Collapsed under the "TFOffice" option and visible otherwise. Enabled only with an active
    /// frame whose document is not read-only.
    /// </summary>
    class FileFinderDlgUpdater : HwordUpdater
    {
        protected override void OnVisible(Widget widget)
        {
            base.OnVisible(widget);

            if (widget.Engine.Framework.IsOption("TFOffice"))
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Collapsed;
            }
            else
            {
                widget.Visibility = Hnc.Controls.AttrType.Visibility.Visible;
            }
        }

        protected override bool OnIsEnabled()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return false;
            }

            bool bReadonlyMode = frame.Document.GetReadOnlyMode();
            if (bReadonlyMode == true)
            {
                return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Enabled exactly while the document is under protection, and disabled when there is no active
    /// frame.
    /// </summary>
    class RestrictEditingUpdater : HwordUpdater
    {
        protected override void OnUpdate(Hnc.Controls.Widgets.Widget widget, int flag)
        {
            var menu = widget as MenuItemBase;

            if (menu == null)
            {
                return;
            }

            if (HwordFrameManager.Instance.ActiveFrame == null)
            {
                menu.IsEnabled = false;
                return;
            }

            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            menu.IsEnabled = marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState();
        }

        protected override bool OnIsEnabled()
        {
            if (HwordFrameManager.Instance.ActiveFrame == null)
            {
                return false;
            }

            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (marker == null)
            {
                return false;
            }

            return marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState();
        }
    }

    /// <summary>
    /// Adds no overrides, so HwordUpdater supplies all of its behaviour.
    /// </summary>
    class ScriptEditorDlg : HwordUpdater
    {
    }
}
