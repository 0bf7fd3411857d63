namespace HwordDefine
{
    /// <summary>
    /// Property ids of the frame window that are read through the engine site's GetProperty.
    /// </summary>
    public enum FrameWindowIF : uint
    {
        OpenType = 1,
    }
}
