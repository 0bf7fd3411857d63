/*
 * Style commands for the active frame. They open the style workspace, apply a style picked in a
 * list, redefine a style from the current selection, add styles, rename them and set workspace
 * options. Most actors find the current style the same way: they read the paragraph style id from
 * the engine site and fall back to the character style id, then map that id through
 * HwordUIHelper.GetLocalStyleIndex. Each change that succeeds is followed by SetUpdateStylePreset
 * calls, so the UI style lists are rebuilt. Parameter sets and actions created here are disposed
 * explicitly once they have been executed.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;



using Hnc.Controls;
using Hnc.Controls.Widgets;

using HncParameterSetModule;

using HwordAppModule;
using Hword.Dlg;

using Hnc.Office.Dlg;
using Hnc.Controls.Views;

namespace Hword.Actor.Style
{
    /// <summary>
    /// 스타일 작업창을 연다.
    /// </summary>
    class OpenFormatStyleWSActor : HwordFrameActor
    {
        /// <summary>
        /// Searches the frame window's workspaces for IDC_WS_Style and makes it visible. The method
        /// returns true even when the frame has no window.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;


            if (frame.FrameWindow != null)
            {
                // The cast assumes Find returns a WorkspaceItem.
                Hnc.Controls.Views.WorkspaceItem wp = (Hnc.Controls.Views.WorkspaceItem)frame.FrameWindow.WorkspaceManager.Find("IDC_WS_Style", true);
                wp.VisibilityStatus = AttrType.Visibility.Visible;

            }
            

            return true;
        }
    }

    /// <summary>
    /// 문서의 스타일 목록을 보여준다.
    /// </summary>
    class FormatStyleListActor : HwordFrameActor
    {
        /// <summary>
        /// Passed to GetLocalStyleIndex, so the same list position resolves against the workspace
        /// list or the other list. WSStyleListActor sets it to true.
        /// </summary>
        public bool isWorkspace;
        public FormatStyleListActor() { isWorkspace = false; }
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;


            // The sender must expose ISelectEditable. Its SelectedIndex is the list position, and
            // -1 means nothing is selected.
            ISelectEditable selectProvider = args.Sender as ISelectEditable;
            if (selectProvider == null)
                return false;

            if ( selectProvider.SelectedIndex == -1 )
                return false;



            int comboIndex = selectProvider.SelectedIndex;

            if (comboIndex < 0)
                return false;

            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null || comboIndex == -1)
                return false;

            // Turns the list position into the engine's style index, which the SetStyleIndex
            // action applies.
            int styleIndex = uiHelper.GetLocalStyleIndex(comboIndex, isWorkspace);

            HncParameterSet set = new HncParameterSet(ParameterSetId.SetSetStyleIndex);
            set.SetInt(HwordActionWrapperModule.Style.SetStyleIndexDefinition.Index, (uint)HncParameterSet.ParamType.UInt, styleIndex);
            
            int setId = (int)HwordActionWrapperModule.Style.ActionStyle.SetStyleIndex;
            bool success = false;


            success = frame.ExecuteSetAction(setId, set);
            set.Dispose();
            set = null;

            if (success == true)
            {
                

                bool bUpdateUI = false;

                // Heading handling applies only to non-custom styles. The style's name is compared
                // with the localized IDS_StyleHeading1 to IDS_StyleHeading9 names.
                bool isCustomeStyle = frame.Marker.IsCustomStyle(styleIndex);
                if (isCustomeStyle == false)
                {
                    String preStyleName = uiHelper.GetStyleName(styleIndex, false, true);
                    for (int i = 1; i <= 9; i++)
                    {
                        String strID = "IDS_StyleHeading";
                        // Appending at the end, for example i = 3, gives "IDS_StyleHeading3".
                        strID = strID.Insert(strID.Length, i.ToString());
                        String preDefStyleTodb = HwordApp.StringManager.GetString(strID);

                        // When the applied style is heading i, the next list entry is checked. If
                        // that entry is empty or is heading i+1, nothing changes. Otherwise the
                        // list is refreshed and bUpdateUI is set. For example, applying Heading 2
                        // when the next entry is not Heading 3 triggers the refresh.
                        if (preStyleName.Equals(preDefStyleTodb))
                        {
                            // comboIndex + 1 may lie past the end of the list. An empty name there
                            // is treated like a matching next heading.
                            int styleIndexNext = uiHelper.GetLocalStyleIndex(comboIndex + 1, isWorkspace);
                            String nextStyleName = uiHelper.GetStyleName(styleIndexNext, false, true);

                            String nextStrID = string.Format("IDS_StyleHeading{0}", i + 1);
                            String preDefStyleTodbNext = HwordApp.StringManager.GetString(nextStrID);

                            if (string.IsNullOrEmpty(nextStyleName) || nextStyleName.Equals(preDefStyleTodbNext))
                            {
                                break;
                            }
                            else
                            {
                                uiHelper.SetUpdateStylePreset(true, false);

                                bUpdateUI = true;
                                break;
                            }
                        }
                    }
                }

                // 스타일 자세히 패널
                int actionId = (int)FrameActorId.SimpleStyleShow;
                // The defaults of the SimpleStyleShow action supply three flags: the margin flag,
                // the indent flag and the default-style-level flag.
                HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction(actionId);

                if (action != null)
                {
                    HncParameterSet get = new HncParameterSet(ParameterSetId.GetSimpleParagraphStyleShow);

                    action.GetDefault(get);
                    bool bShowMargin = false;
                    if (get.GetInt(HwordActionWrapperModule.Style.GetSimpleParagraphStyleShowDefinition.OutMargin) == 1)
                        bShowMargin = true;
                    
                    bool bShowIndent = false;
                    if (get.GetInt(HwordActionWrapperModule.Style.GetSimpleParagraphStyleShowDefinition.OutIndent) == 1)
                        bShowIndent = true;

                    // bUpdateUI survives only when the heading check set it and defaultStyleLevel
                    // is also 1.
                    bUpdateUI = bUpdateUI && ( (get.GetInt(HwordActionWrapperModule.Style.GetSimpleParagraphStyleShowDefinition.defaultStyleLevel) == 1) ? true : false);

                    if ( bUpdateUI )
                    {
                        uiHelper.SetUpdateStylePreset(true, false);
                    }

                    if (bUpdateUI)
                    {
                        // A second refresh with (true, true) runs when the margin is hidden or the
                        // indent is shown.
                        if (!bShowMargin || bShowIndent)
                        {
                            uiHelper.SetUpdateStylePreset(true, true);
                        }
                    }

                    get.Dispose();
                    get = null;
                    action.Dispose();
                }
            }

            else
                return false;

            // false comes only from the early checks or from a failed SetStyleIndex action.
            return true;
        }
    }

    class WSStyleListActor : FormatStyleListActor
    {
        /// <summary>
        /// Same behaviour as FormatStyleListActor, except that list positions resolve against the
        /// workspace list.
        /// </summary>
        public WSStyleListActor() { isWorkspace = true; }
    }

    /// <summary>
    /// 스타일을 현재선택 영역처럼 변경한다.
    /// </summary>
    class UpdateStyleToSelectionActor : HwordFrameActor
    {
        /// <summary>
        /// Redefines the current style. The Modify defaults for that style are loaded, and the
        /// current defaults of the character-shape and paragraph-shape actions are nested into its
        /// Action sub-set before Modify runs.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            // A paragraph style id above -1 sets the flag to false. Otherwise the character style
            // id is read and the flag stays true. If both ids are -1, the method returns false.
            int styleId = -1;
            bool isDocStyle = true;

            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetParaStyleId, ref styleId);
            if (styleId > -1)
                isDocStyle = false;
            else
                HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetCharStyleId, ref styleId);

            // 스타일 목록을 가져 온다.
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null || styleId == -1)
                return false;

            int styleIndex = uiHelper.GetLocalStyleIndex(styleId, isDocStyle);


            if (styleIndex == -1)
                return false;

            // 스타일을 수정한다.
            HncParameterSet set = new HncParameterSet(ParameterSetId.Modify);
            set.SetInt(HwordActionWrapperModule.Style.ModifyDefinition.Index, HncParameterSet.InitialValue, styleIndex);
            // The display name of the style goes into the set together with the index, so
            // GetDefault fills in the rest for that style.
            set.SetString(HwordActionWrapperModule.Style.ModifyDefinition.Name, uiHelper.GetDisplayStyleName(styleIndex, false));

            HncAction modifyAct = HwordFrameManager.Instance.ActiveFrame.CreateAction(54756);
            if ( modifyAct == null)
                return false;

            modifyAct.GetDefault(set);

            // These sets receive the defaults of the DialogCharShape and DialogSimpleParaShape
            // actions.
            HncParameterSet styleCharSet = new HncParameterSet(ParameterSetId.ParaListX2);
            HncParameterSet styleParaSet = new HncParameterSet(ParameterSetId.DialogParaShape);

            HncAction charAct = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)FrameActorId.DialogCharShape);
            
            if (charAct == null)
                return false;

            charAct.GetDefault(styleCharSet);

            HncAction paraAct = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)FrameActorId.DialogSimpleParaShape);
            if (paraAct == null)
            {
                charAct.Dispose();
                return false;
            }

            paraAct.GetDefault(styleParaSet);
            
            // The Action sub-set is read, given the two shape sets, and then written back into set
            // before Execute.
            HncParameterSet subSet = set.GetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.Action);
            subSet.SetItemSet(HwordActionWrapperModule.Style.StyleModifyItemDefinition.CharParaList, styleCharSet);

            subSet.SetItemSet(HwordActionWrapperModule.Style.StyleModifyItemDefinition.SimpleParaShape, styleParaSet);

            set.SetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.Action, subSet);

            bool bSuccess = modifyAct.Execute(set);
            // On success both preset lists are refreshed, (true, true) first and then (true,
            // false).
            if (bSuccess)
            {
                uiHelper.SetUpdateStylePreset(true, true);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.
                uiHelper.SetUpdateStylePreset(true, false);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.
            }

            subSet.Dispose();
            subSet = null;
            set.Dispose();
            set = null;
            styleCharSet.Dispose();
            styleCharSet = null;
            styleParaSet.Dispose();
            styleParaSet = null;
            charAct.Dispose();
            paraAct.Dispose();
            modifyAct.Dispose();

            return bSuccess;
        }
    }

    /// <summary>
    /// 선택영역을 quick style에 추가한다.
    /// </summary>
    class ChangeStyleQFormatActor : HwordFrameActor
    {
        /// <summary>
        /// Adds the current style to the quick-style list through the SwChangeStyleQFormat action,
        /// using the same paragraph-then-character style lookup as above.
        /// </summary>
        protected override bool OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return false;

            int styleId = -1;
            bool isDocStyle = true;

            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetParaStyleId, ref styleId);
            if (styleId > -1)
                isDocStyle = false;
            else
                HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetCharStyleId, ref styleId);

            // 스타일 목록을 가져 온다.
            HwordUIHelper uiHelper = frame.FrameProxy.GetUIHelper();
            if (uiHelper == null || styleId == -1)
                return false;

            int styleIndex = uiHelper.GetLocalStyleIndex(styleId, isDocStyle);

            if (styleIndex == -1)
                return false;


            // 스타일을 quickStyle에 추가하니깡.
            HncParameterSet set = new HncParameterSet(ParameterSetId.SwChangeStyleQFormat);
            set.SetInt(HwordActionWrapperModule.Style.SwChangeStyleQFormatDefinition.Index,
                HncParameterSet.InitialValue, styleIndex);

            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)FrameActorId.SwChangeStyleQFormat);
            if (action == null)
                return false;

            bool bSuccess = action.Execute(set);

            set.Dispose();
            set = null;
            action.Dispose();

            // Only the (true, false) refresh follows here, not the (true, true) one.
            if (bSuccess)
            {
                // 스타일의 목록을 다시 초기화 한다.
                uiHelper.SetUpdateStylePreset(true, false);
            }

            return bSuccess;
        }
    }

    /// <summary>
    /// 스타일 추가대화상자 ( Alt + 1) 을 연다.
    /// </summary>
    class StylePropertiesDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Picks the content type written into the dialog set: StyleModify when true, StyleAdd when
        /// false.
        /// </summary>
        protected bool editMode { get; set; }

        /// <summary>
        /// -1 means no style chosen, and OnGetDefault then leaves the Index item untouched.
        /// StylePropertiesWithNameActor sets this before calling Run.
        /// </summary>
        protected int styleIndex { get; set; }

        public StylePropertiesDlgActor() { editMode = true; styleIndex = -1; }

        protected override bool OnInit(HwordCommand command)
        {
            if (!base.OnInit(command))
                return false;

            return true;
        }

        protected override bool OnGetDefault(ref HncParameterSet set)
        {
            if (styleIndex > -1)
            {
                // The index is written before base.OnGetDefault runs, so the defaults are fetched
                // for that style.
                set.SetInt(HwordActionWrapperModule.Style.ModifyDefinition.Index, HncParameterSet.InitialValue, styleIndex);
            }

            return base.OnGetDefault(ref set);
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {

            if (editMode)
            {
                // Both branches write the same item, and only the content type differs.
                dlgSet.SetUInt(5, 6, (uint)(OfficeBarContentType.StyleModify));
            }

            else
            {
                dlgSet.SetUInt(5, 6, (uint)(OfficeBarContentType.StyleAdd));
            }
        }

        /// <summary>
        /// Dialog items 512 to 515 map to the engine's Index, Name, AutomaticUpdate and Action
        /// items. Action is a sub-item set, and every mapping is ToEngine.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Index, // id to engine
                HncParameterSet.InitialValue,                // type to engine
                512,       // id to dlg
                HncParameterSet.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Name,    // id to engine
                HncParameterSet.InitialValue,                // type to engine
                513,         // id to dlg
                HncParameterSet.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.AutomaticUpdate,    // id to engine
                HncParameterSet.ParamType.InitialValue,                // type to engine
                514,         // id to dlg
                HncParameterSet.ParamType.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Action,    // id to engine
                HncParameterSet.ParamType.SubItemSet,                // type to engine
                515,             // id to dlg
                HncParameterSet.ParamType.SubItemSet,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);
            return converter;
        }


        /// <summary>
        /// The dialog does not run without a UI helper. After it succeeds, both preset lists are
        /// refreshed.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            bool bSuccess = base.Run(args);
            if (bSuccess)
            {
                uiHelper.SetUpdateStylePreset(true, true);
                uiHelper.SetUpdateStylePreset(true, false);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.
            }

            return bSuccess;

        }
    }

    class StyleAddDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Uses the same four dialog-to-engine mappings as StylePropertiesDlgActor, listed in a
        /// different order.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Name, // id to engine
                HncParameterSet.InitialValue,                // type to engine
                513,       // id to dlg
                HncParameterSet.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Index, // id to engine
                HncParameterSet.InitialValue,                // type to engine
                512,    // id to dlg
                HncParameterSet.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.AutomaticUpdate,    // id to engine
                HncParameterSet.ParamType.InitialValue,                // type to engine
                514,    // id to dlg
                HncParameterSet.ParamType.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Action,    // id to engine
                HncParameterSet.ParamType.SubItemSet,                // type to engine
                515,         // id to dlg
                HncParameterSet.ParamType.SubItemSet,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

             
            return converter;
        }

        /// <summary>
        /// Dlg exists only after base.OnInit, so the cast and the handler subscriptions must follow
        /// it.
        /// </summary>
        protected override bool OnInit(HwordCommand command)
        {
            if (!base.OnInit(command))
                return false;

            StyleAddDlg dlg = (StyleAddDlg)Dlg;
            dlg.ExecuteModify += StyleAddDlgActor_Modify;
            dlg.ToEngineSet += ToEngineSet;

            return true;
        }

        /// <summary>
        /// When the Action sub-set carries a style index above -1, the DirectModify defaults for
        /// that index are loaded. Copies of the sub-set's character and paragraph shape sets are
        /// reduced with GetDifference against those defaults and stored under the dialog set's
        /// Modify item. With index -1, no Modify item is written.
        /// </summary>
        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            HncParameterSet subSet = dlgSet.GetItemSet(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Action);
            HncParameterSet styleModifySet = new HncParameterSet(ParameterSetId.DirectModify);

            int styleIndex = subSet.GetInt(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.Index);
            if (styleIndex > -1)
            {
                HncParameterSet styleSet = new HncParameterSet(ParameterSetId.DirectModify);
                // Item 512 receives the index here, as it does in DirectAddStyleActor's
                // DirectModify set.
                styleSet.SetInt(512, HncParameterSet.InitialValue, styleIndex);

                HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)FrameActorId.DirectModify);

                if (action != null)
                {
                    // 변경이 되지않은 상태 조건에 따라 취소가 되는 상황 이므로 기본값을 가져와서
                    // 차이값을 넣어준다.
                    action.GetDefault(styleSet);

                    HncParameterSet styleCharSet = subSet.GetItemSet(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.CharParaList);
                    HncParameterSet newCharSet = new HncParameterSet(ParameterSetId.ParaListX2);

                    styleCharSet.Clone(newCharSet);

                    HncParameterSet defaultCharSet = styleSet.GetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.CharParaList);

                    newCharSet.GetDifference(defaultCharSet);
                    styleModifySet.SetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.CharParaList, newCharSet );

                    defaultCharSet.Dispose();
                    defaultCharSet = null;
                    newCharSet.Dispose();
                    newCharSet = null;
                    styleCharSet.Dispose();
                    styleCharSet = null;


                    HncParameterSet styleParaSet = subSet.GetItemSet(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.SimpleParaShape);
                    HncParameterSet newParaSet = new HncParameterSet(ParameterSetId.DialogParaShape);

                    styleParaSet.Clone(newParaSet);

                    HncParameterSet defaultParaSet = styleSet.GetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.SimpleParaShape);
                    newParaSet.GetDifference(defaultParaSet);
                    styleModifySet.SetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.SimpleParaShape, newParaSet);

                    defaultParaSet.Dispose();
                    defaultParaSet = null;
                    newParaSet.Dispose();
                    newParaSet = null;
                    styleParaSet.Dispose();
                    styleParaSet = null;

                    action.Dispose();
                    action = null;

                }

                dlgSet.SetItemSet(HwordActionWrapperModule.Style.SimpleStylePropertiesvDefinition.Modify, styleModifySet);

                styleSet.Dispose();
                styleSet = null;
            }

            styleModifySet.Dispose();
            styleModifySet = null;
            subSet.Dispose();
            subSet = null;

        }

        /// <summary>
        /// Closes the add dialog and opens StylePropertiesDlg on the same Set, marked as StyleAdd.
        /// On OK the dialog set is converted to an engine set and executed through OnExecute.
        /// </summary>
        private void StyleAddDlgActor_Modify(object sender, RoutedEventArgs e)
        {
            // 스타일 편집 대화상자를 띄운다.
            Dlg.Close();

            DlgFactory dlgFactory = new DlgFactory(HwordApp.ControlEngine);
            ParameterSetDlg dlg = dlgFactory.Create("StylePropertiesDlg");
            dlg.Set = Dlg.Set;
            // The content type is written into the shared set, which Dlg.Set also refers to.
            dlg.Set.SetUInt(5, 6, (uint)(OfficeBarContentType.StyleAdd));

            if (dlg.ShowDialog() == true)
            {
                // 대화 상자 OK 처리.
                HncParameterSet set = ParameterSetConverter.ToEngineSet(dlg.Set);

                OnExecute(set);
            }

            dlg.Dispose();
            dlg = null;
        }

        /// <summary>
        /// Handler for the dialog's ToEngineSet event. It returns null when no converter exists.
        /// </summary>
        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            if (ParameterSetConverter != null)
                return ParameterSetConverter.ToEngineSet(dlgSet);


            return null;
        }
    }




    // 스타일 pane 스타일 추가
    class DirectAddStyleActor : HwordFrameActor
    {
        /// <summary>
        /// Adds a style under the next default name without a dialog. If no name is available, the
        /// error toast is set and false is returned.
        /// </summary>
        protected override Boolean OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            string addDefaultStyleName = Hword.Dlg.StyleDlgUtil.GetNextDefaultStyleName();

            if (addDefaultStyleName.Equals(""))
            {
                Toast = HwordApp.StringManager.GetString("IDS_ErrorAddStyle");       // 새스타일을 추가할 수 없습니다.
                                
                return false;
            }

            //스타일 추가 한다.
            HncParameterSet set = new HncParameterSet(ParameterSetId.Add);

            int actionId = (int)FrameActorId.DirectAddStyle;
            HncAction action = HwordFrameManager.Instance.ActiveFrame.CreateAction(actionId);

            if (action == null)
                return false;

            // 기본값을 받아옴.
            action.GetDefault(set);
            
            // 밑의 세트에 현재 기본 스타일의 정보를 넣어준다.
            HncParameterSet subSet = set.GetItemSet(HwordActionWrapperModule.Style.AddDefinition.Action);

            HncParameterSet cSubSet1 = new HncParameterSet(ParameterSetId.DirectAdd);

            // The index comes from the Add action's default Action sub-set. It decides whether
            // shape differences are included.
            int index = subSet.GetInt(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.Index);
            
            cSubSet1.SetString(HwordActionWrapperModule.Style.DirectAddDefinition.Name, addDefaultStyleName);
            cSubSet1.SetInt(HwordActionWrapperModule.Style.DirectAddDefinition.Type, (uint)HncParameterSet.ParamType.UInt, (int)SubStyle.AltDirect);   // alt+ctrl + shift + s 
            cSubSet1.SetInt(HwordActionWrapperModule.Style.DirectAddDefinition.Index, HncParameterSet.InitialValue, index);

            // With a valid index, the character and paragraph shape sets are each reduced with
            // GetDifference against the DirectModify defaults for that index and placed in
            // cSubSet1. Without one, the original Action item is removed before cSubSet1 replaces
            // it.
            if (index > -1)
            {
                HncAction modifyAct = HwordFrameManager.Instance.ActiveFrame.CreateAction((int)FrameActorId.DirectModify);

                if (modifyAct != null)
                {
                    HncParameterSet modifyParaSet = new HncParameterSet(ParameterSetId.DirectModify);

                    
                    modifyParaSet.SetInt(512,
                        HncParameterSet.InitialValue, index);

                    modifyAct.GetDefault(modifyParaSet);

                    HncParameterSet implicitSubSet = subSet.GetItemSet(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.CharParaList);
                    HncParameterSet implicitSubSet2 = modifyParaSet.GetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.CharParaList);
                    
                    implicitSubSet.GetDifference(implicitSubSet2);

                    cSubSet1.SetItemSet(HwordActionWrapperModule.Style.DirectAddDefinition.CharParaList, implicitSubSet);

                    implicitSubSet2.Dispose();
                    implicitSubSet2 = null;
                    implicitSubSet.Dispose();
                    implicitSubSet = null;


                    HncParameterSet implicitStyleShape = subSet.GetItemSet(HwordActionWrapperModule.Style.SimpleStyleAddDefinition.SimpleParaShape);
                    HncParameterSet implicitStyleShape2 = modifyParaSet.GetItemSet(HwordActionWrapperModule.Style.ModifyDefinition.SimpleParaShape);
                    implicitStyleShape.GetDifference(implicitStyleShape2);

                    cSubSet1.SetItemSet(HwordActionWrapperModule.Style.DirectAddDefinition.SimpleStyleShape, implicitStyleShape);

                    implicitStyleShape2.Dispose();
                    implicitStyleShape2 = null;
                    implicitStyleShape.Dispose();
                    implicitStyleShape = null;
                    

                    modifyParaSet.Dispose();
                    modifyParaSet = null;
                    
                    

                    modifyAct.Dispose();
                    modifyAct = null;
                }
            }
            else
            {
                set.RemoveItem(HwordActionWrapperModule.Style.AddDefinition.Action);
            }

            set.SetString(HwordActionWrapperModule.Style.AddDefinition.Name, addDefaultStyleName);
            // AutomaticUpdate carries the StyleLevel.UserStyle value.
            set.SetInt(HwordActionWrapperModule.Style.AddDefinition.AutomaticUpdate, (uint)HncParameterSet.ParamType.UInt, (int)StyleLevel.UserStyle);

            
            set.SetItemSet(HwordActionWrapperModule.Style.AddDefinition.Action, cSubSet1);

            cSubSet1.Dispose();
            cSubSet1 = null;

            bool bSuccess = action.Execute(set);

            // The toast is cleared so that only the result of this execution is shown.
            Toast = null;
            if (bSuccess)
            {
                // 스타일의 목록을 다시 초기화 한다.
                uiHelper.SetUpdateStylePreset(true, true);
                uiHelper.SetUpdateStylePreset(true, false);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.

                String outputMsg = HwordApp.StringManager.GetString("IDS_DirectAddStyle");
                // The "%s" placeholder becomes {0} for string.Format. For example, "X %s" with the
                // name "S1" gives "X S1".
                outputMsg = outputMsg.Replace("%s", "{0}");

                Toast = string.Format(outputMsg, addDefaultStyleName);
            }

            else
            {
                Toast = HwordApp.StringManager.GetString("IDS_ErrorAddStyle");       // 새스타일을 추가할 수 없습니다.
            }

            subSet.Dispose();
            subSet = null;
            set.Dispose();
            set = null;
            action.Dispose();

            return bSuccess;
        }
    }

    /// <summary>
    /// 스타일 상자의 괄호타이틀에 스타일 추가/편집을 누르거나 (alt+d)
    /// 스타일 상자 '스타일 추가/편집'을 연다.
    /// </summary>
    class StylePropertiesWithNameActor : StylePropertiesDlgActor
    {
        /// <summary>
        /// Finds the current style, stores its local index in styleIndex, and then runs the
        /// properties dialog. If the index lookup returns -1, OnGetDefault writes no Index item.
        /// </summary>
        public StylePropertiesWithNameActor() { editMode = true; }
        public override bool Run(RunEventArgs args)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            int styleId = -1;
            bool isDocStyle = true;

            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetParaStyleId, ref styleId);
            if (styleId > -1)
                isDocStyle = false;
            else
                HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetCharStyleId, ref styleId);

            if (styleId == -1)
                return false;

            styleIndex = uiHelper.GetLocalStyleIndex(styleId, isDocStyle);

            return base.Run(args);

        }
    }

    /// <summary>
    /// 스타일 이름 바꾸기
    /// </summary>
    class StyleRenameDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Captured in OnGetDefault and written into the dialog set by OnUpdateDlgSet. The dialog
        /// shows whatever OnGetDefault last stored, which starts as "".
        /// </summary>
        protected string displayStyleName { get; set; }

        public StyleRenameDlgActor() { displayStyleName = ""; }

        protected override bool OnGetDefault(ref HncParameterSet set)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            int styleId = -1;
            bool isDocStyle = true;

            HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetParaStyleId, ref styleId);
            if (styleId > -1)
                isDocStyle = false;
            else
                HwordApp.Instance.EngineSiteProxy.GetProperty((uint)EngineSite.PropertyId.PrsetCharStyleId, ref styleId);

            if (styleId == -1)
                return false;

            int styleIndex = uiHelper.GetLocalStyleIndex(styleId, isDocStyle);


            displayStyleName = uiHelper.GetDisplayStyleName(styleIndex, false);

            if (styleIndex == -1)
                return false;


            // Item 512 is the dialog item that the converter maps to RenameDefinition.Index.
            set.SetInt(512, HncParameterSet.InitialValue, styleIndex);

            return base.OnGetDefault(ref set);
        }

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(HwordActionWrapperModule.Style.RenameDefinition.Index,    // id to engine
                HncParameterSet.InitialValue,                // type to engine
                512,         // id to dlg
                HncParameterSet.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.RenameDefinition.Name,    // id to engine
                HncParameterSet.ParamType.InitialValue,                // type to engine
                514,         // id to dlg
                HncParameterSet.ParamType.InitialValue,                // type to dlg
                false,                                    // pointer
                Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            return converter;
        }

        protected override void OnUpdateDlgSet(HncParameterSet dlgSet)
        {
            dlgSet.SetString(HwordActionWrapperModule.Style.RenameDefinition.Name, displayStyleName);

        }

        /// <summary>
        /// After a successful rename, both preset lists are refreshed.
        /// </summary>
        public override bool Run(RunEventArgs args)
        {
            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            bool bSuccess = base.Run(args);
            if (bSuccess)
            {
                uiHelper.SetUpdateStylePreset(true, true);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.
                uiHelper.SetUpdateStylePreset(true, false);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.
            }

            return bSuccess;
        }
    }

    /// <summary>
    /// 미리보기 설정
    /// </summary>
    class ShowPreviewStyleActor : HwordFrameActor
    {
        /// <summary>
        /// Copies the sender's checked state into the engine's PrsetShowPreviewChange property and
        /// refreshes only the (true, true) preset list. The sender must be a Check.
        /// </summary>
        protected override Boolean OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Hnc.Controls.Widgets.Check check = args.Sender as Hnc.Controls.Widgets.Check;

            if (check == null)
                return false;

            HwordApp.Instance.EngineSiteProxy.SetProperty((uint)EngineSite.PropertyId.PrsetShowPreviewChange, check.IsChecked.Value);

            HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            if (uiHelper == null)
            {
                return false;
            }

            uiHelper.SetUpdateStylePreset(true, true);     // 스타일 설정이 바뀌었으니 문단의 밑줄을 업데이트.

            return true;
        }
    }

    /// <summary>
    /// 연결 스타일
    /// </summary>
    class DisabledLinkedStylesActor : HwordFrameActor
    {
        protected override Boolean OnRun(RunEventArgs args)
        {
            if (args == null)
                return false;

            Hnc.Controls.Widgets.Check check = args.Sender as Hnc.Controls.Widgets.Check;
            if (check == null)
                return false;


            // The value is stored inverted: a checked box writes false to
            // PrsetDisabledLinkedStyles.
            HwordApp.Instance.EngineSiteProxy.SetProperty((uint)EngineSite.PropertyId.PrsetDisabledLinkedStyles, !(check.IsChecked.Value));

            return true;
        }
    }

    /// <summary>
    /// 스타일 작업창 옵션 대화상자를 연다.
    /// </summary>
    class StyleWSOptionActor : HwordDlgActor
    {
        /// <summary>
        /// Nine UInt mappings, all ToEngine. Eight use named WSStyleOptionDefinition ids, and one
        /// uses the literal engine id 8 for dialog item 527.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.CharStyleFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            512,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.ModifiedParaStyleFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            514,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.MetricFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            515,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.ManualParaStyleFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            526,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.ManualCharStyleFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            521,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.FormatStyleShowCount,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            520,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.NumberingLevelFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            522,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(HwordActionWrapperModule.Style.WSStyleOptionDefinition.QFormatRecommendFlag,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            517,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            converter.Add(8,     // id to engine
                            HncParameterSet.ParamType.UInt,                // type to engine
                            527,          // id to dlg
                            HncParameterSet.ParamType.UInt,                // type to dlg
                            false,                                      // pointer
                            Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.ToEngine);

            return converter;
        }

        /// <summary>
        /// Executes the action directly. On success it refreshes (true, true), and also (true,
        /// false) when the dialog's changeHeadingFlag is set. It returns false if no UI helper
        /// exists, even after a successful execution.
        /// </summary>
        protected override bool OnExecute(HncParameterSet set)
        {
            if (Action == null)
                return false;

            bool success = Action.Execute(set);
            if (success)
            {
                HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
                if (uiHelper == null)
                    return false;

                uiHelper.SetUpdateStylePreset(true, true);

                if (((WSStyleOptionDlg)Dlg).changeHeadingFlag)
                    uiHelper.SetUpdateStylePreset(true, false);
            }

            return success;
        }
    }
}
