/*
 * Creates and owns an XControl manager and an agent for an engine, registers the agent with the
 * manager and with Utility, and releases both in Dispose. The first constructor creates its own
 * HwpXControlManager. The second takes an existing manager, and Dispose disposes that one as well.
 */
using System;
using Hnc.Controls;
using HwpDialogModule;
using XControl;
using XControlLib;
using Hwp.XControl;

namespace Hwp.Dlg {
	public sealed class XDialogManager : MarshalByRefObject, IDisposable {
		XControlManager m_XControlManager;
		Agent m_XControlAgent;

		public XDialogManager(global::Hnc.Controls.Engine engine) {
			m_XControlManager = new HwpXControlManager();
			m_XControlAgent = new Agent(engine);
			m_XControlManager.AddAgent(m_XControlAgent);
			Utility.SetAgent(m_XControlAgent);
		}
		public XDialogManager(XControlManager manager, Engine engine) {
			m_XControlManager = manager;
			m_XControlAgent = new Agent(engine);
			m_XControlManager.AddAgent(m_XControlAgent);
			Utility.SetAgent(m_XControlAgent);
		}
		public override object InitializeLifetimeService() {
			// Returning null gives this remoted object an unlimited lease, so remoting does not
			// expire it while it is in use.
			return null;
		}

		public void Dispose() {
			if (m_XControlManager != null) {
				m_XControlManager.Dispose();
				m_XControlManager = null;
			}
			if (m_XControlAgent != null) {
				m_XControlAgent.Dispose();
				m_XControlAgent = null;
				// The agent shared through Utility is cleared only when this instance's agent is
				// disposed.
				Utility.SetAgent(null);
			}
		}

		public XControlManager GetXControlManager() {
			return m_XControlManager;
		}
		public Agent GetXControlAgent() {
			return m_XControlAgent;
		}

	}


}
