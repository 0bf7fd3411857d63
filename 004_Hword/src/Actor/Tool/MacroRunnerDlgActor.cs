/*
 * Backs the macro run dialog. OnInit refuses to open it when the engine reports macro visibility
 * 0; otherwise it takes the VBA macro manager proxy and wires the dialog's callbacks to this
 * actor's handlers. Handlers fetch the proxy again when it is null. GetVBAList fills the caller's
 * list from the active frame, and GetScriptType reports VBA. OnExecute stops runs at the REST
 * security level or above and offers to open the macro security dialog instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using Hword.Dlg;
using HwordAppModule;

namespace Hword.Actor.Tool
{
    class MacroRunnerDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Set in OnInit and fetched again by any handler that finds it null.
        /// </summary>
        private HwordAppModule.HwordVBAMacroMgrProxy vbaMgrProxy;

        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(0, 1, 512, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);

            return converter;
        }

        protected override bool OnInit(HwordCommand command)
        {
            
            int visibility = HwordApp.Instance.EngineSiteProxy.GetMacroVisibility();
            // Visibility 0 ends initialization before base.OnInit, so no dialog or handlers are
            // set up and false is returned.
            if (visibility == 0)
                return false;

            bool result = base.OnInit(command);

            this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;

            (this.Dlg as MacroRunnerDlg).GetScriptType += new Func<int>(GetScriptType);
            (this.Dlg as MacroRunnerDlg).IsMacroName += new Func<string, bool>(IsMacroName);
            (this.Dlg as MacroRunnerDlg).GetVBAList += new Func<List<string>, bool>(GetVBAList);
            (this.Dlg as MacroRunnerDlg).GetVBSList += new Func<List<string>, bool>(GetVBSList);
            (this.Dlg as MacroRunnerDlg).DeleteMacro += new Func<string, bool>(DeleteMacro);
            (this.Dlg as MacroRunnerDlg).SendScriptEditorDeleteMacro += new Func<bool>(SendScriptEditorDeleteMacro);
            (this.Dlg as MacroRunnerDlg).RunMacroEdit += new Func<string, bool>(RunMacroEdit);
            (this.Dlg as MacroRunnerDlg).NewMacro += new Func<string, bool>(NewMacro);


            return result;
        }

        private bool NewMacro(string name)
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;
            return false;
        }

        private bool RunMacroEdit(string macroName)
        {
            return false;
        }

        private bool SendScriptEditorDeleteMacro()
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;

            return false;
        }

        private bool DeleteMacro(string name)
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;
            return false;
        }

        private bool GetVBSList(List<string> names)
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;

            return false;
        }

        private bool GetVBAList(List<string> names)
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;
            
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            // Names are added to the list the dialog passes in; the return value is whatever the
            // proxy reports for the active frame.
            return this.vbaMgrProxy.GetVBAList(frame.FrameProxy, names);
        }

        private bool IsMacroName(string name)
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;
           return false;
        }

        public int GetScriptType()
        {
            if (null == this.vbaMgrProxy)
                this.vbaMgrProxy = HwordApp.Instance.VBAMacroMgrProxy;

            return (int)ScriptType.VBA;
        }

        protected override bool OnExecute(HncParameterSet set)
        {
            int value = HwordApp.Instance.EngineProxy.GetMacroSecurity();
            
            // At REST or higher the macro is not run. The user gets a yes/no message, and yes
            // starts the MacroProtectionSettingDlg actor. False is returned either way, so the
            // base execute is skipped.
            if( (int)MacroSecurity.REST <= value)
            {
                string strMSG = HwordApp.StringManager.GetString("IDS_MACRO_PLAY_WANNING_VERYHIGH");
                if (HwordApp.Framework.ShowMessageBox(strMSG, null, (int)HwordDefine.MessageBoxStyle.YESNO) == (int)HwordDefine.MessageBoxResult.YES)
                    HwordApp.ActorManager.Run("MacroProtectionSettingDlg", null);

                return false;
            }
            return base.OnExecute(set);
        }
        protected override void OnUpdateEngineSet(HncParameterSet engineSet)
        {
            base.OnUpdateEngineSet(engineSet);
        }

    }
}
