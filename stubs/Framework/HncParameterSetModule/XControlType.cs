// Stand-in for HncParameterSetModule.XControlType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncParameterSetModule
{
    public enum XControlType
    {
        ControlTypeButton,
        ControlTypeListView,
        ControlTypeMenuItem,
        ControlTypePassword,
        ControlTypeRadioButton,
        ieXProgressCtrl,
        ieXSearchComboBoxCtrl,
        ControlTypeSpin,
        ControlTypeScrollBar,
        ControlTypeSlider,
        ControlTypeRichEdit,
    }
}
