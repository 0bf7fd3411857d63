// Stand-in for Hnc.Frame.ICommandFactory of the outside UI framework, used by Hword: makes the command object for a command name.
namespace Hnc.Frame
{
    public interface ICommandFactory
    {
        global::Hnc.Controls.Command Create(string commandName);
    }
}
