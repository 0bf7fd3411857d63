using System.Diagnostics.CodeAnalysis;
using System.Xml;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Frame;
using Hnc.Frame.Loader;

namespace Hword.Dlg
{
	/// <summary>
	/// 컨트롤을 만들어 내는 클래스.
	/// </summary>
	public class MultiLevelListDlgPreviewLoader : ViewLoader
	{
		/// <summary>
		/// 다단계 번호의 대화상자 부분 설정 화면 로더 생성자.
		/// </summary>
		public MultiLevelListDlgPreviewLoader(FrameEngine frameEngine) : base(frameEngine)
		{
		}

		/// <summary>
		/// XML을 해석하여 컨트롤을 만들어 내는 함수.
		/// </summary>
		/// <param name="node">XML 노드.</param>
		/// <param name="containerType">컨테이너 타입.</param>
		/// <param name="args">가변 인수</param>
		/// <returns>컨트롤</returns>
		public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = default(ContainerType), params object[] args)
		{
			// Returns null for any other node name so the caller can try another loader.
			if ((node == null) || ("MultiLevelListDlgPreview" != node.Name))
			{
				return null;
			}

			var widget = new MultiLevelListDlgPreview(this.FrameEngine.ControlEngine);
			this.SetWidgetAttrs(widget, node);

			return widget;
		}
	}
}
