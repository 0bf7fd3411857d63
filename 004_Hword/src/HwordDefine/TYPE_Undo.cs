namespace HwordDefine
{
    /// <summary>
    /// Engine action that runs an undo or redo step with its parameter set.
    /// </summary>
    public enum TYPE_Undo
    {
        RedoUndo = 1,
    }
}
