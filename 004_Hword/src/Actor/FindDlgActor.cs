/*
 * Drives the modeless find/replace dialog. OnInit picks the mode and either reuses an already open
 * dialog or wires the new one's find, replace and replace-all events back to this actor.
 * OnUpdateDlgSet seeds the dialog's parameter set, and the converter maps dialog items to engine
 * find/replace parameters. Each button handler converts the dialog's current set with that
 * converter, runs one engine action on the active frame and disposes it. The replaceMode property
 * carries the mode from OnInit into OnUpdateDlgSet.
 */
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hword.Dlg;
using HwordAppModule;
using HncParameterSetModule;
using System.Windows;

namespace Hword.Actor
{
    /// <summary>
    /// 찾기/바꾸기 대화상자를 나타내는 액션
    /// </summary>
    class FindDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Holds an int cast of FindDlg_Hword.ReplaceMode; OnInit sets it and OnUpdateDlgSet writes
        /// it into the dialog set.
        /// </summary>
        private int replaceMode
        {
            get;
            set;
        }
        // 액션 초기화
        protected override bool OnInit(HwordCommand command)
        {
            // IsInit is captured before base.OnInit runs, so the event wiring below happens only
            // when the actor was not yet initialized before this call.
            bool isInit = IsInit;

            // A command whose Actor is FindDlgActor opens in find mode, and any other command
            // reaching this actor gets replace mode.
            replaceMode = command != null && command.Actor == "FindDlgActor" ?
                (int)FindDlg_Hword.ReplaceMode.FIND : (int)FindDlg_Hword.ReplaceMode.REPLACE;

            //기존에 생성된 대화상자가 있다면 사용,대화상자 표시
            Dialog dialog = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName);
            // When a modeless dialog with this name is already open, its mode item is updated in
            // place and the dialog is shown again; returning false stops the normal creation path.
            if (dialog != null)
            {
                (dialog as FindDlg_Hword).Set.SetUInt((int)FindDlg_Hword.ItemId.ReplaceMode, 6, (uint)replaceMode);
                (dialog as FindDlg_Hword).ResetReplaceMode();
                dialog.Show();
                return false;
            }

            if (!base.OnInit(command))
                return false;
            
