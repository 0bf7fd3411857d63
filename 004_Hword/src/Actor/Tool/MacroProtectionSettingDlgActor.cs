/*
 * Keeps the macro security level for the macro security dialog in a single field. OnUpdateDlgSet
 * loads the level from the engine into the dialog set. The dialog's SecurityLevel callback
 * overwrites the field as the user picks a level, and OnExecute writes whatever the field holds
 * back to the engine.
 */
using System;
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
    /// <summary>
    /// 매크로 보안 설정  Actor
    /// </summary>
    class MacroProtectionSettingDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Shared by loading, the dialog callback and execute; it holds the value most recently
        /// written by any of them.
        /// </summary>
        private int SelectedSecurityLevel = 0;

        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
             ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            return converter;
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool result = base.OnInit(command);
            (this.Dlg as MacroProtectionSettingDlg).SecurityLevel += new Action<int>(SetSecurityLevel);

            return result;
        }

        protected override void OnUpdateDlgSet(HncParameterSet  dlgSet)
        {
            SelectedSecurityLevel = HwordApp.Instance.EngineSiteProxy.GetSecurityLevel();
            // Any engine value outside LOW..REST falls back to LOW before the dialog sees it, so
            // the dialog always starts on a level in that range.
            if (SelectedSecurityLevel < (int)MacroSecurity.LOW || SelectedSecurityLevel > (int)MacroSecurity.REST)
                SelectedSecurityLevel = (int)MacroSecurity.LOW;

            

            dlgSet.SetInt((int)MacroProtectionSetting.SelectedSecurityLevel, 9, (int)SelectedSecurityLevel);

           base.OnUpdateDlgSet (dlgSet);
        }

        public void SetSecurityLevel(int level) 
        {
             SelectedSecurityLevel = level;
        }

        protected override bool OnExecute(HncParameterSet set)
        {
            // Sends the level last reported through SetSecurityLevel, or the loaded and clamped
            // one if the dialog never reported a change.
            HwordApp.Instance.EngineSiteProxy.SetSecurityLevel(SelectedSecurityLevel);
            return base.OnExecute(set);
        }
    }
}
