/*
 * Opens a form file picked in the form gallery dialog as a template. The converter carries the
 * dialog's path item to the File.PathName item. OnExecute reads that path, asks the engine for its
 * module property, opens the file in the active frame with the template-open attribute, and then
 * runs the base execute.
 */
using System.Text;
using System.Windows;

using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hword;
using HwordAppModule;
using Hword.Dlg;

namespace Hword.Actor.Tool
{
    /// <summary>
    /// 서식마당 Actor
    /// </summary>
    class DownloadFormsDlgActor : HwordDlgActor
    {
        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            ParameterSetConverter converter = new ParameterSetConverter(0, SetId);

            // Dialog item 0 and engine item File.PathName map to each other in both directions.
            converter.Add(0, 1, (int)File.PathName, 1, false, Hnc.Office.Dlg.ParameterSetConverter.ConvertDir.Both);

            return converter;
        }
        protected override bool OnExecute(HncParameterSet set)
        {
            //downloadPath 설정 URI 확인 
            string downloadFilePath = set.GetString((int)File.PathName);

            {
                int iModules = 0;
                // The engine's module property value is cast directly to OpenType for the open
                // call.
                HwordApp.Instance.EngineSiteProxy.GetProperty((uint)hwpctrl.prop_item.PropModules, ref iModules);

                HwordFrameManager.Instance.ActiveFrame.OpenDocument(downloadFilePath,
                    (HwordDefine.OpenType)iModules,
                    HwordDefine.OpenAttr.TEMPLATEFILE_OPEN);
            }


            return base.OnExecute(set);
        }
    }
}
