// Stand-in for Hnc.Frame.CommandManager of the outside UI framework, used by Hword and Hwp.Dlg: a working replacement: the command table by
// name; a name not yet in the table is made by the registered ICommandFactory.
using System;
using Hnc.Controls;
using System.Collections.Generic;

namespace Hnc.Frame
{
    public class CommandManager
    {
        public global::Hnc.Controls.Command GetCommand(string commandName)
        {
            if (commandName == null)
                return null;
            global::Hnc.Controls.Command command;
            if (!commands.TryGetValue(commandName, out command) && CommandFactory != null)
            {
                command = CommandFactory.Create(commandName);
                if (command != null)
                    commands[commandName] = command;
            }
            return command;
        }
        private readonly Dictionary<string, global::Hnc.Controls.Command> commands = new Dictionary<string, global::Hnc.Controls.Command>();
        private readonly Dictionary<string, bool> customs = new Dictionary<string, bool>();

        public IDictionary<string, global::Hnc.Controls.Command> Commands { get { return commands; } }
        public ICommandFactory CommandFactory { get; set; }
        public IAppCommandManager AppCommandManager { get; set; }
        public IAppDRMManager AppDRMManager { get; set; }

        public global::Hnc.Controls.Command GetCommand(int actionId)
        {
            return AppCommandManager == null ? null : AppCommandManager.GetCommand(actionId);
        }

        public void SetIsCustom(string commandName, bool isCustom) { customs[commandName] = isCustom; }
    }
}
