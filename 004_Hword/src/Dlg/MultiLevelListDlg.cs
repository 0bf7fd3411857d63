using HncParameterSetModule;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using Hword.Util;
using Data = Hnc.Controls.Data;
using Frame = Hnc.Controls.Framework;
using Widgets = Hnc.Controls.Widgets;

namespace Hword.Dlg
{
	/// <summary>
	/// 다단계 목록 대화상자.
	/// </summary>
	public partial class MultiLevelListDlg : ParameterSetDlg
	{
		#region 내부 열거형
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

			IDC_NumberFormat = 0,      //  0. 번호모양설정
			IDC_NumberStyle = 1,       //  1. 번호 스타일 IDC_DropDownCombo1
			IDC_NumberStyleBefore = 2, //  2. 이전 수준 번호 스타일 IDC_DropDownCombo2
			IDC_Sort = 3,              //  3. 맞춤
			IDC_Position = 4,          //  4. 위치 IDC_FontIndentText2
			IDC_ListMargin = 5,        //  5. 목록 여백 IDC_FontIndentText1
			IDC_PosNumber = 6,         //  6. 번호 위치
			IDC_PostText = 7,          //  7. 글 위치
			IDC_PostAddedText = 8,     //  8. 추가 글 위치

			//Base
			ID_ListSetArray = 9,       // 리스트 설정 배열
			ID_CurrentLevel = 10,      // 현재 레벨
		};
		#endregion

		#region 내부 구조체
		private struct NumStyleMap
		{
			public string resID;
			public int numValue;
		};
		#endregion

		#region 필드
		private ParameterItemSetDelegator getParameterItemSetHandler;
		private ParameterItemSetDelegator setParameterItemSetHandler;
		private ParameterItemSetDelegator reAssignPositionHandler;
		private ShowFontDialogDelegator showFontDialogHandler;
		private Func<HncParameterSet, HncParameterSet> toEngineSetHandler;
		private int currLevel;
		private Widgets.Edit numberFormatEdit;
		private Widgets.Combo numberStyleCombo;
		private Widgets.Combo numberStyleBeforeCombo;
		private Widgets.Combo alignCombo;
		private Widgets.Spin alignPosSpin;
		private Widgets.Spin distanceSpin;
		private MultiLevelListDlgPreview previewWidget;
		private List<NumStyleMap> styleMap;
		private List<string> levelResourceList;
		private bool disposed;
		private bool loadingLevel;
		#endregion

		#region 생성자, 파괴자

