// Stand-in for XControl.XControlDialogImpl of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using HncParameterSetModule;

namespace XControl
{
    // Native half of one XControl dialog: the managed dialog sends it events and calls by control id and method name.
    public class XControlDialogImpl : IDisposable
    {
        public XControlDialogImpl(string id, IDialogUI ui)
        {
            Id = id;
            UI = ui;
        }

        public string Id { get; private set; }

        public IDialogUI UI { get; private set; }

        public bool Invoke(string id, string method, HncParameterSet args, HncParameterSet result)
        {
            return false;
        }

        public void Dispose()
        {
        }

        private int m_EventLockDepth;

        public void PushEventLock(bool eventLock)
        {
            m_EventLockDepth++;
        }

        public void PopEventLock()
        {
            if (m_EventLockDepth > 0)
                m_EventLockDepth--;
        }
    }
}
