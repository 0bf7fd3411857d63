namespace HslAppModule
{
    /// <summary>
    /// Managed side of one native frame. The frame is made once, when the proxy is made, and
    /// handed back unchanged to the engine (see Module1.HslAppSite_CreateFrame).
    /// </summary>
    unsafe public class HslFrameProxy
    {
        unsafe private CHslFrame* m_NativeFrame = null;

        unsafe public HslFrameProxy()
        {
            // NewHslFrame gives null when the allocation fails; GetNativeFrame then returns null too.
            m_NativeFrame = Module1.NewHslFrame();
        }

        unsafe public CHslFrame* GetNativeFrame()
        {
            return m_NativeFrame;
        }
    }
}
