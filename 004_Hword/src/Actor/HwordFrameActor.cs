using System;

using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword.Actor;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using HwordAppModule;
using Slider = Hnc.Controls.Widgets.Slider;

namespace Hword.Actor
{
    internal class HwordFrameActor : IActor, IDisposable
    {
        /// 객체 초기화 여부
        protected bool IsInit { get; set; }

        /// 실행 명령 ID
        protected int ActionId { get; set; }
        /// 매개 변수 그룹 ID
        protected int SetId { get; set; }

        /// Toast
        protected string Toast { get; set; }

        /// <summary>
        /// 명령 객체의 기능을 수행한다.
        /// </summary>
        /// <param name="args"></param>
        /// <returns>true: 성공, false: 실패</returns>
        public bool Run(RunEventArgs args)
        {
            // 명령 객체가 없으면 종료한다.
            if (args.Command == null && !(args.Command is HwordCommand))
            {
                return false;
            }

            // 객체 초기화가 정상적으로 이루어지지 않으면 실행하지 않는다.
            if (!Init(args.Command as HwordCommand))
            {
                return false;
            }

            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command))
            {
                return false;
            }

            if (!OnIsEnabled(args.Command as HwordCommand))
            {
                return false;
            }

            // Only target-taking actors reset the mouse handler, so any pending target-selection
            // mode ends before the action runs.
            if ((args.Command as HwordCommand).ActorFlag == ActorFlag.ActorWithTarget &&
				HwordFrameManager.Instance.ActiveFrame.ActiveView != null)
			{
                HwordFrameManager.Instance.ActiveFrame.ActiveView.GetMarkerProxy().SetMouseMode(MouseHandlerType.DefaultHandler);
            }

            Hnc.Controls.Views.FrameWindow frameWindow = HwordApp.ControlEngine.FrameSite.CurrentFrame;
            // The frame is captured before OnRun, because running the action may change or close
            // the current frame.
            bool bRun = OnRun(args);
            if (frameWindow != null)
            {
                // 런처가 표시되고 있을 때 특정 몇개의 명령을 제외하고 런처를 닫도록 한다.
                if (bRun && !(OnIsShowLauncher()) || args.Command.Actor == "RecentFileListActor")
                {
                    switch (args.Command.Actor)
                    {
                        case "TemplateDlgActor":
                        case "LauncherNewDocumentActor":
                        case "LauncherNetfficeOpenActor":
                        case "LauncherNetfficeSaveActor":
                        case "LauncherContentsDownloadActor":
                        case "LoadNetfficeDlgActor":
                        case "SaveNetfficeDlgActor":
                        case "LogInNetfficeActor":
                        case "NetfficeAccountDlgActor":
                        case "NewActor":
                            break;
                        // ExitActor returns false even on success, skipping toast, update and
                        // focus because the frame is going away.
                        case "ExitActor":
                            return false;
                        default:
                            if (frameWindow != null && frameWindow.Launcher != null)
                            {
                                frameWindow.Launcher.Close();
                            }
                            break;
                    }
                }
            }

            if (bRun)
            {
                if (!string.IsNullOrEmpty(Toast))
                {
                    HwordApp.Framework.Toast(Toast);
                }
            }

            // Every step below needs an active frame; after a close there may be none.
            if (HwordFrameManager.Instance.ActiveFrame == null)
            {
                return bRun;
            }

            // 팝업 다이얼로그 실행시 특정 동작을 하지 않도록 한 경우
            if (HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView)
            {
                return bRun;
            }

            // 업데이트와 본문 편집 포커스를 금지하는 명령
            if ((args.Command as HwordCommand).ActorFlag == ActorFlag.ProhibitUpdateAndFocus)
            {
                return bRun;
            }

            // 업데이트 함.
            if (bRun && (args.Command as HwordCommand).ActorFlag != ActorFlag.ProhibitUpdate)
            {
                HwordFrameManager.Instance.ActiveFrame.Update(4, OnGetUpdatePriority());
            }

            // 포커스 이동을 금지하는 명령인 경우 본문 편집 포커스로 이동하지 않음
            if ((args.Command as HwordCommand).ActorFlag == ActorFlag.ProhibitSetFocus)
            {
                return bRun;
            }

            // 회차 입력
            if (args.Sender is Spin)
            {
                return bRun;
            }

            // 회차 입력
            if (args.Sender is Slider)
            {
                return bRun;
            }

            // 탭 한 컨트롤의 경우 비동기식으로 동작시킨다.
            if (args.Sender is Tab)
            {
                // Focus is deferred for tabs so the tab switch finishes before focus moves. The
                // synchronous call below can still also run.
                Application.Current.Dispatcher.BeginInvoke(
                   new System.Action(() => {
                       HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();
                   }),
                   DispatcherPriority.Normal,
                   null);
            }

            // Commands of the "previous" type keep the current focus.
            if (!CommandTypeUtil.IsPrevious(args.CommandType))
            {
                HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();
            }
            return bRun;
        }

        /// <summary>
        /// 액터의 할당된 자원을 정리한다.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// 명령 객체를 초기화한다.
        /// </summary>
        /// <param name="command">HwordCommand</param>
        private bool Init(HwordCommand command)
        {
            if (command == null)
            {
                return false;
            }

            return OnInit(command);
        }

        /// <summary>
        /// 명령 객체를 초기화한다.
        /// </summary>
        /// <param name="command">HwordCommand</param>
        protected virtual bool OnInit(HwordCommand command)
        {
            if (command == null)
            {
                return false;
            }

            if (IsInit)
            {
                return true;
            }

            ActionId = command.ActionId;
            SetId = command.ParameterSetId;
            IsInit = true;

            return true;
        }

        /// <summary>
        /// 명령 객체의 기능을 수행한다.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        protected virtual bool OnRun(RunEventArgs args)
        {
            return false;
        }

        /// <summary>
        /// args.Command의 IsEnabled값을 확인하여 실행 가능한지 여부를 확인한다.
        /// (Hacient 소스와의 호환성을 위해서 존재함.)
        /// </summary>
        /// <param name="command"></param>
        protected virtual bool OnIsEnabled(HwordCommand command)
        {
            if (command == null)
            {
                return true;
            }

            return command.IsEnabled;
        }

        /// <summary>
        /// 런처가 표시될 수 있는지 여부를 확인한다.
        /// </summary>
        protected virtual bool OnIsShowLauncher()
        {
            return false;
        }

        /// <summary>
        /// 업데이트 우선순위를 반환한다.
        /// </summary>
        protected virtual FrameWindow.UpdatePriority OnGetUpdatePriority()
        {
            return FrameWindow.UpdatePriority.UpdatePriorityTask;
        }
    }
}
