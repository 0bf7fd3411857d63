namespace HwordDefine
{
    /// <summary>
    /// Direction of an undo step handed to the engine; ORIGIN undoes from the current position.
    /// </summary>
    public enum UNDO_DIR
    {
        UNDO_DIR_ORIGIN = 0,
    }
}
