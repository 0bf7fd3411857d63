using System.Runtime.InteropServices;

namespace HslAppModule
{
    /// <summary>
    /// Exposed to COM. Auto-save runs on two timers: an idle one and a forced one. Times are
    /// passed as the engine gives them; keep the member order, since native callers bind by slot.
    /// </summary>
    [ComVisible(true)]
    public interface IHslAutoSaveCli
    {
        void Init([MarshalAs(UnmanagedType.U1)] bool isIdle, int idleTime, [MarshalAs(UnmanagedType.U1)] bool isForced, int forcedTime);

        void Resume();

        void Pause();

        void SetIdle([MarshalAs(UnmanagedType.U1)] bool isIdle);

        void ResetIdle();

        void SetIdleTime(int time);

        void SetForced([MarshalAs(UnmanagedType.U1)] bool isForced);

        void ResetForced();

        void SetForcedTime(int time);
    }
}
