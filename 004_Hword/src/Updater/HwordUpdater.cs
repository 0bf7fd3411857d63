/*
 * Base updater for widgets. Update derives a widget's enabled state, checked state and visibility
 * from the active frame's document, the command's extended flags and action-manager queries, then
 * calls virtual hooks that subclasses override. Control runs PreUpdateUI as a flag filter, then a
 * no-document branch, then IsEnabled (engine check, PreEnabled rules, OnIsEnabled, action
 * manager), then OnUpdate only while the active view is active, and finally OnVisible. ActionID is
 * instance state written at the start of each Update and read later by the button and check
 * helpers.
 */
using Microsoft.Win32;
using System.Windows;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HwordAppModule;

namespace Hword.Updater
{
    internal class HwordUpdater : IUpdater
    {
        /// <summary>
        /// Holds the action id of the widget's HwordCommand, or 0 when the command is of another
        /// type; it reflects whichever Update call ran last.
        /// </summary>
        protected int ActionID { get; set; }

        public void Update(Widget widget, int flag)
        {
            if (widget == null)
                return;

            HwordCommand cmd = null;

            // Only widgets bound to an HwordCommand go through the flag filter; when it rejects,
            // Update returns before touching enabled state or visibility.
            if (widget.CommandRef is HwordCommand)
            {
                cmd = widget.CommandRef as HwordCommand;
                ActionID = cmd.ActionId;

                if (PreUpdateUI(widget, flag) == false)
                    return;
            }
            else
            {
                ActionID = 0;
            }

            // 기본적으로 활성화한다.
            widget.IsEnabled = true;

            // With no document, enabled state comes from the command's extended flags alone, and
            // only OnVisible and ForcedUpdate run; OnUpdate is skipped.
            HwordAppModule.HwordDocProxy docproxy = HwordFrameManager.Instance.ActiveFrame.Document;

            if (docproxy == null)
            {
                if (cmd != null)
                {
                    // The two masks AND to 0x00000040, so only that bit decides: flags 0x40 enable
                    // the widget, while flags 0x20000000 alone disable it.
                    if ((cmd.ActorFlagsEx & 0xDFFFFFFF & 0x20000040) != 0)
                        widget.IsEnabled = true;
                    else
                        widget.IsEnabled = false;
                }
                else
                {
                    widget.IsEnabled = false;
                }

                OnVisible(widget);
                ForcedUpdate(widget);
                return;
            }

            // A disabled command also loses its checked mark or list selection, and OnUpdate is
            // not called, so action-manager state is never applied in this branch.
            if (IsEnabled(cmd) == false)
            {
                if (widget!=null)
                    widget.IsEnabled = false;

                UnselectWidget(widget);

                OnVisible(widget);
                ForcedUpdate(widget);
                return;
            }

            if (HwordFrameManager.Instance.ActiveFrame.FrameProxy.IsActiveView())
            {
                // 메뉴가 활성화되어있을 때는 위젯 업데이터 호출을 하지 않음으로 메뉴가 닫히는 현상을 방지시킴.
                OnUpdate(widget, flag);

                // An enabled widget re-enables its parent and grandparent so it is not left inside
                // a disabled container; containers higher up are left alone.
                if (widget.IsEnabled && widget.Parent != null)
                {
                    if (!widget.Parent.IsEnabled)
                        widget.Parent.IsEnabled = true;
                    if (widget.Parent.Parent != null && !widget.Parent.Parent.IsEnabled)
                        widget.Parent.Parent.IsEnabled = true;
                }
            }
            else
            {
                widget.IsEnabled = false;
            }
            
            // OnVisible runs last, after every enabled-state decision, so subclasses can still
            // override IsEnabled there, as the license checks in the launcher updaters do.
            OnVisible(widget);
        }

        /// <summary>
        /// OnUpdate를 무시할수 있는 상황(닫기 또는 새문서열기 버튼 클릭, 상태바 Enable/Disable, 스페이스 바 연결 끊김) 일때 반드시 호출 되야하는 Update()
        /// </summary>
        protected virtual void ForcedUpdate(Widget widget)
        {

        }

