namespace HwordDefine
{
    /// <summary>
    /// Kind of the selected picture object, as the engine reports it in the picture type item.
    /// Only a plain picture has an original size to go back to.
    /// </summary>
    public enum PictureType
    {
        None = 0,
        Picture = 1,
    }
}
