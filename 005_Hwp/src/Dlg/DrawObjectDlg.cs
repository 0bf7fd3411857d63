using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using XControlLib;
using Hnc.Controls.Manager;

namespace Hwp.Dlg {
    internal sealed class DrawObjectDlg : Hwp.XControl.Dialog {
        public DrawObjectDlg(Engine engine)
            : base(engine, "hwp_draw_object_dlg.xml", "DrawObjectDlg") {
            // Buttons with the same group number behave as one exclusive group: creation type is
            // group 1, text wrap group 2.
            AddGroupButton("IDC_RADIO_CREATION_TYPE_LINE", 1);
            AddGroupButton("IDC_RADIO_CREATION_TYPE_RECT", 1);
            AddGroupButton("IDC_RADIO_CREATION_TYPE_ELLIPSE", 1);
            AddGroupButton("IDC_RADIO_CREATION_TYPE_ARC", 1);
            AddGroupButton("IDC_BUTTON_TEXT_WRAP1", 2);
            AddGroupButton("IDC_BUTTON_TEXT_WRAP2", 2);
            AddGroupButton("IDC_BUTTON_TEXT_WRAP3", 2);
            AddGroupButton("IDC_BUTTON_TEXT_WRAP4", 2);


            // 아래 컨트롤들은 두가지 경우가 존재
            // 1) 글상자, 그림 등의 (DrawObjectSetHelper* pObjSetHelper)객체.
            //  객체에 대한 위치 설정 대화상자에서는 XControl을 이용하지 않는 용지에 대한 정보를 DrawObjectDlg에 보내기 위한 리스트들이다.
            //  (같은 XControl을 이용하는 대화상자에서 용지의 정보를 가지고 오기 때문에)
            // 2) 그리기 마당의 (DrawObjectSetHelper* pObjSetHelper)객체.
            //  다른 대화상자처럼 XControl을 가져다 사용해 위치 설정한다.
            //  그리기 마당은 글상자, 그림과는 달리 컨텐츠에 대한 XControl만 해당 대화상자에서 가져와 넣고
            //  용지에 대한 정보를 정보 리스트(SetInfo)에 편집했던 내용을 세팅해 XControl에 편집된 정보를 다시 보내서 저장/사용/갱신한다.
            //  그래서 용지에 대한 정보는 가져올 필요 없음.
            AddForbiddenMethod("IDC_COMBO_HORZ_REL_TO", "AddString");
            // AddString calls to these position combos are blocked because the paper related items
            // are filled another way and would otherwise be added twice.
            AddForbiddenMethod("IDC_COMBO_HORZ_ALIGN", "AddString");
            AddForbiddenMethod("IDC_COMBO_VERT_REL_TO", "AddString");
            AddForbiddenMethod("IDC_COMBO_VERT_ALIGN", "AddString");
            AddForbiddenMethod("IDC_COMBO_TEXT_FLOW", "AddString");
        }
    }
}
