namespace HwordDefine
{
    /// <summary>
    /// Mode the find dialog opens in; READ_ONLY_FIND is used where the document may not be edited.
    /// </summary>
    public enum FIND_REPLACE_MODE
    {
        FIND_REPLACE_MODE_FIND,
        FIND_REPLACE_MODE_REPLACE,
        FIND_REPLACE_MODE_READ_ONLY_FIND,
    }
}
