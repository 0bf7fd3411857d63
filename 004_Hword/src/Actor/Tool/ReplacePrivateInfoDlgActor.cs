/*
 * Connects the private-information dialog to engine actions. The converter pairs dialog items with
 * engine items in both directions. The Find, Replace and Replace All handlers each convert the
 * dialog's current set to an engine set, run one action on the active frame and dispose of that
 * action. Replace and Replace All first require a document that is not read-only and has DRM edit
 * authority.
 */
using System.Windows;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using HwordAppModule;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 개인 정보 바꾸기 Actor
    /// </summary>
    class ReplacePrivateInfoDlgActor : HwordDlgActor
    {
        protected override bool OnInit(HwordCommand command)
        {
            // IsInit is read before base.OnInit changes it, so the handlers below attach only on
            // the first initialization of this actor.
            bool isInit = this.IsInit;

            if (!base.OnInit(command))
            {
                return false;
            }

            if (!isInit)
            {
                var dlg = this.Dlg as ReplacePrivateInfoDlg;
                // Attaching again on a later init would add duplicate subscriptions, and each
                // click would then run its action once per subscription.
                dlg.ExecuteCheck += this.ReplacePrivateInfoDlgActor_ExecuteCheck;
                dlg.ExecuteFind += this.ReplacePrivateInfoDlgActor_ExecuteFind;
                dlg.ExecuteReplace += this.ReplacePrivateInfoDlgActor_ExecuteReplace;
                dlg.ExecuteReplaceAll += this.ReplacePrivateInfoDlgActor_ExecuteReplaceAll;
            }

            return true;
        }

        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            converter.Add(11, 3, 525, 3, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 0, 1, 513, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 1, 1, 514, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 2, 1, 521, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 3, 1, 515, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 4, 1, 516, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 5, 1, 517, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 6, 1, 520, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 7, 1, 519, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 8, 6, 518, 6, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add(13, 1, 529, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add(14, 1, 530, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add(15, 1, 531, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);

            converter.Add(10, 1, 523, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);
            converter.Add( 9, 1, 522, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);

            return converter;
        }

        private void ReplacePrivateInfoDlgActor_ExecuteCheck(object sender, RoutedEventArgs e)
        {

        }

        private void ReplacePrivateInfoDlgActor_ExecuteFind(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            // Uses the dialog's live Set, so the action runs with whatever the user has entered at
            // the moment of the click.
            HncParameterSet paramSet = ParameterSetConverter.ToEngineSet(this.Dlg.Set);

            HncAction action = frame.CreateAction((int)HwordAppModule.ActionId.REPLACE_PRIVATE_INFO_FIND);
            action.Execute(paramSet);
            action.Dispose();
        }

        private void ReplacePrivateInfoDlgActor_ExecuteReplace(object sender, RoutedEventArgs e)
        {
           HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            bool bReadOnly = frame.Document.GetReadOnlyMode();
            // Edit authority means the eDRMAUTH_EDIT bit is set in the DRM authority mask; a mask
            // without that bit makes bAuth false.
            bool bAuth = (frame.Document.GetDRMAuthority() & (long)DRMAuth.eDRMAUTH_EDIT) == (long)DRMAuth.eDRMAUTH_EDIT;

            // A read-only document or missing edit authority makes the click do nothing and shows
            // no message.
            if (bReadOnly == true || bAuth == false)
                return;

            HncParameterSet paramSet = ParameterSetConverter.ToEngineSet(this.Dlg.Set);
            HncAction action = frame.CreateAction((int)HwordAppModule.ActionId.REPLACE_PRIVATE_INFO_REPLACE);
            action.Execute(paramSet);
            action.Dispose();
        }

        private void ReplacePrivateInfoDlgActor_ExecuteReplaceAll(object sender, RoutedEventArgs e)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
                return;

            bool bReadOnly = frame.Document.GetReadOnlyMode();
            bool bAuth = (frame.Document.GetDRMAuthority() & (long)DRMAuth.eDRMAUTH_EDIT) == (long)DRMAuth.eDRMAUTH_EDIT;

            if (bReadOnly == true || bAuth == false)
                return;

            HncParameterSet paramSet = ParameterSetConverter.ToEngineSet(this.Dlg.Set);
            // Same frame, read-only and authority checks as Replace, but runs the replace-all
            // action.
            HncAction action = frame.CreateAction((int)HwordAppModule.ActionId.REPLACE_PRIVATE_INFO_REPLACE_ALL);
            action.Execute(paramSet);
            action.Dispose();
        }
    }
}
