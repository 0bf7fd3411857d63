using System;

namespace EvriLor.Update.UpdateControl
{
    /// <summary>
    /// A state change of the update engine, raised through EventManager.
    /// </summary>
    public class UpdateControlEventArgs : EventArgs
    {
        public enum States
        {
            Error,
        }

        public UpdateServerResult Result { get; private set; }
        public States State { get; private set; }

        public UpdateControlEventArgs(UpdateServerResult result, States state)
        {
            Result = result;
            State = state;
        }
    }

    /// <summary>
    /// Passes the engine's notifications to whoever listens; one instance per process.
    /// </summary>
    public class EventManager
    {
        private static readonly EventManager m_instance = new EventManager();

        public event EventHandler<UpdateControlEventArgs> NotifyEvent;

        public static EventManager GetInstance()
        {
            return m_instance;
        }

        public void RaiseNotifyEvent(UpdateServerResult result, UpdateControlEventArgs.States state)
        {
            UpdateLog.WriteLog("Notify " + state, result);
            EventHandler<UpdateControlEventArgs> handler = NotifyEvent;
            if (handler != null) handler(this, new UpdateControlEventArgs(result, state));
        }
    }
}