		/// <summary>
		/// 다단계 목록 대화상자의 기본 생성자.
		/// </summary>
		/// <param name="engine">엔진 포인터.</param>
		public MultiLevelListDlg(Engine engine) : base(engine, "hword_format_multistage_list_dlg.xml")
		{
			// styleMap 초기화
			this.styleMap = new List<NumStyleMap>();
			// Combo item order follows styleMap order, so a combo index is also a styleMap index;
			// SetCurrentLevel and LoadLevelStatus both rely on that when converting between combo
			// index and numValue.
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle00"), (int)NumberFormat.eBullet));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle01"), (int)NumberFormat.eNone));
			// This entry uses the literal 14 rather than a NumberFormat member; LoadLevelStatus
			// only selects it when the engine reports exactly 14.
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_NumberFormat1"), 14));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle03"), (int)NumberFormat.eGaljaKorean));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle04"), (int)NumberFormat.eGanadaKorean));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle05"), (int)NumberFormat.eIpgwalpaKorean));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle06"), (int)NumberFormat.eEnglishCapital));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle07"), (int)NumberFormat.eEnglishSmall));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle08"), (int)NumberFormat.eRomanCapital));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle09"), (int)NumberFormat.eRomanSmall));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle10"), (int)NumberFormat.eNumber));
			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle11"), (int)NumberFormat.eChosunKoreanNumber));

			// The four circled styles are only listed when the "TFOffice" option is off, so combo
			// indexes after this point shift by four between the two configurations.
			if (false == ((Frame)HwordApp.Framework).IsOption("TFOffice"))
			{
				this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle12"), (int)NumberFormat.eCircleFilledKorean));
				this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle13"), (int)NumberFormat.eCircleFilledHanja));
				this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle14"), (int)NumberFormat.eCircleOpenKorean));
				this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle15"), (int)NumberFormat.eCircleOpenHanja));
			}

			this.styleMap.Add(this.AddStyleMap(this.Engine.StringManager.GetString("IDS_BulletNumberStyle16"), (int)NumberFormat.eHangulKorean));

			// levelResourceList 초기화
			this.levelResourceList = new List<string>();
			// Index i holds the name of level i+1; LevelList_Commanding lists entries
			// 0..nextLevel-1, so nine entries cap the selectable level at 8.
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level01"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level02"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level03"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level04"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level05"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level06"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level07"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level08"));
			this.levelResourceList.Add(this.Engine.StringManager.GetString("IDS_Level09"));
		}

		/// <summary>
		/// 다단계 목록 대화상자의 소멸자.
		/// </summary>
		/// <remarks>
		/// 필요하다면 Dispose()를 호출해서 소멸하거나, using문을 사용한다.
		/// </remarks>
		protected override void Dispose(bool disposing)
		{
			// Guards against a second Dispose, which would dispose the handler delegates again.
			if (this.disposed == true)
			{
				return;
			}

			if (disposing == true)
			{
				// Handler fields are only touched on an explicit dispose, not from a finalizer
				// pass.
				this.UnregisterEvent();
			}

			base.Dispose(disposing);
			this.disposed = true;
		}

		/// <summary>
		/// 이벤트 핸들러 연결을 해제
		/// </summary>
		private void UnregisterEvent()
		{
			this.getParameterItemSetHandler = null;
			this.setParameterItemSetHandler = null;
			this.reAssignPositionHandler = null;
			this.showFontDialogHandler = null;
			this.toEngineSetHandler = null;
		}
		#endregion

		#region 외부 인터페이스 재정의

		/// <summary>
		/// OK 명령을 받을 때 호출함.
		/// </summary>
		protected override void OnOK()
		{
			// Writes the controls of the level on screen back to the engine before the base class
			// closes the dialog; otherwise edits since the last control change would be lost.
			this.SetCurrentLevel(this.currLevel);

			base.OnOK();
		}

		/// <summary>
		/// 대화상자가 최초로 초기화 될때 호출됨.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			var set = this.Set; //protected 임 강제 local 로 (code analyzer 용)

			// The level must be read before InitComponent, which selects it in the level list and
			// passes it to the preview.
			this.currLevel = set.GetInt((int)ItemId.ID_CurrentLevel);

			this.InitComponent();

			// 레벨 상태 초기화
			this.LoadLevelStatus(this.currLevel);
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

			Widgets.List selectLevel = this.Find("IDC_SelectLevel", true) as Widgets.List;
			if (selectLevel != null)
			{
				selectLevel.SelectedIndex = this.currLevel;
				selectLevel.Commanding += LevelList_Commanding;

			}

			this.numberFormatEdit = this.Find("IDC_NumberFormat", true) as Widgets.Edit;
			if (this.numberFormatEdit != null)
			{
				this.numberFormatEdit.TextChanged += NumberFormatEdit_TextChanged;
			}

			Widgets.Button selectFontButton = this.Find("IDC_FontStyle", true) as Widgets.Button;
			if (selectFontButton != null)
			{
				selectFontButton.Commanding += FontStyleButton_Commanding;
			}

			this.numberStyleCombo = this.Find("IDC_NumberStyle", true) as Widgets.Combo;
			if (this.numberStyleCombo != null)
			{
				foreach (NumStyleMap value in this.styleMap)
				{
					string resId = value.resID;
					this.numberStyleCombo.AddItem(new Data(resId));
				}

				// Starts at the first style; LoadLevelStatus replaces it with the engine's value
				// right after.
				this.numberStyleCombo.SelectedIndex = 0;
				this.numberStyleCombo.Commanding += NumberStyleCombo_Commanding;
			}

			this.numberStyleBeforeCombo = this.Find("IDC_NumberStyleBefore", true) as Widgets.Combo;
			if (this.numberStyleBeforeCombo != null)
			{
				// Level 0 has no previous level to refer to, so the combo stays disabled until a
				// deeper level is chosen.
				this.numberStyleBeforeCombo.IsEnabled = false;
				this.numberStyleBeforeCombo.Commanding += NumberStyleBeforeCombo_Commanding;
			}

			this.alignCombo = this.Find("IDC_Sort", true) as Widgets.Combo;
			if (this.alignCombo != null)
			{
				this.alignCombo.SelectedIndex = 0;
				this.alignCombo.Commanding += AlignCombo_Commanding;
			}

			this.alignPosSpin = this.Find("IDC_Position", true) as Widgets.Spin;
			if (this.alignPosSpin != null)
			{
				// ±559 mm converted to twips; spin values are in twips, matching what
				// SetCurrentLevel stores.
				this.alignPosSpin.Min = Hword.Util.HwordUnitConverter.ConvertMilliToTwip(-559f);
				this.alignPosSpin.Max = Hword.Util.HwordUnitConverter.ConvertMilliToTwip(559f);
				this.alignPosSpin.Commanding += AlignPosSpin_Commanding;
			}

			this.distanceSpin = this.Find("IDC_ListMargin", true) as Widgets.Spin;
			if (this.distanceSpin != null)
			{
				this.distanceSpin.Min = Hword.Util.HwordUnitConverter.ConvertMilliToTwip(-559f);
				this.distanceSpin.Max = Hword.Util.HwordUnitConverter.ConvertMilliToTwip(559f);
				this.distanceSpin.Commanding += DistanceSpin_Commanding;
			}

			Widgets.Button allOptionButton = this.Find("IDC_FormatMultistageAllOption", true) as Widgets.Button;
			if (allOptionButton != null)
			{
				allOptionButton.Commanding += AllOptionButton_Commanding;
			}

			this.previewWidget = this.Find("IDC_Preview", true) as MultiLevelListDlgPreview;

			if (this.previewWidget != null)
			{
				// Requires a ToEngineSet handler to be subscribed before the dialog initialises,
				// since the delegate is invoked without a null check.
				this.previewWidget.Set = this.toEngineSetHandler(this.Set);
				this.previewWidget.Level = this.currLevel;
			}
		}

		/// <summary>
		/// Level 리스트의 컨트롤 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	Level 리스트의 선택 값이 바뀐 경우 현재 레벨의 상태를 갱신하고 다음 레벨의 상태를 초기화함.
		/// </remarks>
		private void LevelList_Commanding(object sender, EventArgs e)
		{
			Widgets.List selectLevel = sender as Widgets.List;

			if (selectLevel != null)
			{
				int nextLevel = selectLevel.SelectedIndex;

				// Saves the level being left under its old index before currLevel is overwritten;
				// swapping these lines would store the old controls under the new level.
				this.SetCurrentLevel(this.currLevel);
				this.loadingLevel = true;
				try
				{
					this.LoadLevelStatus(nextLevel); // 이렇게 해야 다른 레벨을 보고 돌아왔을 때 바뀐 설정이 보임.
				}
				finally
				{
					this.loadingLevel = false;
				}
				// Control change events fired by LoadLevelStatus are not written back, so the old
				// level keeps its own values.
				this.currLevel = nextLevel;

				// 레벨이 바뀔 때의 특수한 상황에 대한 처리. 항상 LoadLevelStatus 이후에 실행해야 함.

				if (this.currLevel < 1) // 첫번째 수준(혹은 수준을 선택하지 않은 상태)인 경우 이전 수준 번호 스타일을 비활성화함.
				{
					this.numberStyleBeforeCombo.RemoveAll();
					this.numberStyleBeforeCombo.IsEnabled = false;
				}
				else // 그 외에는 현재 수준보다 위에 있는 수준 항목들을 추가함.
				{
					this.numberStyleBeforeCombo.RemoveAll();
					// For level n, offers references to levels 1..n; choosing item i inserts "%"
					// followed by i+1.
					for (int i = 0; i < nextLevel; i++)
					{
						this.numberStyleBeforeCombo.AddItem(new Data(this.levelResourceList[i]));
					}

					this.numberStyleBeforeCombo.IsEnabled = true;
					// No item is selected so that refilling the list does not count as a pick.
					this.numberStyleBeforeCombo.SelectedIndex = -1;
				}

				// 미리보기 그리기
				this.DrawPreview(this.currLevel);
			}
		}

		/// <summary>
		/// 번호 모양 에디터 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	번호 모양 에디터 컨트롤 값이 바뀐 경우 현재 레벨 설정을 엔진에 반영하고 미리보기를 다시 그림.
		/// </remarks>
		private void NumberFormatEdit_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			this.OnSelectChange();
		}

		/// <summary>
		/// 폰트 스타일 버튼 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	해당 버튼이 선택된 경우 폰트 모양 설정 대화상자를 호출함.
		/// </remarks>
		private void FontStyleButton_Commanding(object sender, EventArgs e)
		{
			var set = this.Set;

			// The handler receives the set by reference; the preview is only redrawn when it
			// returns true.
			bool result = this.showFontDialogHandler(ref set, this.currLevel);
			if (result == true)
			{
				this.DrawPreview(this.currLevel);
			}
		}

		/// <summary>
		/// 번호 스타일 에디터 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	번호 스타일 컨트롤 값이 바뀐 경우 현재 레벨 설정을 엔진에 반영하고 미리보기를 다시 그림.
		/// </remarks>
		private void NumberStyleCombo_Commanding(object sender, EventArgs e)
		{
			this.OnSelectChange();
		}

		/// <summary>
		/// 이전 수준 번호 스타일 에디터 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	선택한 이전 수준 번호(%n)를 번호 모양의 캐럿 위치에 삽입하고 현재 레벨 설정을 엔진에 반영함.
		/// </remarks>
		private void NumberStyleBeforeCombo_Commanding(object sender, EventArgs e)
		{
			int position = this.numberFormatEdit.CaretIndex;
			int selectedIndex = this.numberStyleBeforeCombo.SelectedIndex;
			var temp = new StringBuilder();
			// Combo index 0 yields "%1", index 2 yields "%3".
			string szLevel = temp.Append("%").Append(selectedIndex + 1).ToString();
			string szFormat = this.numberFormatEdit.Text;

			// Any existing copies of the reference are removed first so the format holds it only
			// once, placed at the caret.
			if (szFormat.Contains(szLevel) == true)
			{
				this.ClearParaNumFormatStr(szLevel, ref szFormat, ref position);
			}

			this.InsertParaNumFormatStr(szLevel, ref szFormat, ref position);

			this.numberFormatEdit.Text = szFormat;

			this.SetCurrentLevel(this.currLevel);

			this.DrawPreview(this.currLevel);
		}

		/// <summary>
		/// 맞춤 에디터 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	맞춤 컨트롤 값이 바뀐 경우 현재 레벨 설정을 엔진에 반영하고 미리보기를 다시 그림.
		/// </remarks>
		private void AlignCombo_Commanding(object sender, EventArgs e)
		{
			this.OnSelectChange();
		}

		/// <summary>
		/// 위치 스핀 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	위치 컨트롤 값이 바뀐 경우 현재 레벨 설정을 엔진에 반영하고 미리보기를 다시 그림.
		/// </remarks>
		private void AlignPosSpin_Commanding(object sender, EventArgs e)
		{
			this.OnSelectChange();
		}

		/// <summary>
		/// 목록 여백 에디터 컨트롤의 명령을 처리함.
		/// </summary>
		/// <param name="sender">이벤트 전송자</param>
		/// <param name="e">이벤트 정보</param>
		/// <remarks>
		///	목록 여백 컨트롤 값이 바뀐 경우 현재 레벨 설정을 엔진에 반영하고 미리보기를 다시 그림.
		/// </remarks>
		private void DistanceSpin_Commanding(object sender, EventArgs e)
		{
			this.OnSelectChange();
		}

		private void AllOptionButton_Commanding(object sender, EventArgs e)
		{
			var allOptionDlg = new FormatMultistageAllOptionDlg(this.Engine);

			// 데이터 초기화
			allOptionDlg.NumberPosition = this.Set.GetInt((int)ItemId.IDC_PosNumber);
			allOptionDlg.TextPosition = this.Set.GetInt((int)ItemId.IDC_PostText);
			allOptionDlg.AddedTextPosition = this.Set.GetInt((int)ItemId.IDC_PostAddedText);

			// 대화상자 구현. 결과 저장
			var result = allOptionDlg.ShowDialog();

			// ShowDialog returns bool?; only an explicit true stores the three positions.
			if (result == true && result.HasValue == true)
			{
				uint posNumberValue = (uint)allOptionDlg.NumberPosition;
				// The dialog reports unsigned positions; they are stored as signed ints in the
				// set.
				this.Set.SetInt((int)ItemId.IDC_PosNumber, (int)ParameterValueType.Number, (int)posNumberValue);
				uint posTextValue = (uint)allOptionDlg.TextPosition;
				this.Set.SetInt((int)ItemId.IDC_PostText, (int)ParameterValueType.Number, (int)posTextValue);
				uint posAddedTextValue = (uint)allOptionDlg.AddedTextPosition;
				this.Set.SetInt((int)ItemId.IDC_PostAddedText, (int)ParameterValueType.Number, (int)posAddedTextValue);

				var set = this.Set;
				// Lets the engine recompute the level from the new positions; the controls are
				// then reloaded so they show the recomputed values.
				this.reAssignPositionHandler(ref set, this.currLevel);

				// 컨트롤 초기화
				this.LoadLevelStatus(this.currLevel);

				// 미리보기 그리기
				this.DrawPreview(this.currLevel);
			}

			// Disposed on every path, including cancel.
			allOptionDlg.Dispose();
		}

		private NumStyleMap AddStyleMap(string id, int value)
		{
			NumStyleMap entry;
			entry.resID = id;
			entry.numValue = value;

			return entry;
		}


		/// <summary>
		/// 현재 레벨의 리스트 상태를 갱신함.
		/// </summary>
		/// <param name="currLevel">현재 레벨</param>
		/// <remarks>
		///  컨트롤 값을 대화상자 값 정의(TalretecParameterSet 객체)에 담아 레벨 정보와 함께 엔진에 전달함.
		/// </remarks>
		private void SetCurrentLevel(int currLevel)
		{
			if (this.loadingLevel == true)
			{
				return;
			}

			var set = this.Set;

			set.SetString((int)ItemId.IDC_NumberFormat, this.numberFormatEdit.Text);

			int index = this.numberStyleCombo.SelectedIndex;

			if (index >= 0)
			{
				// A combo index of -1 means nothing is selected and leaves the stored style
				// unchanged.
				set.SetInt((int)ItemId.IDC_NumberStyle, (int)ParameterValueType.NumAlign, this.styleMap[index].numValue);
			}

			// Store the combo selections as raw indexes, including -1 when nothing is selected.
			set.SetInt((int)ItemId.IDC_NumberStyleBefore, (int)ParameterValueType.NumAlign, this.numberStyleBeforeCombo.SelectedIndex);
			set.SetInt((int)ItemId.IDC_Sort, (int)ParameterValueType.NumAlign, this.alignCombo.SelectedIndex);
			// Spin values are truncated to whole twips.
			set.SetInt((int)ItemId.IDC_Position, (int)ParameterValueType.Number, (int)this.alignPosSpin.Value);
			set.SetInt((int)ItemId.IDC_ListMargin, (int)ParameterValueType.Number, (int)this.distanceSpin.Value);

			// Nothing reaches the engine until this handler runs; the field writes above only fill
			// the dialog's own set.
			this.setParameterItemSetHandler(ref set, currLevel);
		}

		/// <summary>
		/// 현재 레벨의 리스트 상태를 초기화함.
		/// </summary>
		/// <param name="currLevel">현재 레벨</param>
		/// <remarks>
		///  엔진으로부터 해당 레벨의 정보를 대화상자 값 정의(TalretecParameterSet 객체)로 받아 컨트롤을 초기화함.
		/// </remarks>
		private void LoadLevelStatus(int currLevel)
		{
			var set = this.Set;
			// When the handler returns false the controls keep their previous values.
			if (this.getParameterItemSetHandler(ref set, currLevel))
			{
				this.numberFormatEdit.Text = set.GetString((int)ItemId.IDC_NumberFormat);

				if (set.ItemExist((int)ItemId.IDC_NumberStyle))
				{
					int numStyle = set.GetInt((int)ItemId.IDC_NumberStyle);
					// Stays -1 when the engine's style is not in styleMap, for example one of the
					// circled styles hidden by the TFOffice option, so the combo is left with no
					// selection.
					int styleIndex = -1;
					for (int i = 0; i < this.styleMap.Count; i++)
					{
						if (this.styleMap[i].numValue == numStyle)
						{
							styleIndex = i;
							break;
						}
					}

					this.numberStyleCombo.SelectedIndex = styleIndex;
				}

				this.numberStyleBeforeCombo.SelectedIndex = set.GetInt((int)ItemId.IDC_NumberStyleBefore);

				this.alignCombo.SelectedIndex = set.GetInt((int)ItemId.IDC_Sort);

				if (set.ItemExist((int)ItemId.IDC_Position))
				{
					int position = set.GetInt((int)ItemId.IDC_Position);
					// Negative stored values are shown as they are; the spin accepts values
					// down to -559 mm.
					this.alignPosSpin.Value = position;
				}

				if (set.ItemExist((int)ItemId.IDC_ListMargin))
				{
					int distance = set.GetInt((int)ItemId.IDC_ListMargin);
					this.distanceSpin.Value = distance;
				}
			}
		}

		/// <summary>
		/// 주어진 %n문자(szLevel)를 삽입할 위치를 확보하기 위해 szFormat에서 szLevel을 삭제하고 삭제된 길이만큼 insertPos를 줄임.
		/// </summary>
		/// <param name="szLevel">번호 수준을 표시하는 문자열.(%1, %2등을 삽입해야 할 때 사용됨)</param>
		/// <param name="szFormat">번호 모양 문자열.</param>
		/// <param name="insertPos">에디터에 삽입되어 있어야 할 캐럿 위치.</param>
		private void ClearParaNumFormatStr(string szLevel, ref string szFormat, ref int insertPos)
		{
			while (szFormat.Contains(szLevel) == true)
			{
				int szPos = szFormat.IndexOf(szLevel);
				int szLength = szLevel.Length;

				szFormat = szFormat.Remove(szPos, szLength);

				// The caret moves back by the removed characters that lay before it; a caret inside
				// the removed text moves to its start. With "%1%1" and the caret at 4, two removals
				// of length 2 bring it to 0.
				if (szPos < insertPos)
				{
					insertPos = Math.Max(szPos, insertPos - szLength);
				}
			}
		}

		/// <summary>
		/// szFormat의 insertPos 위치에 szLevel을 삽입함. 바로 앞 글자가 '%'이면 insertPos를 1 증가시킨 뒤 삽입함.
		/// </summary>
		/// <param name="szLevel">번호 수준을 표시하는 문자열.(%1, %2등을 삽입해야 할 때 사용됨)</param>
		/// <param name="szFormat">번호 모양 문자열.</param>
		/// <param name="insertPos">에디터에 삽입되어 있어야 할 캐럿 위치.</param>
		private void InsertParaNumFormatStr(string szLevel, ref string szFormat, ref int insertPos)
		{
			// Stepping past the character right after a '%' keeps the new reference from being
			// joined to that '%'. The step is skipped when the caret is at 0 or at the end of the
			// text.
			if (insertPos > 0 && insertPos < szFormat.Length && szFormat[insertPos - 1] == '%')
			{
				insertPos = insertPos + 1;
			}

			// insertPos must lie between 0 and szFormat.Length or Insert throws
			// ArgumentOutOfRangeException.
			szFormat = szFormat.Insert(insertPos, szLevel);
		}

		/// <summary>
		/// 컨트롤 값이 바뀌었을 때 엔진에 동기화시키는 함수
		/// </summary>
		private void OnSelectChange()
		{
			// Each control change goes to the engine at once, not only when OK is pressed.
			this.SetCurrentLevel(currLevel);
			this.DrawPreview(currLevel);
		}

		/// <summary>
		/// 미리보기의 드로잉을 갱신(호출)함.
		/// </summary>
		private void DrawPreview(int currLevel)
		{
			if (this.previewWidget == null)
			{
				return;
			}

			// The converted set is handed to the preview, which disposes the set it held before.
			this.previewWidget.Set = this.toEngineSetHandler(this.Set);
			this.previewWidget.Level = currLevel;
			this.previewWidget.InvalidateVisual();
		}
		#endregion
	}

	#region 엔진에 파라미터 셋 및 현재 레벨 정보를 설정하기 위한 델리게이트 정의
	/// <summary>
	/// 엔진과 레벨별 다단계 목록 정보를 주고받는 델리게이트와 이벤트.
	/// 1. GetParameterItemSet : 엔진에서 레벨별 정보를 요청할 때 호출함.
	/// 2. SetParameterItemSet : 엔진에 레벨별 정보를 설정할 때 호출함.
	/// 3. ReAssignPosition : 레벨별 위치를 다시 정할 때 호출함.
	/// 4. ShowFontDialog : 레벨별 글꼴 대화상자를 띄울 때 호출함.
	/// 5. ToEngineSet : 대화상자 설정을 엔진 설정으로 변환할 때 호출함.
	/// </summary>
	public partial class MultiLevelListDlg: ParameterSetDlg
	{
		/// <summary>
		/// /// 다단계 목록 대화상자에서 엔진으로 설정 정보를 요청/설정 할 때/ 특정 위치를 다시 정할 때 콜백하는 델리게이트. 문제 발생하면 다른 핸들러와 충돌이 발생할 수 있으니 에러 체크 바람.
		/// </summary>
		public delegate bool ParameterItemSetDelegator(ref HncParameterSet dlgSet, int level);

		public event ParameterItemSetDelegator GetParameterItemSet
		{
			add
			{
				ParameterItemSetDelegator handler = this.getParameterItemSetHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					// Lock-free subscribe: a new combined delegate is built and swapped in only if
					// the field is unchanged, retrying otherwise.
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.getParameterItemSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				ParameterItemSetDelegator handler = this.getParameterItemSetHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.getParameterItemSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
		}
		
		/// <summary>
		/// /// 다단계 목록 대화상자에서 엔진으로 설정 정보를 요청/설정 할 때/ 특정 위치를 다시 정할 때 콜백하는 델리게이트. 문제 발생하면 다른 핸들러와 충돌이 발생할 수 있으니 에러 체크 바람.
		/// </summary>
		/// <param name="dlgSet">엔진과 동기화 할 대화상자 설정에 대한 참조.</param>
		/// <param name="level">현재 수준</param>
		/// <returns>bool 참이거나 거짓. ture or false</returns>

		public event ParameterItemSetDelegator SetParameterItemSet
		{
			add
			{
				ParameterItemSetDelegator handler = this.setParameterItemSetHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.setParameterItemSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				ParameterItemSetDelegator handler = this.setParameterItemSetHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.setParameterItemSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
		}
		
		/// <summary>
		/// /// 다단계 목록 대화상자에서 엔진으로 설정 정보를 요청/설정 할 때/ 특정 위치를 다시 정할 때 콜백하는 델리게이트. 문제 발생하면 다른 핸들러와 충돌이 발생할 수 있으니 에러 체크 바람.
		/// </summary>
		/// <param name="dlgSet">엔진과 동기화 할 대화상자 설정에 대한 참조.</param>
		/// <param name="level">현재 수준</param>
		/// <returns>bool 참이거나 거짓. ture or false</returns>

		public event ParameterItemSetDelegator ReAssignPosition
		{
			add
			{
				ParameterItemSetDelegator handler = this.reAssignPositionHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.reAssignPositionHandler, updated, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				ParameterItemSetDelegator handler = this.reAssignPositionHandler;
				ParameterItemSetDelegator comparand;
				do
				{
					comparand = handler;
					ParameterItemSetDelegator updated = (ParameterItemSetDelegator)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ParameterItemSetDelegator>(ref this.reAssignPositionHandler, updated, comparand);
				}
				while (handler != comparand);
			}
		}

		/// <summary>
		/// 다단계 목록에서 폰트 대화상자에서 엔진으로 설정 정보를 요청/설정할 때 콜백하는 델리게이트
		/// </summary>
		/// <param name="dlgSet">엔진과 동기화 할 대화상자 설정에 대한 참조.</param>
		/// <param name="level">현재 수준</param>
		/// <returns>bool 참이거나 거짓. ture or false</returns>
		public delegate bool ShowFontDialogDelegator(ref HncParameterSet dlgSet, int level);

		public event ShowFontDialogDelegator ShowFontDialog
		{
			add
			{
				ShowFontDialogDelegator handler = this.showFontDialogHandler;
				ShowFontDialogDelegator comparand;
				do
				{
					comparand = handler;
					ShowFontDialogDelegator updated = (ShowFontDialogDelegator)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ShowFontDialogDelegator>(ref this.showFontDialogHandler, updated, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				ShowFontDialogDelegator handler = this.showFontDialogHandler;
				ShowFontDialogDelegator comparand;
				do
				{
					comparand = handler;
					ShowFontDialogDelegator updated = (ShowFontDialogDelegator)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<ShowFontDialogDelegator>(ref this.showFontDialogHandler, updated, comparand);
				}
				while (handler != comparand);
			}
		}

		/// <summary>
		/// 다단계 리스트 대화상자 설정 정보로 다단계 목록 엔진 설정 정보로 변환
		/// </summary>
		/// <returns>신규 MultiListItem인 TalretecParameterSet</returns>
		public event Func<HncParameterSet, HncParameterSet> ToEngineSet
		{
			add
			{
				Func<HncParameterSet, HncParameterSet> handler = this.toEngineSetHandler;
				Func<HncParameterSet, HncParameterSet> comparand;
				do
				{
					comparand = handler;
					Func<HncParameterSet, HncParameterSet> updated = (Func<HncParameterSet, HncParameterSet>)Delegate.Combine(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<Func<HncParameterSet, HncParameterSet>>(ref this.toEngineSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				Func<HncParameterSet, HncParameterSet> handler = this.toEngineSetHandler;
				Func<HncParameterSet, HncParameterSet> comparand;
				do
				{
					comparand = handler;
					Func<HncParameterSet, HncParameterSet> updated = (Func<HncParameterSet, HncParameterSet>)Delegate.Remove(comparand, value);
					handler = System.Threading.Interlocked.CompareExchange<Func<HncParameterSet, HncParameterSet>>(ref this.toEngineSetHandler, updated, comparand);
				}
				while (handler != comparand);
			}
		}

	}
	#endregion

}
