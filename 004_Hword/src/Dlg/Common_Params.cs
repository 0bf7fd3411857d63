namespace Hword.Dlg
{
    /// <summary>
    /// Engine site property ids the open dialogs read. COM_PROP_OPEN_TYPE is the open mode (new or
    /// current frame) that HwordFrame.OpenFile reads as property 34.
    /// </summary>
    public enum Common_Params : uint
    {
        COM_PROP_OPEN_TYPE = 34,
    }
}
