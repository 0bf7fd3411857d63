/*
 * Drives a parameter set dialog inside the HwordActor run sequence. OnInit creates the dialog from
 * the command's dialog name and asks subclasses for an optional converter. OnGetDefault closes the
 * dialog if the engine defaults cannot be read. OnModify shows the dialog through OnPopup and then
 * closes a modal one. OnPopup gives the dialog the engine set, converted when a converter exists,
 * and on OK turns the dialog set back into the engine set that Execute receives. Modeless dialogs
 * are registered and shown without waiting, so OnModify returns 0 and Run stops before Execute.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HncParameterSetModule;
using System.Windows;
using Hncs = Hnc.Controls;
using HwordAppModules = HwordAppModule;

namespace Hword.Actor {
    /// <summary>
    /// Dlg를 실행하기 위한 Actor
    /// </summary>
    abstract class HwordDlgActor : HwordActor {
        /// <summary>
        /// Dlg가 modeless인지 modal인지 유무 반환.
        /// </summary>
        protected bool IsModeless {
            get {
                return isModeless;
            }

            set {
                isModeless = value;

                // Registration uses whatever Dlg holds at the moment of assignment. Dlg is
                // replaced by the dialog manager's result cast to ParameterSetDlg, which becomes
                // null if that result is not one.
                if (value) {
                    Dlg = HwordApp.ControlEngine.DlgManager.RegisterModeless(Dlg) as ParameterSetDlg;
                }
            }
        }

        /// <summary>
        /// OnModify 실행 후 Engine에서 넘어온 set.
        /// </summary>
        protected HncParameterSet EngineSet { get; set; }

        /// <summary>
        /// DlgActorBase 생성자
        /// </summary>
        protected HwordDlgActor() {
            ActionId = -1;
            SetId = -1;
            // Setting false skips registration, so no dialog needs to exist yet when the
            // constructor runs.
            IsModeless = false;
        }

        /// <summary>
        /// Dlg set의 기본 값을 세팅 함.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        protected override bool OnGetDefault(ref HncParameterSet set) {
            bool res = base.OnGetDefault(ref set);

            // When defaults fail, Run returns before OnModify, so a modal dialog created in OnInit
            // is closed and disposed here instead.
            if (res == false) {
                if ((Dlg != null) && (!Dlg.IsDisposed) && (!Dlg.IsModeless)) {
                    Dlg.Close();
                    Dlg.Dispose();
                }
            }

            return res;
        }

        /// <summary>
        /// Dlg를 가져와 set을 세팅함.
        /// </summary>
        /// <param name="set"></param>
        /// <returns></returns>
        protected override int OnModify(ref HncParameterSet set) {
            int nRes = OnPopup(ref set);
            
            // Modeless dialogs stay open. The IsDisposed check covers the modal case in which
            // OnPopup has already disposed Dlg.
            if ((Dlg != null) && (!Dlg.IsDisposed) && (!Dlg.IsModeless)) {
                Dlg.Close();
                Dlg.Dispose();
            }

            return nRes;
        }

        /// <summary>
        /// 실제 Dlg를 띄우는 함수.
        /// </summary>
        /// <param name="engineSet"></param>
        /// <returns></returns>
        protected virtual int OnPopup(ref HncParameterSet engineSet) {
            // A missing dialog returns 0, which makes Run stop before Execute.
            if (Dlg == null)
                return 0;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame.FrameWindow != null) {
                frame.FrameWindow.Engine.Framework.HideToolTip();
            }

            // engineSet is null when the action takes no parameters, because Run only creates a
            // set when HasParam is true. The dialog then gets an empty set with id 0, and nothing
            // is copied back.
            bool useset = true;
            if (engineSet == null) {
                useset = false;
            }

            // EngineSet keeps the reference passed in, taken before any conversion.
            this.EngineSet = engineSet;

            if (useset) {
                if (ParameterSetConverter == null) {
                    // Without a converter, the dialog works directly on the engine set object.
                    Dlg.Set = engineSet;
                }
                else {
                    // With a converter, the dialog gets a converted set and the engine set is
                    // disposed and nulled. Because engineSet is a ref parameter, Run's own
                    // variable becomes null too until OK assigns a new set.
                    Dlg.Set = ParameterSetConverter.ToDlgSet(engineSet);
                    if (engineSet != null) {
                        engineSet.Dispose();
                        engineSet = null;
                    }
                }
            }
            else {
                Dlg.Set = new HncParameterSet(0);
            }

            // Subclasses see the set exactly as the dialog will show it, which is the converted
            // one when a converter exists.
            OnUpdateDlgSet(Dlg.Set);

            // ParameterSet을 Dlg에서 Open 하기 전에 Format 을 세팅 함.
            if (HwordFrameManager.Instance.ActiveFrame.Marker != null) {
                HwordFrameManager.Instance.ActiveFrame.Marker.ApplyInsertedInputFormat();
            }


            int ret = 0;
            if (IsModeless) {
                // Show returns at once and ret stays 0, so Run ends before Execute.
                Dlg.Show();
            }
            else {
                // ShowDialog blocks. Only a true result gives 1; false or null leaves 0, so Run
                // disposes the set and skips Execute.
                bool? dr = Dlg.ShowDialog();

                if (dr.HasValue && dr.Value) {
                    ret = 1;
                    if (useset) {
                        if (ParameterSetConverter == null) {
                            // The dialog's set becomes the engine set, and Dlg.Set is cleared so
                            // the dialog no longer refers to the set now handed to Run.
                            engineSet = Dlg.Set;
                            Dlg.Set = null;
                        }
                        else {
                            // For ChartDataDlgActor, dialog item 2 comes back here as engine item
                            // 514.
                            engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);
                        }

                        OnUpdateEngineSet(engineSet);
                    }
                }

                // The converter and the dialog are both released after each modal showing, whether
                // the user pressed OK or cancelled.
                ParameterSetConverter = null;
                Dlg.Dispose();

                // Only an explicit cancel returns focus to the main view; a null result does not.
                if (dr.HasValue && !dr.Value) {
                    HwordFrameManager.Instance.ActiveFrame.SetFocusMainView();
                }
            }


            return ret;
        }


        /// <summary>
        /// Hook for adjusting the dialog set before the dialog is shown.
        /// </summary>
        protected virtual void OnUpdateDlgSet(HncParameterSet dlgSet) {
        }

        /// <summary>
        /// Dlg에서 받은 set을 EngineSet으로 갱신 함.
        /// </summary>
        /// <param name="engineSet"></param>
        protected virtual void OnUpdateEngineSet(HncParameterSet engineSet) {
        }

        /// <summary>
        /// HwordActor를 초기화 함.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        protected override bool OnInit(HwordCommand command) {
            // The IsInit check stops a second dialog and converter from being created on later
            // runs of the same actor.
            if (IsInit) {
                return true;
            }

            if (!base.OnInit(command)) {
                return false;
            }

            // Dlg 초기화.
            switch (command.DlgName) {
                // SpellingDlg is constructed directly with the frame engine, and every other name
                // goes through DlgFactory.
                case "SpellingDlg":
                    Dlg = new SpellingDlg((Hnc.Frame.FrameEngine)HwordApp.Instance.FrameEngine);
                    break;
                default:
                    DlgFactory factory = new DlgFactory(HwordApp.ControlEngine);
                    Dlg = factory.Create(command.DlgName);
                    break;
            }

            // Called after base.OnInit, so SetId already holds the command's ParameterSetId when
            // subclasses build converters.
            ParameterSetConverter = OnCreateParameterSetConverter();
            return true;
        }

        /// <summary>
        /// IParameterSetConverter 객체 생성자.
        /// </summary>
        /// <returns></returns>
        protected virtual IParameterSetConverter OnCreateParameterSetConverter() {
            return null;
        }

        protected ParameterSetDlg Dlg { get; set; }
        protected IParameterSetConverter ParameterSetConverter { get; set; }

        bool isModeless;
    }
}
