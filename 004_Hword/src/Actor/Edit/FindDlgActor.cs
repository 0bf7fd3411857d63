/*
 * Runs the modeless find and replace dialog. The first init wires the dialog's find, replace and
 * replace-all events to handlers here and picks a mode: find for the "FindDlgActor" command and
 * replace otherwise. It drops to read-only find when the document is read-only or lacks the
 * U_PRINT DRM right. A converter maps the dialog's Find_Replace_Mode items to StringSearch engine
 * keys. Each handler converts the current dialog set through it and runs the matching engine
 * action on the active frame.
 */
using System;
using System.Windows;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;

using Hword.Dlg;

using HncParameterSetModule;
using HwordAppModule;
using Hnc.Office.Dlg;

namespace Hword.Actor.Edit
{
    class FindDlgActor : HwordDlgActor
    {
        /// <summary>
        /// This item type is used on both the dialog and engine side for the last group of
        /// converter entries.
        /// </summary>
        private const uint ParameterSetItemType = 32768;

        /// <summary>
        /// Holds the mode sent to the dialog in OnUpdateDlgSet; it is assigned only during the
        /// first init.
        /// </summary>
        private int replaceMode
        {
            get;
            set;
        }

        protected override bool OnInit(HwordCommand command)
        {
            // IsInit is read before base.OnInit runs, so flag holds the state from before this
            // call's base initialisation.
            bool flag = IsInit;

            // If the modeless dialog already exists, it is shown again and init returns false, so
            // no second dialog is built.
            Dialog modelessDlg = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName) as Dialog;
            if (modelessDlg != null)
            {
                modelessDlg.Show();
                return false;
            }

            if(!base.OnInit(command))
            {
                return false;
            }

            // Handlers are attached only on the first init, so a later init does not subscribe
            // them twice.
            if (!flag)
            {
                IsModeless = true;
                (Dlg as FindDlg_Hword).EventHandlerOwner = this;
                (Dlg as FindDlg_Hword).ExecuteFind += new RoutedEventHandler(FindDlgActor_ExecuteFind);
                (Dlg as FindDlg_Hword).ExecuteReplace += new RoutedEventHandler(FindDlgActor_ExecuteReplace);
                (Dlg as FindDlg_Hword).ExecuteReplaceAll += new RoutedEventHandler(FindDlgActor_ExecuteReplaceAll);

                // A command whose Actor is exactly "FindDlgActor" opens in find mode; a command
                // naming any other actor opens in replace mode.
                replaceMode = ((command != null) && (command.Actor == "FindDlgActor")) ? (int)HwordDefine.FIND_REPLACE_MODE.FIND_REPLACE_MODE_FIND : (int)HwordDefine.FIND_REPLACE_MODE.FIND_REPLACE_MODE_REPLACE;

                HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
                if (frame == null)
                {
                    return false;
                }

                bool isReadOnly = frame.Document.GetReadOnlyMode();
                // The U_PRINT bit of the DRM authority is the test for replacing. Without it, or
                // in a read-only document, only read-only find is offered.
                bool isUserUseConvert = ((frame.Document.GetDRMAuthority() & (long)HwordDefine.DRM_AuthorityType.U_PRINT) == (long)HwordDefine.DRM_AuthorityType.U_PRINT);

                if (isReadOnly || !isUserUseConvert)
                {
                    replaceMode = (int)HwordDefine.FIND_REPLACE_MODE.FIND_REPLACE_MODE_READ_ONLY_FIND;
                }
            }
            return true;
        }

