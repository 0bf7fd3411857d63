// Stand-in for Hnc.Controls.CommandType of the outside UI framework, used by Hword: how a command was triggered.
namespace Hnc.Controls
{
    public enum CommandType
    {
        COMMANDTYPE_UNKNOWN,
        COMMANDTYPE_IMMEDIATE,
        IncreaseAbruptly,
        Decrease,
        Increase,
        Direct,
        Excute,
        Checked,
        Normal,
        CloseView,
        AlertDialog,        Click,        Execute,        Keyboard,        List,        Previous,        Previw,        Style,        Update    }
}
