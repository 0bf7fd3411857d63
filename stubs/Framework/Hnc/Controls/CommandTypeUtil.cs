// Stand-in for Hnc.Controls.CommandTypeUtil of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Controls
{
    public class CommandTypeUtil
    {
        public static bool IsPrevious(global::Hnc.Controls.CommandType commandType) { return default(bool); }
    }
}
