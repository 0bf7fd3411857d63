// Stand-in for Hnc.Controls.Manager.ActorManager of the outside UI framework, used by Hword. Working replacement: a
// command's actor is made by the registered ActorFactory from the command's Actor name, or from its
// name plus "Actor", and run with the command.
namespace Hnc.Controls.Manager
{
    public class ActorManager
    {
        public global::Hnc.Controls.ActorFactory ActorFactory { get; set; }
        /// <summary>The command table that Run(name) looks names up in; the frame engine sets it.</summary>
        public global::Hnc.Frame.CommandManager CommandManager { get; set; }

        public global::Hnc.Controls.IActor Create(global::Hnc.Controls.Command command, object marker)
        {
            if (command == null || ActorFactory == null)
                return null;
            return ActorFactory.Create(command.Actor ?? command.Name + "Actor");
        }

        public bool Run(global::Hnc.Controls.Command command, global::System.IntPtr? marker)
        {
            global::Hnc.Controls.IActor actor = Create(command, marker);
            return actor != null && actor.Run(new global::Hnc.Controls.RunEventArgs { Command = command });
        }

        /// <summary>Runs the actor of the command the arguments carry, with those arguments.</summary>
        public bool Run(global::Hnc.Controls.RunEventArgs args, global::System.IntPtr? marker)
        {
            if (args == null)
                return false;
            global::Hnc.Controls.IActor actor = Create(args.Command, marker);
            return actor != null && actor.Run(args);
        }

        /// <summary>Runs the actor of the command the widget is bound to, with the widget as sender.</summary>
        public bool Run(global::Hnc.Controls.Widgets.Widget sender, global::System.IntPtr? marker)
        {
            if (sender == null || sender.CommandRef == null)
                return false;
            return Run(new global::Hnc.Controls.RunEventArgs { Command = sender.CommandRef, Sender = sender }, marker);
        }

        public bool Run(string commandName, object args)
        {
            global::Hnc.Controls.Command command = CommandManager == null ? null : CommandManager.GetCommand(commandName);
            return command != null && Run(command, null);
        }

        public bool Run(string commandName)
        {
            return Run(commandName, null);
        }
    }
}
