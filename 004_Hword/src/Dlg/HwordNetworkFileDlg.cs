/*
 * Network file dialog that opens with file type index 1 already selected. It passes each filter
 * through HwordUtil.RemoveHwpFilter before handing it to the base AddFilter.
 */
namespace Hword.Dlg
{
    using HncOfficeModule;
    using Hnc.Controls;
    using Hnc.Office.Dlg;

    public class HwordNetworkFileDlg : NetworkFileDlg
    {
        public HwordNetworkFileDlg(Engine engine, NetworkFileDlgType type, CloudServiceType serviceType)
            : base(engine, type, serviceType)
        {
            // Set in the constructor so that it is ready when OnInit selects that combo entry.
            defaultFileTypeIndex = 1;
        }

        public override void OnInit()
        {
            base.OnInit();
            //디폴트 파일 양식으로 보여줌..
            SetFileTypeComboSelectedIndex(defaultFileTypeIndex);
        }

        public override void AddFilter(string filter)
        {
            string addfilter = HwordUtil.RemoveHwpFilter(filter);
            base.AddFilter(addfilter);
        }
    }
}
