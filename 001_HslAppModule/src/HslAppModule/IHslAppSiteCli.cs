using System.Runtime.InteropServices;

namespace HslAppModule
{
    /// <summary>
    /// Exposed to COM. The application site the engine asks for new frames; keep the member order,
    /// since native callers bind by slot.
    /// </summary>
    [ComVisible(true)]
    public interface IHslAppSiteCli
    {
        /// <summary>
        /// Returns the managed proxy of the new frame, or null when no frame was made.
        /// </summary>
        HslFrameProxy CreateFrame([MarshalAs(UnmanagedType.U1)] bool isShow, [MarshalAs(UnmanagedType.U1)] bool isNewDoc);
    }
}
