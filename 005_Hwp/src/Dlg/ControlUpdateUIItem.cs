/*
 * An immutable record tying a control id and event name to an update tag and its ControlUpdateUI
 * callback.
 */
namespace Hwp.Dlg
{
	sealed internal class ControlUpdateUIItem
	{
		public ControlUpdateUIItem(string id, string eventName, string updateTag, ControlUpdateUI updateUI)
		{
			ID = id;
			EventName = eventName;
			UpdateTag = updateTag;
			UpdateUI = updateUI;
		}

		public string ID { get; private set; }
		public string EventName { get; private set; }
		public string UpdateTag { get; private set; }
		public ControlUpdateUI UpdateUI { get; private set; }
	}
}
