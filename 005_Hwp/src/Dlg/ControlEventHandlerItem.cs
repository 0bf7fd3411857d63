/*
 * An immutable record pairing a control id and event name with a handler. The constructor overload
 * used decides whether Handler or HandlerWithParam is set, and the other stays null.
 */
namespace Hwp.Dlg
{
	sealed internal class ControlEventHandlerItem
	{
		public ControlEventHandlerItem(string id, string eventName, ControlEventHandler handler)
		{
			ID = id;
			EventName = eventName;
			Handler = handler;
			HandlerWithParam = null;
		}
		public ControlEventHandlerItem(string id, string eventName, ControlEventHandlerWithParam handlerWithParam)
		{
			ID = id;
			EventName = eventName;
			Handler = null;
			HandlerWithParam = handlerWithParam;
		}

		public string ID { get; private set; }
		public string EventName { get; private set; }
		public ControlEventHandler Handler { get; private set; }
		public ControlEventHandlerWithParam HandlerWithParam { get; private set; }
	}
}
