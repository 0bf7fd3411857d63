// Stand-in for Hnc.Controls.Command of the outside UI framework: a named command that keeps what is set on it.
namespace Hnc.Controls
{
    public class Command
    {
        public Command() { }
        public Command(string commandName) { Name = commandName; }
        public string Name { get; set; }
        /// <summary>Name of the actor class; null means the command's name plus "Actor".</summary>
        public string Actor { get; set; }
        public virtual bool IsEnabled { get; set; }
        public int UpdateFlag { get; set; }
    }
}
