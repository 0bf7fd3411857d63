// Stand-in for Hnc.Frame.Loader.ContainerType of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Frame.Loader
{
    public enum ContainerType
    {
        Dialog,
    }
}
