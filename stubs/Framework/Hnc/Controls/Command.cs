// Stand-in for Hnc.Controls.Command of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class Command
    {
        public string Name { get; set; }
        public Command() { }
        public Command(string commandName) { Name = commandName; }
        /// <summary>Name of the actor class; null means the command's name plus "Actor".</summary>
        public string Actor { get; set; }
        public virtual bool IsEnabled { get; set; }
        public int UpdateFlag { get; set; }
        public bool IsCustom { get; set; }
    }
}
