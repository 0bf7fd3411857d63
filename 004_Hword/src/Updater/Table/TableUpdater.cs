using Hnc.Controls.Widgets;
using HwordAppModule;
using HncParameterSetModule;
using Hnc.Office.Util;

using static Hnc.Controls.AttrType;
using Hnc.Controls;

namespace Hword.Updater.Table
{
	/// <summary>
	/// 표 머리글 행
	/// </summary>
	class TableHeaderRowUpdater : Updater.HwordCheckableUpdater	{}

	/// <summary>
	/// 표 머리글 열
	/// </summary>
	class TableHeaderColUpdater : Updater.HwordCheckableUpdater { }

	/// <summary>
	/// 표 마지막 행
	/// </summary>
	class TableLastRowUpdater : Updater.HwordCheckableUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			base.OnUpdate(widget, flag);

			// The check cast and the active frame lookup have no effect; the state comes entirely
			// from the base checkable updater.
			Check check = widget as Check;
			if (null != check)
			{
				HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			}
		}
	}
	
	/// <summary>
	/// 표 마지막 열
	/// </summary>
	class TableLastColUpdater : Updater.HwordCheckableUpdater { }

	/// <summary>
	/// 표 줄 행
	/// </summary>
	class TableLineRowUpdater : Updater.HwordCheckableUpdater { }

	/// <summary>
	/// 표 줄 열
	/// </summary>
	class TableLineColUpdater : Updater.HwordCheckableUpdater { }

	/// <summary>
	/// 표 테두리 색 자동
	/// </summary>
	class TableBorderColorAutoUpdater : Updater.HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			Button button = widget as Button;
			HwordUIHelper helper = HwordFrame.GetUIHelper();
			if (null == helper)
				return;
            // The -1 arguments are passed through unchanged to the helper.
            HncParameterSet param = helper.GetParameterSet(ParameterType.PRM_TABLE_BORDERCOLOR,-1,-1);
			Hnc.Controls.Widgets.ColorInfo color = param.ToColorInfo();
			if (null != button)
			{
				// A null color is taken to mean automatic, so the button is checked exactly when
				// no explicit border color is set.
				if ( null == color )
				{
					button.IsChecked = true;
				}
				else
				{
					button.IsChecked = false;
				}
			}
		}
	}

	/// <summary>
	/// 표 칸 음영(채우기)
	/// </summary>
	class TableFillColorButtonUpdater : Updater.HwordUpdater { }

	/// <summary>
	/// 표 테두리 스타일
	/// </summary>
	class TableBorderStyleButtonUpdater : Updater.HwordUpdater	{}

	/// <summary>
	/// TableCellWidthUpdater
	/// </summary>
	class ModifyCellWidthUpdater : Updater.HwordNumberEditableUpdater {}

	/// <summary>
	/// ModifyCellHeightUpdater
	/// </summary>
	class ModifyCellHeightUpdater : Updater.HwordNumberEditableUpdater {}	

	/// <summary>
	/// 표 스타일
	/// </summary>
	class TableStyleListUpdater : Updater.HwordListOwnerDrawUpdater
	{
		public TableStyleListUpdater()
		{
			// Fixed thumbnail size, in the units the owner-draw base uses, for each table style
			// preview.
			this.ImageWidth = 56;
			this.ImageHeight = 41;
		}

		/// <summary>
		/// 위젯에 그 내용을 업데이트 하도록 호출된다
		/// </summary>
		/// <param name="widget">위젯</param>
		/// <param name="flag">강제 갱신 여부</param>
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return;

			base.OnUpdate(widget, flag);
		}

		/// <summary>
		/// Set by OnGetGroupIndex and read by OnGetSelectedIndex, so the group index must be
		/// queried first or the selection may be stale. It stays -1 when no helper exists.
		/// </summary>
		protected int currentIndex = -1;

		/// <summary>
		/// GridOwnerDraw 타입의 위젯을 위한 핸들러 - 현재 그룹번호를 리턴한다.
		/// </summary>
		/// <param name="id">위젯의 id</param>
		/// <returns></returns>
		protected override int OnGetGroupIndex(string id)
		{
			// Reset first so a missing helper gives -1, no selection, rather than the previous
			// group's index.
			currentIndex = -1;

			int groupIndex = 0;
			// Any id other than IDC_General maps to group 1.
			if (id == "IDC_General")
				groupIndex = 0;
			else
				groupIndex = 1;

			HwordUIHelper helper = HwordFrame.GetUIHelper();
			if (null == helper)
				return groupIndex;

			currentIndex = helper.GetCurTableStyleIndex(groupIndex);
			
			return groupIndex;
		}

		/// <summary>
		/// 업데이트
		/// </summary>
		/// <param name="widget">위젯</param>
		protected override void ForcedUpdate(Widget widget)
		{
			// Forced updates pass -1 as the flag, unlike the login updater, which passes 0.
			OnUpdate(widget, -1);
		}

		/// <summary>
		/// 아이템의 개수를 리턴한다
		/// </summary>
		/// <param name="id">위젯 ID</param>
		/// <returns></returns>
		protected override int OnGetItemCount(string id)
		{
			// Counts are fixed: 2 items for IDC_General and 36 for every other list, independent
			// of the document.
			if (id == "IDC_General")
				return 2;
			else
				return 36;
		}

		/// <summary>
		/// 실제로 선택된 아이템의 인덱스를 리턴한다
		/// </summary>
		/// <param name="id">위젯 ID</param>
		/// <returns></returns>
		protected override int OnGetSelectedIndex(string id)
		{
			return currentIndex;
		}

		/// <summary>
		/// New 아이템에 대해서 OwnerDraw 이미지 클리어 여부를 리턴한다.
		/// </summary>
		/// <returns></returns>
		protected override bool IsOwnerDrawItemClear()
		{
			return false;
		}
	}

	/// <summary>
	/// 표 삽입 버튼
	/// </summary>
	class InsertTablePresetButtonUpdater : Updater.HwordUpdater
	{
		protected override void OnUpdate(Widget widget, int flag)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return;
			// OnUpdate sets the enabled state both ways from CanInsertTable. The math, selection
			// and content control checks live separately in OnIsEnabled.
			if (activeFrame.Marker.CanInsertTable())
			{
				widget.IsEnabled = true;
			}
			else
			{
				widget.IsEnabled = false;
			}
			
		}

		protected override bool OnIsEnabled()
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return false;
			HwordMarkerProxy marker = activeFrame.Marker;
			if ( null == marker)
				return false;

			// 수식 영역내에서는 표 삽입 막기.
			if (marker.IsInMathContainer())
				return false;
			if (marker.IsOnlyMathSelection())
				return false;
            // Content controls that do not allow editing also block table insertion.
            if (false == marker.CanEditContentControl())
                return false;				

			return true;
		}
	}

	/// <summary>
	/// 표 삽입 리스트 
	/// </summary>
	class InsertTablePresetListUpdater : Updater.HwordListOwnerDrawUpdater
	{
		public InsertTablePresetListUpdater()
		{
			// A single large preview image for the table preset grid.
			this.ImageWidth = 358;
			this.ImageHeight = 208;
		}

		/// <summary>
		/// 위젯에 그 내용을 업데이트 하도록 호출된다
		/// </summary>
		/// <param name="widget">위젯</param>
		/// <param name="flag">강제 갱신 여부</param>
		protected override void OnUpdate(Widget widget, int flag)
		{
			base.OnUpdate(widget, flag);

		}

		/// <summary>
		/// 아이템의 개수를 리턴한다
		/// </summary>
		/// <param name="id">위젯 ID</param>
		/// <returns></returns>
		protected override int OnGetItemCount(string id)
		{
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return 0;

			// With no active frame the list is empty.
			return activeFrame.GetPresetItemCount(35/*표 삽입 리스트*/);
		}

	}
	
	/// <summary>
	/// 표 그리기 버튼
	/// </summary>
	class DrawTableUpdater : Updater.HwordUpdater
	{
		/// <summary>
		/// The base update runs first, then IsChecked always mirrors the draw state, so it clears
		/// when draw mode ends.
		/// </summary>
		protected override void OnUpdate(Widget widget, int flag)
		{
			base.OnUpdate(widget, flag);
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return;
			bool tableDrawState = activeFrame.Marker.IsTableDrawState();

			Button button = widget as Button;
			if (null != button)
			{
				if (tableDrawState == true)
				{
					button.IsChecked = true;
				}
				else
				{
					button.IsChecked = false;
				}
			}
		}
	}

	/// <summary>
	/// 표 지우개 버튼
	/// </summary>
	class EraseTableUpdater : Updater.HwordUpdater
	{
		/// <summary>
		/// Mirrors the erase state the same way the draw button mirrors the draw state.
		/// </summary>
		protected override void OnUpdate(Widget widget, int flag)
		{
			base.OnUpdate(widget, flag);
			HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
			if (null == activeFrame)
				return;
			bool tableDeleteState = activeFrame.Marker.IsTableDeleteState();

			Button button = widget as Button;
			if (null != button)
			{
				if (tableDeleteState == true)
				{
					button.IsChecked = true;
				}
				else
				{
					button.IsChecked = false;
				}
			}
		}
	}
}
