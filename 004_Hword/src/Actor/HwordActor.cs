using HncParameterSetModule;
using Hnc.Controls.Widgets;
using Hncs = Hnc.Controls;
using HwordAppModules = HwordAppModule;
using System;
using global::Hnc.Controls;
using global::Hnc.Controls.Views;
using global::Hnc.Office.Dlg;
using global::Hnc.Office.Util;
using global::HwordAppModule;

namespace Hword.Actor {
    /// <summary>
    /// Actor접근자 기본 관계 설정
    /// </summary>
    class HwordActor : IHwordActor {
        /// <summary>
        /// Public entry point that runs the full disposal path; nothing is left for a finalizer to
        /// release.
        /// </summary>
        public void Dispose() {
            Dispose(true);
        }

        /// <summary>
        /// Idempotent: a second call returns at once, so the Action is disposed at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if (disposed) {
                return;
            }

            if (disposing) {
                if (Action != null) {
                    Action.Dispose();
                    Action = null;
                }
            }
            disposed = true;
        }

        /// <summary>
        /// ActorBase 생성자
        /// </summary>
        public HwordActor() {
            // Init has not run yet, so GetDefault, Modify and Execute all refuse to work until
            // OnInit succeeds.
            IsInit = false;
            ActionId = -1;
            SetId = -1;
            Action = null;
        }

        /// <summary>
        /// Actor 실행 정책 결정.
        /// </summary>
        /// <returns></returns>
        protected virtual Hnc.Controls.Views.FrameWindow.UpdatePriority OnGetUpdatePriority() {
            return Hnc.Controls.Views.FrameWindow.UpdatePriority.None;
        }

        /// <summary>
        /// 실행함수.
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public virtual bool Run(Hnc.Controls.RunEventArgs args) {
            // GENERAL CHECK - COMMAND
            if (args.Command == null && (!(args.Command is HwordCommand))) {
                // This condition is true only when Command is null, so a non-null command of
                // another type gets through here and fails at the cast further down.
                return false;
            }

            // INIT
            if (!Init(args.Command as HwordCommand)) {
                // Init is cached via IsInit, so the action is created on the first run only.
                return false;
            }

            if (Action == null) {
                // An actor whose ActionId is not positive never gets an Action, so Run always
                // stops here for it.
                return false;
            }

            // CHECK - ENABLED
            if (!IsEnabled(args.Command as HwordCommand)) {
                return false;
            }

            // Runs only after the enabled check, so a disabled command never reaches the DRM
            // check.
            if (!HwordApp.ControlEngine.FrameSite.CheckDRMExecute(args.Command, null)) {
                return false;
            }

            HwordCommand command = (HwordCommand)args.Command;

            // GET - ParameterSet
            HncParameterSet set = null;
            if (Action != null && HwordActionManager.GetInstance().HasParam(ActionId)) {
                // The set is built only when the action manager says this action takes parameters;
                // otherwise a null set goes on to Modify and Execute.
                set = new HncParameterSet(Action.GetSetId());
                if (!GetDefault(ref set)) {
                    if (set != null) {
                        // A set that failed to get its defaults is disposed here, because it is
                        // never handed on.
                        set.Dispose();
                    }
                    return false;
                }
            }

            if (command.ActorFlag == ActorFlag.Normal) {
                if (HwordFrameManager.Instance.ActiveFrame.ActiveView != null) {
                    // Normal commands reset the mouse mode before any dialog opens, so a pending
                    // marker mode does not stay active.
                    HwordFrameManager.Instance.ActiveFrame.ActiveView.GetMarkerProxy().SetMouseMode(HwordAppModule.MouseHandlerType.NORMAL);
                }
            }

            // MODIFY - Show Modal Dlg
            if (Modify(ref set) == 0) {
                // Modify returning 0 means the user cancelled or the dialog failed; the engine is
                // not called.
                if (set != null) {
                    set.Dispose();
                }

                return false;
            }

            // EXECUTE - 실행 요청
            bool result = Execute(set);

            // Run owns the set and disposes it after Execute, so OnExecute must not keep a
            // reference to it.
            if (set != null) {
                set.Dispose();
            }


            #region 실행이 여러번 되는 Engine Command가 되기 때문에 마지막 탭의 SelectTab 만 호출 하도록 한다..

            // 실행이 된 명령은 부모 명령이 계속해서 실행 될 수 있지만
            // 탭이 이동이 되지 않도록 하는 정책.

            if (command.ActorFlag == ActorFlag.ProhibitUpdateActiveTab) {
                // The flag stops the tab from moving while a parent command keeps running.
                HwordFrameManager.Instance.ActiveFrame.NoneMoveActiveTab = true;
            }


            // 실행이 여러번 되는 Update 정책을 따르지 않도록 한다.
            if (HwordFrameManager.Instance.ActiveFrame.IsNotSetFocusMainView) {
                // When the frame asks for no main-view focus, both the update and the focus steps
                // are skipped.
                return result;
            }


            // 실행이 여러번 되는 UPDATE 및 포커스가 한번만 되도록 하는 정책.
            if (command.ActorFlag != ActorFlag.ProhibitUpdateAndFocus) {

                // 3. UpdateX
                if (result) {
                    // The view is refreshed only after a successful execute.
                    HwordFrameManager.Instance.ActiveFrame.Update(4,
                                                                    Hnc.Controls.Views.FrameWindow.UpdatePriority.None);
                }

                // 4. focus set
                if (command.ActorFlag == ActorFlag.ProhibitSetFocus || (args.Sender is Spin) || (args.Sender is Slider)) {
                    // Spin and Slider keep focus so the user can keep adjusting the value.
                    return result;
                }

                if (args.Sender is Tab) {
                    // Focus is deferred for a Tab sender so that the tab's own click handling
                    // finishes first.
                    System.Windows.Application.Current.Dispatcher.BeginInvoke(
                         new System.Action(() => {
                             HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();
                         }), System.Windows.Threading.DispatcherPriority.Normal, null);
                }

                // "Previous" command types leave focus where it is.
                if (!CommandTypeUtil.IsPrevious(args.CommandType)) {
                    HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();
                }
            }

            #endregion

            return result;
        }

        /// <summary>
        /// 매번 실행마다 실행되지 않도록 초기화 코드 필요함.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public bool Init(HwordCommand command) {
            // A null command is rejected before the virtual OnInit is called.
            if (command == null) {
                return false;
            }

            return OnInit(command);
        }


        /// <summary>
        /// Engine에서 넘어가는 값을 변형해야함.
        /// 예를 들어 Engine에서 넘어온 리스트 값을 Dlg 에서 사용하도록 배열을 변형해야함.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public bool GetDefault(ref HncParameterSet set) {
            // Defaults can be read only after Init has succeeded.
            if (!IsInit) {
                return false;
            }

            return OnGetDefault(ref set);
        }

        /// <summary>
        /// Modal Dlg 가 있는 경우 Dlg 띄우는 코드.
        /// </summary>
        /// <param name="set">Dlg에서 설정할 set.</param>
        /// <returns></returns>
        public int Modify(ref HncParameterSet set) {
            // Returns 0 when Init has not run, which Run treats as a cancel.
            if (!IsInit) {
                return 0;
            }

            return OnModify(ref set);
        }

        /// <summary>
        /// 실제 엔진에 실행하도록 요청.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        public bool Execute(HncParameterSet set) {
            // Execution is refused until Init has succeeded.
            if (!IsInit) {
                return false;
            }

            return OnExecute(set);
        }



        /// <summary>
        /// Actor를 초기화 함.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        protected virtual bool OnInit(HwordCommand command) {
            if (command == null) {
                return false;
            }

            // Init already ran, so the existing Action is reused rather than created again.
            if (IsInit) {
                return true;
            }

            ActionId = OnGetActionId(command);
            SetId = command.ParameterSetId;

            // An ActionId of 0 or -1 means no engine action; IsInit is still set to true.
            if (ActionId > 0) {
                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null) {
                    return false;
                }

                // The action comes from the active frame, so a missing frame fails Init.
                HncParameterSetModule.HncAction action = frame.CreateAction(ActionId);
                if (action == null) {
                    return false;
                }

                Action = action;
            }

            IsInit = true;
            return true;
        }

        /// <summary>
        /// Actor의 Action ID를 Customizing 할 때 사용.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        protected virtual int OnGetActionId(HwordCommand command) {
            return command.ActionId;
        }

        /// <summary>
        /// Set에 대한 Default값을 설정 할 때 사용.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        protected virtual bool OnGetDefault(ref HncParameterSet set) {
            // Assumes Action is not null; Run reaches this point only once an Action exists.
            return Action.GetDefault(set);
        }

        /// <summary>
        /// Set을 Customizing 할 때 사용.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        protected virtual int OnModify(ref HncParameterSet set) {
            // Returns 1, meaning "proceed", so actors with no dialog go straight to Execute.
            return 1;
        }

        /// <summary>
        /// 실행부.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        protected virtual bool OnExecute(HncParameterSet set) {
            if (Action == null) {
                return false;
            }

            // The result decides whether Run refreshes the view.
            bool res = Action.Execute(set);
            return res;
        }

        /// <summary>
        /// Actor가 실행 가능한지 검사.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        bool IsEnabled(HwordCommand command) {
            if (command == null) {
                // A null command counts as enabled; only the command's own flag can disable it.
                return true;
            } else {
                return command.IsEnabled;
            }
        }

        protected bool IsInit { get; set; }
        protected int ActionId { get; set; }
        protected int SetId { get; set; }
        protected HncParameterSetModule.HncAction Action { get; set; }

        bool disposed;

        /// <summary>
        /// Item ids of the engine's file save set that the password dialog fills: the document
        /// password and its repeat.
        /// </summary>
        public enum FileSave_Params
        {
            DOC_PASSWD,
            REPEAT_PASSWORD,
        }
    }

}
