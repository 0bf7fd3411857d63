// Stand-in for HncParameterSetModule.XControlType of the outside UI framework, used by Hwp.Dlg: an enum of the values the callers name.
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
