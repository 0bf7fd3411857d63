// Stand-in for Hnc.Controls.RunEventArgs of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class RunEventArgs : global::System.EventArgs
    {
        public global::Hnc.Controls.CommandType CommandType { get; set; }
        public global::Hnc.Controls.Views.View Sender { get; set; }
        public global::Hnc.Controls.Command Command { get; set; }
        public RunEventArgs() { }
        public RunEventArgs(object engine, global::Hnc.Controls.Command cmd, global::Hnc.Controls.CommandType commandType, object args) { Engine = engine as global::Hnc.Controls.Engine; Command = cmd; CommandType = commandType; ArgDic = args as global::System.Collections.Generic.Dictionary<string, string>; }
        public RunEventArgs(global::Hnc.Controls.Engine engine, object cmd, global::System.Collections.Generic.Dictionary<string, string> args, global::Hnc.Controls.CommandType commandType) { Engine = engine; Command = cmd as global::Hnc.Controls.Command; ArgDic = args; CommandType = commandType; }
        public global::Hnc.Controls.Engine Engine { get; set; }
        public global::System.Collections.Generic.Dictionary<string, string> ArgDic { get; set; }
        public global::System.Collections.Generic.List<object> AddedDatas { get; set; } = new global::System.Collections.Generic.List<object>();
        public global::System.Collections.Generic.List<object> PreviewDatas { get; set; }
        public global::Hnc.Controls.Views.FrameWindow FrameWindow { get; set; }
        public RunEventArgs(global::Hnc.Controls.Engine controlEngine, global::Hnc.Controls.Command arg1, object excute) { Engine = controlEngine; Command = arg1; if (excute is global::Hnc.Controls.CommandType) CommandType = (global::Hnc.Controls.CommandType)excute; }
    }
}
