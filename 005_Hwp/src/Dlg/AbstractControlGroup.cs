/*
 * Keeps one AbstractControl per id for a dialog. Get creates it lazily the first time an id is
 * asked for and, at the same moment, subscribes the event manager to that id, so each id is
 * subscribed only once.
 */
using System.Collections.Generic;

namespace Hwp.Dlg
{
	public class AbstractControlGroup : DialogObject
	{
		private ControlEventManager m_EventManager;
		private Dictionary<string, AbstractControl> m_Controls = new Dictionary<string, AbstractControl>();

		public AbstractControlGroup(PageDialog dialog, ControlEventManager eventManager) : base(dialog)
		{
			m_EventManager = eventManager;
		}

		protected override void Dispose(bool disposing)
		{
			if (m_Controls != null)
			{
				foreach (var pair in m_Controls)
					pair.Value.Dispose();
			}
			m_Controls = null;
			m_EventManager = null;
			base.Dispose(disposing);
		}

		public ControlGroup CreateNew(ControlEventManager eventManager) => new ControlGroup(Dialog, eventManager);

		public AbstractControl Get(string id)
		{
			AbstractControl control = null;
			if (!m_Controls.TryGetValue(id, out control))
			{
				control = new AbstractControl(Dialog, id);
				m_Controls.Add(id, control);
				m_EventManager.SubscribeEvent(id);
			}

			return control;
		}

		/// <summary>
		/// True only for ids already requested through Get, not for every view the dialog holds.
		/// </summary>
		public bool IsExist(string id) => m_Controls.ContainsKey(id);
	}
}
