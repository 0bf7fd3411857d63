namespace HwordDefine
{
    /// <summary>
    /// Ids of the core controls whose enabled and checked state the action manager reports for a
    /// widget that has no command of its own.
    /// </summary>
    public static class HwordControlId
    {
        public const int CI_ParaVertAlignTop = 1;
        public const int CI_ParaVertAlignMid = 2;
    }
}