            if (!isInit)
            {
                IsModeless = true;
                (Dlg as FindDlg_Hword).EventHandlerOwner = this;
                (Dlg as FindDlg_Hword).ExecuteFind += FindDlgActor_ExecuteFind;
                (Dlg as FindDlg_Hword).ExecuteReplace += FindDlgActor_ExecuteReplace;
                (Dlg as FindDlg_Hword).ExecuteReplaceAll += FindDlgActor_ExecuteReplaceAll;

                bool isReadOnly = HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode();
                // Bit 2 of the DRM authority value marks edit permission: 6 & 2 = 2 allows
                // editing, while 4 & 2 = 0 does not.
                bool isReadOnlyEditMode = (HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority() & 2) == 2; //편집 권한 있는지 체크
                // Either a read-only document or missing edit permission overrides the mode chosen
                // above with 2.
                if (isReadOnly || !isReadOnlyEditMode)
                    replaceMode = 2; //읽기 상태일 때는 찾기만 허용함
            }
            return true;
        }

        // 대화상자 설정값 갱신
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            // Each update writes the current mode and clears both strings and the Start/End items,
            // so text from an earlier search is not carried into the set.
            dlgSet.SetUInt((int)FindDlg_Hword.ItemId.ReplaceMode, 6, (uint)replaceMode);
            dlgSet.SetString((int)FindDlg_Hword.ItemId.FindWhat, "");
            dlgSet.SetString((int)FindDlg_Hword.ItemId.ReplaceWith, "");

            dlgSet.SetUInt((int)FindDlg_Hword.ItemId.Start, 8, 0);
            dlgSet.SetUInt((int)FindDlg_Hword.ItemId.End, 8, 0);
        }

        // 파라미터셋 변환기 생성
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // Each Add pairs a dialog item id and type code with an engine parameter id and type
            // code; ToEngineSet in the button handlers builds the engine set from these pairs.
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add((int)FindDlg_Hword.ItemId.FindWhat, 1, (int)HWD_PARAMETER.HWD_FIND_REPLACE_FIND_WHAT, 1, false); // 찾을 문자열
            converter.Add((int)FindDlg_Hword.ItemId.ReplaceWith, 1, (int)HWD_PARAMETER.HWD_FIND_REPLACE_REPLACE_WITH, 1, false); // 바꿀 문자열
            converter.Add((int)FindDlg_Hword.ItemId.Start, 8, (int)HWD_PARAMETER.HWD_FIND_REPLACE_TARGET, 8, false); // 현 위치 처리 (시작, 끝) 
            converter.Add((int)FindDlg_Hword.ItemId.End, 8, (int)HWD_PARAMETER.HWD_FIND_REPLACE_DIRECTION, 8, false); // 찾기 방향 (전, 후)
            converter.Add((int)FindDlg_Hword.ItemId.ReplaceMode, 4, (int)HWD_PARAMETER.HWD_FIND_REPLACE_REPLACE_MODE, 4, false); // 바꾸기 모드
            converter.Add((int)FindDlg_Hword.ItemId.MatchWholeWord, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_MATCH_WHOLE_WORD, 32768, false); // 온전히 일치하는 단어만 찾음
            converter.Add((int)FindDlg_Hword.ItemId.MatchCase, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_MATCH_CASE, 32768, false); // 대소문자 구분
            converter.Add((int)FindDlg_Hword.ItemId.WithAutoCorrect, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_WITH_AUTO_CORRECT, 32768, false); // 자동 고침과 함께 찾기
            converter.Add((int)FindDlg_Hword.ItemId.WithRoma, 4, (int)HWD_PARAMETER.HWD_FIND_REPLACE_WITH_ROMA, 4, false); // 아라비아 숫자 변환
            converter.Add((int)FindDlg_Hword.ItemId.OnlyMadeAmendment, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_ONLY_MADE_AMENDMENT, 32768, false); // 작성 조판 부호 문서 대상 찾기
            converter.Add((int)FindDlg_Hword.ItemId.WithCharHanja, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_WITH_CHAR_HANJA, 32768, false); // 문자 혹은 한자 찾기
            converter.Add((int)FindDlg_Hword.ItemId.FromTreatyNo, 32768, (int)HWD_PARAMETER.HWD_FIND_REPLACE_FROM_TREATY_NO, 32768, false); // 한글 조사 문자열 처리
            converter.Add((int)FindDlg_Hword.ItemId.WithRomaNumeral, 4, (int)HWD_PARAMETER.HWD_FIND_REPLACE_WITH_GAA_TA, 4, false); // 가나다 변환

            return converter;
        }

        // 엔진 설정값 갱신
        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
        }

        // 찾기 버튼을 클릭할 때
        private void FindDlgActor_ExecuteFind(object sender, RoutedEventArgs e)
        {
            // The engine set is rebuilt from the dialog's live set on every click, so the latest
            // text and options are used, and the action is disposed right after one execution.
            HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);
            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)DramezaFrame.HWDACTIONCODE.HWDACTION_findandreplace_find);
            action.Execute(engineSet);
            action.Dispose();
        }

        // 바꾸기 버튼을 클릭할 때
        private void FindDlgActor_ExecuteReplace(object sender, RoutedEventArgs e)
        {
            // Permissions are checked again on each click because the modeless dialog can stay
            // open while the document's state changes; without permission the click does nothing.
            bool isReadOnly = HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode();
            bool isReadOnlyEditMode = (HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority() & 2) == 2; //편집 권한 있는지 체크
            if (isReadOnly || !isReadOnlyEditMode)
                return;

            HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);
            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)DramezaFrame.HWDACTIONCODE.HWDACTION_findandreplace_replace);
            // The action's result becomes the event's Handled value.
            e.Handled = action.Execute(engineSet);
            action.Dispose();
        }

        // 모두 바꾸기 버튼을 클릭할 때
        private void FindDlgActor_ExecuteReplaceAll(object sender, RoutedEventArgs e)
        {
            // Same permission gate as ExecuteReplace; without it the click returns before any
            // action is created.
            bool isReadOnly = HwordFrameManager.Instance.ActiveFrame.Document.GetReadOnlyMode();
            bool isReadOnlyEditMode = (HwordFrameManager.Instance.ActiveFrame.Document.GetDRMAuthority() & 2) == 2; //편집 권한 있는지 체크
            if (isReadOnly || !isReadOnlyEditMode)
                return;

            HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);
            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)DramezaFrame.HWDACTIONCODE.HWDACTION_findandreplace_replaceall);
            e.Handled = action.Execute(engineSet);
            action.Dispose();
        }
    }
}
