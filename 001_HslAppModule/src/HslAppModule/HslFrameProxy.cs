namespace HslAppModule
{
    /// <summary>
    /// Managed side of one native frame. The frame is made once, when the proxy is made, and
    /// handed back unchanged to the engine (see Module1.bxw).
    /// </summary>
    unsafe public class HslFrameProxy
    {
        unsafe private CHslFrame* m_NativeFrame = null;

        unsafe public HslFrameProxy()
        {
            // bxm gives null when the allocation fails; GetNativeFrame then returns null too.
            m_NativeFrame = Module1.bxm();
        }

        unsafe public CHslFrame* GetNativeFrame()
        {
            return m_NativeFrame;
        }
    }
}
