// Stand-in for Hnc.Frame.CommandManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using Hnc.Controls;

namespace Hnc.Frame
{
    public class CommandManager
    {
        public Command GetCommand(string name)
        {
            return null;
        }
    }
}
