namespace Hword
{
    /// <summary>
    /// Command ids of the drawing commands that are not chart commands, used to ask the action
    /// manager for the state of a command that has no widget of its own.
    /// </summary>
    public static class HwordCmdEnv
    {
        public enum NonCharts
        {
            LINEBEGIN_ARROW,
            LINEEND_ARROW,
        }
    }
}
