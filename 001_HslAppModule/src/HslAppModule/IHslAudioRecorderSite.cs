using System.Runtime.InteropServices;

namespace HslAppModule
{
    [ComVisible(true)]
    public interface IHslAudioRecorderSite
    {
        /// <summary>
        /// The native recorder stopped.
        /// </summary>
        void OnNotifyStop();
    }
}