        /// <summary>
        /// Seeds the dialog with the mode, empty find and replace strings, and both match-case and
        /// whole-word turned off.
        /// </summary>
        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            dlgSet.SetUInt(Find_Replace_Mode.Mode, (uint)HncHwordEnum.BA, (uint)replaceMode);
            dlgSet.SetString(Find_Replace_Mode.Find, "");
            dlgSet.SetString(Find_Replace_Mode.Replace, "");
            dlgSet.SetUInt(Find_Replace_Mode.MatchCase, (uint)HncHwpType.PIT_UI, (uint)HwordDefine.HWORD_BOOL.HWORD_FALSE);
            dlgSet.SetUInt(Find_Replace_Mode.WholeWordOnly, (uint)HncHwpType.PIT_UI, (uint)HwordDefine.HWORD_BOOL.HWORD_FALSE);
        }

        /// <summary>
        /// Each Add pairs a dialog item and its type with an engine key and its type, converted in
        /// both directions.
        /// </summary>
        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter convert = new ParameterSetConverter(0, SetId);

            convert.Add(Find_Replace_Mode.Find, (uint)HncHwpType.PIT_BSTR, (uint)HncKeyEnum.KEY_StringSearch_STRING, (uint)HncHwpType.PIT_BSTR, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.Replace, (uint)HncHwpType.PIT_BSTR, (uint)HncKeyEnum.KEY_StringSearch_REPLACE, (uint)HncHwpType.PIT_BSTR, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.MatchCase, (uint)HncHwpType.PIT_UI, (uint)HncKeyEnum.KEY_StringSearch_MATCHCASE, (uint)HncHwpType.PIT_UI, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.WholeWordOnly, (uint)HncHwpType.PIT_UI, (uint)HncKeyEnum.KEY_StringSearch_WHOLE_WORD, (uint)HncHwpType.PIT_UI, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.Direction, (uint)HncHwpType.PIT_SI32, (uint)HncKeyEnum.KEY_StringSearch_DIRECTION, (uint)HncHwpType.PIT_SI32, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.BringMedicalSearchList, ParameterSetItemType, (uint)HncKeyEnum.KEY_StringSearch_Set, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.BringChSearchList, ParameterSetItemType, (uint)HncKeyEnum.KEY_StringSearch_DefaultSet, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.BringKoreanSearchList, ParameterSetItemType, (uint)HncKeyEnum.KEY_StringSearch_Set2, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.IsSearchAll, (uint)HncHwpType.PIT_SI32, (uint)HncKeyEnum.KEY_StringSearch_SEARCH_ALL, (uint)HncHwpType.PIT_SI32, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.IsMedicalUnits, ParameterSetItemType, (uint)HncKeyEnum.KEY_StringSearch_STRING_MEDICAL_RECORD_MODE, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.IsSpecialCharacters, ParameterSetItemType, (uint)HncKeyEnum.KEY_CH_Special, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.IsCharacterWidth, ParameterSetItemType, (uint)HncKeyEnum.KEY_CH_Divid_Han_Cap, ParameterSetItemType, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);
            convert.Add(Find_Replace_Mode.IsSimilarCharacters, (uint)HncHwpType.PIT_SI32, (uint)HncKeyEnum.KEY_CH_Similar, (uint)HncHwpType.PIT_SI32, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ConvertBoth);

            return convert;
        }

        /// <summary>
        /// Nothing is added to the engine set beyond what the converter produces.
        /// </summary>
        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
        }

        void FindDlgActor_ExecuteFind(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            // The dialog's set is converted on every call, so a search uses whatever is in the
            // dialog at that moment.
            HncParameterSetModule.HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);

            HncAction action = frame.CreateAction((int)HncHwordEnum.A_StringSearch);

            if (frame.FrameWindow != null)
            {
                // The find workspace, if open, is updated before the search runs.
                FindWS findWorkSpace = (FindWS)frame.FrameWindow.WorkspaceManager.Find("IDC_WORKSPACE_Find", true);
                if (findWorkSpace != null)
                {
                    findWorkSpace.Update();
                }
            }

            // The search result is not written to e.Handled, as the replace handlers do, and the
            // action is disposed after each run.
            action.Execute(engineSet);
            action.Dispose();
        }

        void FindDlgActor_ExecuteReplace(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            bool isUserUseConvert = ((frame.Document.GetDRMAuthority() & (long)HwordDefine.DRM_AuthorityType.U_PRINT) == (long)HwordDefine.DRM_AuthorityType.U_PRINT);

            // The read-only and DRM test is repeated at call time, so it uses the document's state
            // when the button is pressed, not when the dialog opened.
            if (isReadOnly || !isUserUseConvert)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);

            HncAction action = frame.CreateAction((int)HncHwordEnum.A_StringReplace);

            // e.Handled carries the action's success back to the dialog.
            e.Handled = action.Execute(engineSet);

            action.Dispose();
        }

        void FindDlgActor_ExecuteReplaceAll(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
            {
                return;
            }

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            bool isUserUseConvert = ((frame.Document.GetDRMAuthority() & (long)HwordDefine.DRM_AuthorityType.U_PRINT) == (long)HwordDefine.DRM_AuthorityType.U_PRINT);

            if (isReadOnly || !isUserUseConvert)
            {
                return;
            }

            HncParameterSetModule.HncParameterSet engineSet = ParameterSetConverter.ToEngineSet(Dlg.Set);

            // Replace-all uses its own engine action with the same converted set.
            HncAction action = frame.CreateAction((int)HncHwordEnum.A_StringReplaceAll);

            e.Handled = action.Execute(engineSet);

            action.Dispose();
        }
    }

    /// <summary>
    /// Adds nothing; its behaviour differs from FindDlgActor only through the replaceMode choice
    /// driven by command.Actor.
    /// </summary>
    class FindReplaceDlgActor : FindDlgActor
    {
    }
}
