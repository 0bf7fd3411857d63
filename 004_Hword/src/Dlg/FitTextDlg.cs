using HncParameterSetModule;
using System;
using System.Diagnostics.CodeAnalysis;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hnc.Office.Utility;
using Hword.Util;
using Widgets = Hnc.Controls.Widgets;

namespace Hword.Dlg
{
	/// <summary>
	/// 글자 장평 대화상자.
	/// </summary>
	public class FitTextDlg : ParameterSetDlg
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
			None = -1,

			IDC_NewTextFit = 0,
			IDC_Remove = 1,
			ID_NewTextFitMin = 2,
			ID_NewTextFitMax = 3,
		};

		#region 생성자, 파괴자

		/// <summary>
		/// 글자 장평 대화상자의 기본 생성자.
		/// </summary>
		/// <param name="engine">엔진 포인터.</param>
		public FitTextDlg(Engine engine) : base(engine, "hword_text_fit_dlg.xml")
		{
		}
		#endregion

		#region 외부 인터페이스 재정의

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			this.InitComponent();
			this.InitEnable();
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
			Widgets.Label currentLabel = this.Find("IDC_CurrentTextFit", true) as Widgets.Label;

			if (currentLabel != null)
			{
				if (this.Set.ItemExist((int)ItemId.IDC_NewTextFit) )
				{
					float value = this.Set.GetFloat((int)ItemId.IDC_NewTextFit);
					// The stored width is in twips and is shown here in millimetres to two
					// decimals, e.g. 1440 twips gives "25.40 mm".
					currentLabel.Text = String.Format("{0:N2}", HwordUnitConverter.ConvertTwipToMilli(value)) + " mm";
				}
				else
				{
					// With no current width, only the caption label is dimmed.
					Hnc.Controls.Widgets.Label CurrentTextFitL = (this.Find("IDC_CurrentTextFitL", true) as Hnc.Controls.Widgets.Label);
					if(CurrentTextFitL != null)
					{
						CurrentTextFitL.IsEnabled = false;
					}
				}
			}

			var TextFitSpin = this.Find("IDC_NewTextFit", true) as Widgets.Spin;
			if (TextFitSpin != null)
			{
				if (this.Set.ItemExist((int)ItemId.IDC_NewTextFit))
				{
					// The range is only changed when both bounds exist; otherwise the spin keeps
					// its default range.
					if (this.Set.ItemExist((int)ItemId.ID_NewTextFitMin) && this.Set.ItemExist((int)ItemId.ID_NewTextFitMax))
					{
						TextFitSpin.Min = this.Set.GetFloat((int)ItemId.ID_NewTextFitMin);
						TextFitSpin.Max = this.Set.GetFloat((int)ItemId.ID_NewTextFitMax);
					}

					Binder.BindNumberEdit(TextFitSpin, this.Set, (int)ItemId.IDC_NewTextFit, 10);
				}
				else
				{
					// The spin is disabled and unbound when the set carries no width.
					TextFitSpin.IsEnabled = false;
				}

				// Ratio and unit are applied even when the spin is disabled.
				TextFitSpin.Ratio = HwordApp.Marker.GetDefaultCharWidth() * 5;
				int nMtoM = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty((UInt32)HwordProperty.eMToM, ref nMtoM);
				// A positive eMToM property switches the spin to the eMMHunWangan unit.
				if (nMtoM > 0)
				{
					TextFitSpin.Unit = (UnitType)HwordUnitType.eMMHunWangan;
				}

			}

			Widgets.DialogButton removeButton = this.Find("IDC_Remove", true) as Widgets.DialogButton;
			if (removeButton != null)
			{
				removeButton.Commanding += RemoveButton_Commanding;
			}
		}

		/// <summary>
		/// 컴포넌트를 초기화함.
		/// </summary>
		/// <remarks>
		/// 각각의 컴포넌트를 Enable화하거나 Disable화 함.
		/// </remarks>
		private void InitEnable()
		{
			Widgets.DialogButton RemoveButton = this.Find("IDC_Remove", true) as Widgets.DialogButton;

			if (RemoveButton != null && this.Set.ItemExist((int)ItemId.IDC_Remove))
			{
				// The button is enabled only for the value 1; when the item is absent it keeps its
				// markup state.
				RemoveButton.IsEnabled = (this.Set.GetInt((int)ItemId.IDC_Remove) == 1) ? true : false;
			}
		}

		/// <summary>
		/// 장평을 해제하는 버튼 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		private void RemoveButton_Commanding(object sender, EventArgs e)
		{
			// A width of 0 written before OK marks removal of the fitted width.
			this.Set.SetFloat((int)ItemId.IDC_NewTextFit, (int)ParameterValueType.Float, 0.0f);
			this.OnOK();
		}

		#endregion
	}	
}