        /// <summary>
        /// By default only Button and Check widgets get action-manager state; other widget types
        /// keep what Update set.
        /// </summary>
        protected virtual void OnUpdate(Widget widget, int flag)
        {
            Button button = widget as Button;
            if (button != null)
                _OnUpdateButton(button);

            Check checkButton = widget as Check;
            if (checkButton != null)
                _OnUpdateCheck(checkButton);
        }

        /// <summary>
        /// Applies flag-driven vetoes, where a flag counts as set only when all of its bits are
        /// present in ActorFlagsEx. While the document is protected, the only test is whether the
        /// command carries HWPMARKER_ALWAYS_ENABLE. Otherwise some flags opt a command out of a
        /// rule (license expiry, edit authority) and others opt it into one (online-service
        /// restriction, DRM counters, OLE server mode). Each test can only return false.
        /// </summary>
        protected bool PreEnabled(HwordCommand command)
        {
            HwordAppModule.HwordMarkerProxy marker = HwordFrameManager.Instance.ActiveFrame.Marker;

            if (true == marker.GetStatusManagerProxy().GetDocPropertiesSetHandlerProxy().IsDocumentProtectionState())
            {
                // Under protection, a command without HWPMARKER_ALWAYS_ENABLE is disabled, and
                // none of the checks below are reached.
                if ((uint)(CommandFlagsEx.HWPMARKER_ALWAYS_ENABLE) != (command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPMARKER_ALWAYS_ENABLE)))
                {
                    return false;
                }
            }
            else
            {
                // An expired license disables every command except those carrying
                // HWPDOCUMENT_IGNORE_LICENSE_EXPRIED.
                if (((uint)CommandFlagsEx.HWPDOCUMENT_IGNORE_LICENSE_EXPRIED != (uint)(command.ActorFlagsEx & (uint)CommandFlagsEx.HWPDOCUMENT_IGNORE_LICENSE_EXPRIED)) &&
                    HwordApp.Instance.EngineProxy.IsLicenseExpired() == true)
                {
                    return false;
                }

                // The flag opts a command in: it is disabled only when both this flag is set and
                // the DisableOnlineService option is on.
                if (((uint)CommandFlagsEx.HWPMARKER_ENABLE_IN_MANAGEMENT_RESTRICTION_MODE == (uint)(command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPMARKER_ENABLE_IN_MANAGEMENT_RESTRICTION_MODE))) &&
                    ((Framework)(HwordApp.Framework)).IsOption("DisableOnlineService"))
                {
                    return false;
                }

                // Unless the command ignores edit authority, it needs DRM edit authority and a
                // document that is not read-only.
                if ((uint)(CommandFlagsEx.HWPDOCUMENT_IGNORE_EDIT_AUTHORITY) !=
                    ((uint)(command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPDOCUMENT_IGNORE_EDIT_AUTHORITY))))
                {
                    if (HwordDefine.DRM.HWORDDOC_IS_EDIT_AUTHORITY(HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority())==false
                        || HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode() == true)
                    {
                        return false;
                    }
                }
                
