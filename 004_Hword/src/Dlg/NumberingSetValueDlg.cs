using System.Diagnostics.CodeAnalysis;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Widgets = Hnc.Controls.Widgets;

namespace Hword.Dlg
{
	/// <summary>
	/// 번호 매기기 값 다시 설정하기 대화상자.
	/// </summary>
	public class NumberingSetValueDlg : ParameterSetDlg
	{
		/// <summary>
		/// 대화상자에서 사용하는 세트 아이디를 구분하는 열거형
		/// </summary>
		public enum SetId
		{
			Main = 0,
		};

		/// <summary>
		/// 대화상자에서 사용하는 아이템 아이디를 구분하는 열거형.
		/// </summary>
		public enum ItemId
		{
			IDC_NewNumbering = 0,   // 번호 바꾸기 시작을 위한 계산 값
			IDC_SetValueTo = 1,   // 새로 설정할 번호 값
		};

		#region 생성자, 파괴자

		/// <summary>
		/// 번호 매기기 값 다시 설정하기 대화상자의 기본 생성자.
		/// </summary>
		/// <param name="engine">엔진 포인터.</param>
		public NumberingSetValueDlg(Engine engine) : base(engine, "hword_numbering_set_value_dlg.xml")
		{
		}
		#endregion

		#region 외부 인터페이스 재정의

		/// <summary>
		/// 대화상자가 최초로 초기화 될때 호출됨.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			this.InitComponent();
		}
		#endregion

		#region 내부 구현

		/// <summary>
		/// 컴포넌트를 초기화함.
		/// </summary>
		/// <remarks>
		/// 각각의 컴포넌트의 값을 대화상자에서 사용할 수 있는 형태로 바꾸고 세팅함.
		/// </remarks>
		private void InitComponent()
		{
			var edit = this.Find("IDC_SetValueTo", true) as Widgets.Spin;
			if (edit != null)
			{
				// Binds the spin to the value that will be set; the final argument is handed to
				// the binder unchanged.
				Binder.BindNumberEdit(edit, this.Set, (int)ItemId.IDC_SetValueTo, 5);
			}
		}
		#endregion
	}
}
