/*
 * Builds the numbering preview widget from a layout XML node. Load returns null for a null node or
 * for any element whose name is not ParaNumberStyleDlgPreview. Otherwise it creates the widget
 * with the frame's control engine and applies the node's widget attributes to it.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using HncParameterSetModule;

namespace Hword.Dlg
{
    /// <summary>
    /// 번호모양에서 미리보기가 ParaNumberStyleDlgPreviewLoader에서 초기화되는데, 제외되는 파라미터를 해당 클래스에서 구현
    /// </summary>
    public class ParaNumberStyleDlgPreviewLoader : Hnc.Frame.Loader.ViewLoader
    {
        public ParaNumberStyleDlgPreviewLoader(Hnc.Frame.FrameEngine frameEngine)
            : base(frameEngine)
        {
        }

        public override Hnc.Controls.Views.View Load(System.Xml.XmlNode node, Hnc.Controls.ContainerType containerType = default(Hnc.Controls.ContainerType), params object[] args)
        {
            if (null == node ||
                "ParaNumberStyleDlgPreview" != node.Name)
            {
                return null;
            }

            // ParaNumberStyleDlg finds this widget by IDC_Preview and assigns its Set afterwards.
            ParaNumberStyleDlgPreview paraNumberStyleDlgPreview = new ParaNumberStyleDlgPreview(base.FrameEngine.ControlEngine);
            base.SetWidgetAttrs(paraNumberStyleDlgPreview, node);

            return paraNumberStyleDlgPreview;
        }
    }
}