                // Both counter-DRM flags below apply the same test, requiring DRM edit authority.
                if ((uint)(CommandFlagsEx.HWPDOCUMENT_ENABLE_COUNTER_DRM) ==
                    ((uint)(command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPDOCUMENT_ENABLE_COUNTER_DRM))))
                {
                    if (HwordDefine.DRM.HWORDDOC_IS_EDIT_AUTHORITY(HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority()) == false)
                    {
                        return false;
                    }
                }

                if ((uint)(CommandFlagsEx.HWPDOCUMENT_ENABLE_COUNTER_DRM_ONLY_ON_PRINTSET) ==
                    ((uint)(command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPDOCUMENT_ENABLE_COUNTER_DRM_ONLY_ON_PRINTSET))))
                {
                    if (HwordDefine.DRM.HWORDDOC_IS_EDIT_AUTHORITY(HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority()) == false)
                    {
                        return false;
                    }
                }

                // A command carrying this flag is disabled while the frame runs in OLE server
                // mode.
                if ((uint)(CommandFlagsEx.HWPMARKER_IGNORE_OLE_SERVER_MODE) ==
                    ((uint)(command.ActorFlagsEx & (uint)(CommandFlagsEx.HWPMARKER_IGNORE_OLE_SERVER_MODE))))
                {
                    if (HwordFrameManager.Instance.ActiveFrame.IsOleServerMode() == true)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure: the engine's CheckActionEnable, then
        /// PreEnabled, then the subclass hook OnIsEnabled, then the action manager. A null command
        /// skips every command check and depends only on OnIsEnabled. Action ids that are not
        /// positive, or that are unknown to the action manager, count as enabled.
        /// </summary>
        public virtual bool IsEnabled(HwordCommand command)
        {
            if (command != null && command.ActionId > 0 && HwordApp.Instance.EngineProxy.CheckActionEnable(command.ActionId) == false)
                return false;

            if (command != null && PreEnabled(command) == false)
                return false;

            if (OnIsEnabled() == false)
                return false;

            if (command != null)
            {
                if (command.ActionId <= 0)
                    return true;

                if (HwordAppModule.HwordActionManager.GetInstance().IsExitsAction(command.ActionId) == false)
                    return true;

                bool bFlag = true;

                bFlag = HwordAppModule.HwordActionManager.GetInstance().IsEnabledAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(), HwordFrameManager.Instance.ActiveFrame.Document, command.ActionId);

                if (bFlag == false)
                    return false;
            }

            return true;
        }

        protected virtual bool OnIsEnabled()
        {
            return true;
        }

        protected virtual void OnVisible(Widget widget)
        {
        }

        /// <summary>
        /// When ActionID is positive and UpdateAction reports success, its outputs set both checked
        /// and enabled state; otherwise only enabled is set, from OnIsEnabled, and the checked
        /// state is kept.
        /// </summary>
        void _OnUpdateButton(Button button)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            bool enable = false;
            bool check = false;

            if (ActionID > 0 && HwordAppModule.HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),HwordFrameManager.Instance.ActiveFrame.Document, ActionID, ref enable, ref check))
            {
                button.IsChecked = check;
                button.IsEnabled = enable;
            }
            else
            {
                button.IsEnabled = OnIsEnabled();
            }
        }

        void _OnUpdateCheck(Check checkButton)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            bool enable = false;
            // The current checked state is passed by ref, so it is kept unless UpdateAction writes
            // a new one.
            bool check = (bool)checkButton.IsChecked;

            if (ActionID > 0 && (HwordAppModule.HwordActionManager.GetInstance().UpdateAction(HwordFrameManager.Instance.ActiveFrame.Marker, HwordFrameManager.Instance.ActiveFrame.ActiveView.GetViewProxy(),HwordFrameManager.Instance.ActiveFrame.Document, ActionID, ref enable, ref check)))
            {
                checkButton.IsChecked = check;
                checkButton.IsEnabled = enable;
            }
            else
            {
                checkButton.IsEnabled = OnIsEnabled();
            }
        }

        /// <summary>
        /// Passes only when the command's update flag matches and a frame is active; as a side
        /// effect it enables the widget.
        /// </summary>
        bool PreUpdateUI(Widget widget, int flag)
        {
            if (widget == null)
                return false;

            HwordCommand cmd = widget.CommandRef as HwordCommand;

            if (cmd == null)
                return false;

            if (IsUpdaterRun(flag, cmd.UpdateFlag) == false)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return false;

            bool run = true;

            widget.IsEnabled = run;

            return run;
        }

        /// <summary>
        /// Clears a checked button or a list selection (index -1); other widget types are left
        /// unchanged.
        /// </summary>
        void UnselectWidget(Widget widget)
        {
            if (widget == null)
                return;

            Button button = widget as Button;
            if (button != null)
            {
                if (button.IsChecked == true)
                    button.IsChecked = false;
                return;
            }

            List list = widget as List;
            if (list != null)
            {
                list.SelectedIndex = -1;
                return;
            }
        }

        /// <summary>
        /// Always passes every updater; otherwise any shared bit is enough. For example, flag 0x4
        /// runs a command whose UpdateFlag is 0x6 but skips one whose UpdateFlag is 0x2.
        /// </summary>
        bool IsUpdaterRun(int flag, int checkFlag)
        {
            if (flag == WidgetUpdaterFlag.Always)
                return true;

            if ((flag & checkFlag) != 0)
                return true;

            return false;
        }
    }
}
