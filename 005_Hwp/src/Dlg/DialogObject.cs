using System;

namespace Hwp.Dlg
{
	/// <summary>
	/// Base of the helpers that belong to one page-hosting dialog (controls, control groups, event
	/// managers, dialog settings). Dispose runs once; derived classes release their own parts in
	/// Dispose(bool) and then call the base.
	/// </summary>
	public abstract class DialogObject : IDisposable
	{
		private bool m_Disposed;

		protected DialogObject(PageDialog dialog)
		{
			Dialog = dialog;
		}

		public PageDialog Dialog { get; private set; }

		public void Dispose()
		{
			if (m_Disposed)
				return;
			m_Disposed = true;
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
				Dialog = null;
		}
	}
}
