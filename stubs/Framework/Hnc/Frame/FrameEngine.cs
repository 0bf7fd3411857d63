// Stand-in for Hnc.Frame.FrameEngine of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Frame
{
    public class FrameEngine
    {
    }
}
