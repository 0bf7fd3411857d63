/*
 * Sets up the Hword frame engine. Create supplies fresh instances of this engine type. Init runs
 * the base initialisation first and, only if that succeeds, registers Hword's dialog preview
 * loaders, the workspace item factory, the context menu factory and the office control loaders,
 * then marks the OfficeTalkWorkspace command set as not custom. Every registration goes through
 * the loader and managers reached via the base class, so the base call has to come first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using Hnc.Controls;
using Hnc.Controls.Manager;
using Hnc.Office.Dlg;
using Hnc.Office.Controls.Manager;
using Hnc.Frame.Loader;
using HwordAppModule;
using Hword.Actor;
using Hword.Dlg;

namespace Hword
{
    public class HwordFrameEngine:Hnc.Frame.FrameEngine
    {
        /// <summary>
        /// Init is not called here, so the returned engine has none of the registrations below
        /// until Init runs on it.
        /// </summary>
        public override Hnc.Frame.FrameEngine Create()
        {
            return new HwordFrameEngine();
        }

        /// <summary>
        /// Returns false without registering anything when the base Init fails, so a failed base
        /// setup is signalled to the caller.
        /// </summary>
        public override bool Init(string productName,string versionName,string appName,string uxXmlName = null,string skinName = null,string cultureName = null,string helpMainUrl = null)
        {
            // The loader, control engine and command manager used below are reached through the
            // base class, and they are only touched after its Init has returned true.
            if (!base.Init(productName, versionName, appName,uxXmlName,skinName,cultureName,helpMainUrl))
                return false;
            // Each dialog node name is bound to a preview loader that receives this engine; the
            // string keys are the names the UX XML loader is asked to match, so they must agree
            // with the dialog names used there.
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "FontDlgPreview", new Hword.Dlg.FontDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "SetupPaperDlgPreview", new Hword.Dlg.SetupPaperDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "ParaNumberStyleDlgPreview", new Hword.Dlg.ParaNumberStyleDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "RubyTextPreview", new Hword.Dlg.RubyTextPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "ParaDlgPreview", new Hword.Dlg.ParaDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "BorderDlgPreview", new Hword.Dlg.BorderDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "PageBorderDlgPreview", new Hword.Dlg.PageBorderDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "ShadingDlgPreview", new Hword.Dlg.ShadingDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "MultiLevelListDlgPreview", new Hword.Dlg.MultiLevelListDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "ChangeTextDirectionDlgPreview", new Hword.Dlg.ChangeTextDirectionDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "BulletDlgPreview", new Hword.Dlg.BulletDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "TwoLinesInOneDlgPreview", new Hword.Dlg.TwoLinesInOneDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "CombineCharsDlgPreview", new Hword.Dlg.CombineCharsDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "ColumnConfigDlgPreview", new Hword.Dlg.ColumnConfigDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "StyleDlgPreview", new Hword.Dlg.StyleDlgPreviewLoader(this));
            base.UxXmlLoader.Register(Hnc.Frame.Loader.UxXmlLoader.NodeType.Dialog, "FileTemplateDlgPreview", new Hword.Dlg.FileTemplateDlgPreviewLoader(this));         

            // Workspace items use the Hword-specific factory, while the context menus below come
            // from the shared office factory built on this engine's control engine.
            this.UxXmlLoader.RegisterWorkspaceItemFactory(new HwordWorkspaceItemFactory());

            this.ControlEngine.ContextMenuManager.RegisterFactory(new Hnc.Office.Controls.Manager.ContextMenuFactory(this.ControlEngine));

            Hnc.Office.Controls.LoaderRegister.Register(this);

            //eg: if the apppanel.uxml the commandmanager release setiscustom ,use the uxml;
            base.CommandManager.SetIsCustom("OfficeTalkWorkspace", false);

            // Success is reported only after every registration above has run.
            return true;
        }
    }
}
