// Stand-in for Hnc.Controls.RunEventArgs of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RunEventArgs
    {
        public object CommandType { get; set; }
        public global::Hnc.Controls.Widgets.Spin Sender { get; set; }
        public global::Hnc.Controls.Command Command { get; set; }
        public RunEventArgs() { }
        public RunEventArgs(object engine, object cmd, global::System.Collections.Generic.Dictionary<string, string> args, object cOMMANDTYPE_UNKNOWN) { }
    }
}
