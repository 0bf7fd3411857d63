using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Actor;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using HwordAppModule;
using HncParameterSetModule;

namespace Hword.Actor
{
    /// <summary>
    /// 파라미터를 지원하는 컨트롤 계열을 처리하는 액터의 베이스 클래스다.
    /// </summary>
    internal abstract class HwordSelectEditableActor : HwordFrameActor
    {
        /// 명령어와 매개 변수를 결부시키기 위해서 사용하는 변수
        protected HwordAppModule.ParameterType ParameterType { get; set; }

        /// <summary>
        /// Runs the item picked in a selectable widget. Returns false when nothing can be resolved,
        /// and true once the indices are resolved, even if no action runs.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }

            ISelectEditable widget = (args.Sender as ISelectEditable);
            if (widget == null)
            {
                return false;
            }

            // -1 from OnGetGroupIndex means the widget id is not handled by this actor.
            int groupIndex = OnGetGroupIndex(widget.Id);
            if (groupIndex == -1)
            {
                return false;
            }

            int itemIndex = widget.SelectedIndex;
            if (itemIndex == -1)
            {
                return false;
            }

            // Subclasses may remap the indices here, before the parameter set and action id are
            // taken from them.
            OnModifyIndex(widget as Widget, widget.Id, ref groupIndex, ref itemIndex);
            HncParameterSet parameterSet = OnGetParameterSet(groupIndex, itemIndex);

            int actionId = OnGetActionId(groupIndex, itemIndex);
            if (actionId != -1)
            {
                if(parameterSet == null)
                {
                    activeFrame.ExecuteAction(actionId);
                }
                else
                {
                    // This method owns the parameter set and releases it right after execution.
                    // When no action id is found, the set is not disposed here.
                    activeFrame.ExecuteSetAction(actionId, parameterSet);
                    parameterSet.Dispose();
                    parameterSet = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 그룹 인덱스를 반환한다.
        /// </summary>
        /// <param name="id">엘리먼트 전역 아이디</param>
        protected virtual int OnGetGroupIndex(string id)
        {
            return 0;
        }

        /// <summary>
        /// 그룹 인덱스와 아이템 인덱스를 변경해주는 역할을한다.
        /// 현재 한글 스타일 목록에 보호문서스타일, 탑재된 테마 스타일 표시요구로 인해 추가된상황
        /// </summary>
        /// <param name="id">엘리먼트 전역 아이디</param>
        protected virtual void OnModifyIndex(Widget sender, string id, ref int groupIndex, ref int itemIndex)
        {
            // 해당 컨트롤에서 처리
        }

        /// <summary>
        /// 선택한 아이템의 매개 변수를 반환한다.
        /// </summary>
        /// <param name="groupIndex">선택한 그룹 인덱스</param>
        /// <param name="itemIndex">선택한 아이템 인덱스</param>
        protected virtual HncParameterSetModule.HncParameterSet OnGetParameterSet(int groupIndex, int itemIndex)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return null;
            }
            return uiHelper.GetParameterSet(this.ParameterType, groupIndex, itemIndex);

        }

        /// <summary>
        /// 선택한 아이템의 액션 ID를 반환한다.
        /// </summary>
        /// <param name="groupIndex">선택한 그룹 인덱스</param>
        /// <param name="itemIndex">선택한 아이템 인덱스</param>
        protected virtual int OnGetActionId(int groupIndex, int itemIndex)
        {
            if (itemIndex == -1)
            {
                return -1;
            }

            return ActionId;
        }

        /// <summary>
        /// 새로운 액션 아이디 생성해 도큠트 모듈에서 Action을 수행하도록 한다.
        /// </summary>
        protected virtual bool OnRunGroupItem(RunEventArgs args, int nCtrlID)
        {
            if (args == null)
            {
                return false;
            }

            HwordFrame activeFrame = HwordFrameManager.Instance.ActiveFrame;
            if (activeFrame == null)
            {
                return false;
            }

            ISelectEditable widget = (args.Sender as ISelectEditable);
            if (widget == null)
            {
                return false;
            }

            int groupIndex = OnGetGroupIndex(widget.Id);
            if (groupIndex == -1)
            {
                return false;
            }

            int itemIndex = widget.SelectedIndex;
            if (itemIndex == -1)
            {
                return false;
            }

            OnModifyIndex(widget as Widget, widget.Id, ref groupIndex, ref itemIndex);
            bool isOK = HwordFrameWidgetEventHandleHelper.OnGroupItemSelected(activeFrame.FrameProxy, nCtrlID, groupIndex, itemIndex/*세부 구분 값*/);

            return isOK;
        }

    }
}
