/*
 * Routes events from the widgets of one dialog page to callbacks that are registered by control
 * ID. The Add methods look a control up on the dialog and wire its widget-specific events once,
 * through RegisterEventHandler. They then append a handler, UI-update or preview item to a list.
 * Each wired event lands in a small On method that maps the sender back to its control ID through
 * m_ObjectIDs and calls OnEvent. OnEvent sets the page control's focus and editing flags, runs the
 * matching handlers, and then runs the matching UI updates and previews. Dispose unwires the
 * registered widgets before it drops the maps and lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls.Primitives;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Controls.Native;
using Hnc.Office.Controls.Widgets;
using System.Windows.Input;
using System.Windows;
using System.Windows.Controls;
using Hwp.XControl;
using Hwp.Dlg;

namespace Hwp.Dlg
{
	/// <summary>
	/// Holds the registration state for one DialogPage of a PageDialog. CreateNew makes a fresh,
	/// empty instance for another page of the same dialog.
	/// </summary>
	public sealed class ControlEventManager : DialogObject
	{
		private DialogPage m_DialogPage;
		/// <summary>
		/// Maps each wired widget to the control ID that its events report. The map also holds each
		/// widget's native implementation and the picker and none button of a color button. The
		/// native part needs its own entry because some events are subscribed on the native
		/// element, and that element is then the sender.
		/// </summary>
		private Dictionary<object, string> m_ObjectIDs = new Dictionary<object, string>();
		/// <summary>
		/// Maps a color button's picker to the color button itself. Entries are added and removed
		/// in step with the picker's color-changed subscription.
		/// </summary>
		private Dictionary<object, object> m_ObjectBuddys = new Dictionary<object, object>();
		/// <summary>
		/// OnEvent matches handler items in insertion order. A null ID matches every control, and a
		/// null event name matches every event.
		/// </summary>
		private List<ControlEventHandlerItem> m_EnvetHandlers = new List<ControlEventHandlerItem>();
		/// <summary>
		/// UI-update items, which OnEvent runs through OnUpdateUI after the handlers.
		/// </summary>
		private List<ControlUpdateUIItem> m_UpdateUIs = new List<ControlUpdateUIItem>();
		/// <summary>
		/// Preview items, which run after the UI updates and use the same matching rules.
		/// </summary>
		private List<ControlUpdateUIItem> m_Previews = new List<ControlUpdateUIItem>();

		public ControlEventManager(PageDialog dialog, DialogPage page)
			: base(dialog)
		{
			m_DialogPage = page;
		}

		protected override void Dispose(bool disposing)
		{
			// Unwiring has to come before the fields are cleared, because it enumerates
			// m_ObjectIDs and uses Dialog and m_ObjectBuddys. After this the manager must not be
			// used, since every list and map is null.
			UnRegisterAllEventHandler();

			m_ObjectIDs = null;
			m_ObjectBuddys = null;
			m_EnvetHandlers = null;
			m_UpdateUIs = null;
			m_Previews = null;
			m_DialogPage = null;

			base.Dispose(disposing);
		}

		public ControlEventManager CreateNew(DialogPage page)
		{
			// The new manager shares the dialog but starts with no IDs, handlers or updates, so
			// nothing wired here carries over to it.
			return new ControlEventManager(Dialog, page);
		}

		public bool AddHandler(string id, string eventName, ControlEventHandler handler)
		{
			Hnc.Controls.Views.View view = Dialog.Find(id, true) as Hnc.Controls.Views.View;
			// Returns false and records nothing when the ID does not resolve to a View or when the
			// handler is null.
			if (view == null || handler == null)
			{
				return false;
			}

			// Wiring is done once per view, so adding several handlers for one control subscribes
			// its widget events only once.
			RegisterEventHandler(view);

			m_EnvetHandlers.Add(new ControlEventHandlerItem(id, eventName, handler));

			return true;
		}

		public bool AddHandler(String eventName,ControlEventHandler handler)
		{
			// With a null ID this handler runs for events from every wired control. No control is
			// looked up, so this overload wires nothing by itself and always returns true.
			m_EnvetHandlers.Add(new ControlEventHandlerItem(null, eventName, handler));
			return true;
		}

		public bool AddHandler(AbstractControl ctrl, string eventName, ControlEventHandler handler)
		{
			return AddHandler(ctrl.Id, eventName, handler);
		}

		public bool AddHandler(AbstractControl ctrl, ControlEventHandler handler)
		{
			// A null event name makes the handler run for every event that this control raises.
			return AddHandler(ctrl.Id, null, handler);
		}


		/// <summary>
		/// Works like AddHandler, but the stored delegate also receives the integer param of
		/// OnEvent. Every call to OnEvent in this class leaves that param at -1.
		/// </summary>
		public bool AddHandlerWithParam(string id, string eventName, ControlEventHandlerWithParam handlerWithParam)
		{
			Hnc.Controls.Views.View view = Dialog.Find(id, true) as Hnc.Controls.Views.View;
			if (view == null || handlerWithParam == null)
			{
				return false;
			}

			RegisterEventHandler(view);
			m_EnvetHandlers.Add(new ControlEventHandlerItem(id, eventName, handlerWithParam));
			return true;
		}

		public bool AddHandler(AbstractControl ctrl, string eventName, ControlEventHandlerWithParam handlerWithParam)
		{
			return AddHandlerWithParam(ctrl.Id, eventName, handlerWithParam);
		}

		public bool AddHandler(AbstractControl ctrl, ControlEventHandlerWithParam handlerWithParam)
		{
			return AddHandlerWithParam(ctrl.Id, null, handlerWithParam);
		}

		public bool AddUpdateUI(string id, string eventName, string updateTag, ControlUpdateUI updateUI = null)
		{
			Hnc.Controls.Views.View view = Dialog.Find(id, true) as Hnc.Controls.Views.View;
			if (view == null)
			{
				return false;
			}

			if (updateUI == null)
			{
				// A null callback falls back to the page's DefaultUpdateUI.
				updateUI = m_DialogPage.DefaultUpdateUI;
			}

			RegisterEventHandler(view);

			// A null updateTag is stored as null and becomes an empty string only when the
			// callback is invoked.
			m_UpdateUIs.Add(new ControlUpdateUIItem(id, eventName, updateTag, updateUI));

			return true;
		}

		public bool AddUpdateUI(AbstractControl ctrl, string eventName, string updateTag = null, ControlUpdateUI updateUI = null)
		{
			return AddUpdateUI(ctrl.Id, eventName, updateTag, updateUI);
		}

		public bool AddUpdateUI(AbstractControl ctrl, ControlUpdateUI updateUI = null)
		{
			// With a null event name and a null tag, the update runs on every event of this
			// control.
			return AddUpdateUI(ctrl.Id, null, null, updateUI);
		}

		public bool AddPreview(string id, string eventName, string updateTag, ControlUpdateUI updatePreview)
		{
			Hnc.Controls.Views.View view = Dialog.Find(id, true) as Hnc.Controls.Views.View;
			if (view == null)
			{
				return false;
			}

			if (updatePreview == null)
			{
				// Works like AddUpdateUI, but stores the item in the preview list and defaults to
				// the page's DefaultUpdatePreview.
				updatePreview = m_DialogPage.DefaultUpdatePreview;
			}

			RegisterEventHandler(view);

			m_Previews.Add(new ControlUpdateUIItem( id, eventName, updateTag, updatePreview));

			return true;
		}

		public bool AddPreview(AbstractControl ctrl, string eventName, string updateTag = null, ControlUpdateUI updatePreview = null)
		{
			return AddPreview(ctrl.Id, eventName, updateTag, updatePreview);
		}

		public bool AddPreview(AbstractControl ctrl, ControlUpdateUI updatePreview = null)
		{
			return AddPreview(ctrl.Id, null, null, updatePreview);
		}

		/// <summary>
		/// Wires the control's events without adding any item. Its events still reach OnEvent,
		/// which sets the focus and editing flags and fires the global handlers and this control's
		/// own updates.
		/// </summary>
		public void SubscribeEvent(string id)
		{
			Hnc.Controls.Views.View view = Dialog.Find(id, true) as Hnc.Controls.Views.View;
			if (view != null)
			{
				RegisterEventHandler(view);
			}
		}


		private void RegisterEventHandler(Hnc.Controls.Views.View view)
		{
			// If the view already has an ID, it was wired before. Returning here keeps the same
			// delegates from being subscribed twice, which would make each event fire twice.
			if (GetObjectID(view) != "")
			{
				return;
			}

			// The view and its native element both map to the view's ID. Events raised on either
			// one, such as focus, right-click or size changes, then resolve to the same control.
			AddObjectID(view, view.Id);
			AddObjectID(view.GetNativeImpl(), view.Id);

			// The type checks compare exact runtime types. A subclass of a listed widget matches
			// no branch, so it gets only its ID mapping and no wired events.
			if (typeof(Hnc.Controls.Widgets.Button) == view.GetType() ||
				typeof(Hnc.Controls.Widgets.DialogButton) == view.GetType())
			{
				Hnc.Controls.Widgets.Button btn = view as Hnc.Controls.Widgets.Button;
				btn.Commanding += new EventHandler(OnButton);
				btn.SubmenuOpened += new RoutedEventHandler(OnSubmenuOpened);
			}
			else if (typeof(Hnc.Controls.Widgets.ColorButton) == view.GetType())
			{
				
				(view as Hnc.Controls.Widgets.Button).Commanding += new EventHandler(OnButton);

				// A color button has companion controls found by suffixed IDs: the picker is
				// <id>_PICKER and the none button is <id>_NONE. Both map to the color button's ID,
				// so their events are reported as the color button's.
				string id = view.Id + "_PICKER";
				Hnc.Controls.Widgets.ColorPicker picker = Dialog.Find(id, true) as Hnc.Controls.Widgets.ColorPicker;
				if (picker != null)
				{
					AddObjectID(picker, view.Id);
					AddObjectID(picker.GetNativeImpl(), view.Id);
					m_ObjectBuddys.Add(picker, view);
					picker.CurrentColorChanged += new EventHandler(OnColorChanged);
				}

				Hnc.Controls.Widgets.Button btn = Dialog.Find(view.Id + "_NONE", true) as Hnc.Controls.Widgets.Button;
				if (btn != null)
				{
					AddObjectID(btn, view.Id);
					// The none button's click is reported under the event name ColorNone instead
					// of the button's own event name.
					btn.Commanding += new EventHandler(OnColorNone);
				}
			}
			else if (typeof(Radio) == view.GetType())
			{
				(view as Radio).Commanding += new EventHandler(OnRadio);
			}
			else if (typeof(Hnc.Controls.Widgets.Check) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Check).Commanding += new EventHandler(OnCheck);
			}
			else if (typeof(Hnc.Controls.Widgets.Spin) == view.GetType())
			{
				Hnc.Controls.Widgets.Spin spin = view as Hnc.Controls.Widgets.Spin;
				SpinImpl simpl = spin.GetNativeImpl() as SpinImpl;

				// Spin changes arrive by several routes: commanding, typed text, the two arrow
				// buttons and focus on the native part. All of them go to OnSpin, which decides
				// what is forwarded.
				spin.Commanding += new EventHandler(OnSpin);
				spin.TextChanged += new TextChangedEventHandler(OnSpin);
				spin.ButtonDownClicked += new RoutedEventHandler(OnSpin);
				spin.ButtonUpClicked += new RoutedEventHandler(OnSpin);
				simpl.GotFocus += new RoutedEventHandler(OnSpin);
				simpl.LostFocus += new RoutedEventHandler(OnSpin);
			}
			else if (typeof(Hnc.Controls.Widgets.SpinCombo) == view.GetType())
			{
				Hnc.Controls.Widgets.SpinCombo scombo = view as Hnc.Controls.Widgets.SpinCombo;
				SpinComboImpl simpl = scombo.GetNativeImpl() as SpinComboImpl;

				// SpinCombo wires only commanding and focus; it has no text or arrow-button
				// subscriptions.
				scombo.Commanding += new EventHandler(OnSpin);
				simpl.GotFocus += new RoutedEventHandler(OnSpin);
				simpl.LostFocus += new RoutedEventHandler(OnSpin);
			}
			else if (typeof(Hnc.Controls.Widgets.Combo) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Combo).Commanding += new EventHandler(OnCombo);
                (view as Hnc.Controls.Widgets.Combo).TextChanged += new TextChangedEventHandler(OnCombo);
				(view as Hnc.Controls.Widgets.Combo).DropDownOpened += new EventHandler(OnComboDropDownOpened);
			}
			else if (typeof(Hnc.Office.Controls.Widgets.IncSearchCombo) == view.GetType())
			{
				(view as Hnc.Office.Controls.Widgets.IncSearchCombo).Commanding += new EventHandler(OnCombo);
                (view as Hnc.Office.Controls.Widgets.IncSearchCombo).TextChanged += new TextChangedEventHandler(OnCombo);
				(view as Hnc.Office.Controls.Widgets.IncSearchCombo).DropDownOpened += new EventHandler(OnComboDropDownOpened);
			}
			else if (typeof(Hnc.Controls.Widgets.Edit) == view.GetType())
			{
				Hnc.Controls.Widgets.Edit edit = view as Hnc.Controls.Widgets.Edit;
				EditImpl impl = edit.GetNativeImpl() as EditImpl;
				edit.Commanding += new EventHandler(OnEdit);
				edit.TextChanged += new TextChangedEventHandler(OnEdit);
				impl.GotFocus += new RoutedEventHandler(OnEdit);
				impl.LostFocus += new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.RichEdit) == view.GetType())
			{
				Hnc.Controls.Widgets.RichEdit redit = view as Hnc.Controls.Widgets.RichEdit;
				RichEditImpl impl = redit.GetNativeImpl() as RichEditImpl;
				redit.Commanding += new EventHandler(OnEdit);
				redit.TextChanged += new TextChangedEventHandler(OnEdit);
				impl.GotFocus += new RoutedEventHandler(OnEdit);
				impl.LostFocus += new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.Password) == view.GetType())
			{
				Hnc.Controls.Widgets.Password pwd = view as Hnc.Controls.Widgets.Password;
				PasswordBox impl = pwd.GetNativeImpl() as PasswordBox;
				pwd.Commanding += new EventHandler(OnEdit);
				// Password text changes come from the native PasswordBox's PasswordChanged event,
				// so the sender is the native element.
				impl.PasswordChanged += new RoutedEventHandler(OnEdit);
				impl.GotFocus += new RoutedEventHandler(OnEdit);
				impl.LostFocus += new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.List) == view.GetType())
			{
				Hnc.Controls.Widgets.List list = view as Hnc.Controls.Widgets.List;
				list.Commanding += new EventHandler(OnList);
				// Right-click is subscribed on the native element, and its events resolve through
				// the native part's ID mapping.
				list.GetNativeImpl().MouseRightButtonUp += new MouseButtonEventHandler(OnList);
				list.CheckStateChanged += new IntEventHandler(OnListCheckStateChanged);
				list.ItemDoubleClick += new MouseButtonEventHandler(OnListItemDbClicked);
			}
			else if (typeof(Hnc.Controls.Widgets.ListView) == view.GetType())
			{
				Hnc.Controls.Widgets.ListView list = view as Hnc.Controls.Widgets.ListView;
				list.HeaderDbClicked += new RoutedEventHandler(OnListView);
				list.ItemClicked += new RoutedEventHandler(OnListView);
				list.ItemDbClicked += new RoutedEventHandler(OnListView);
				list.SelectionChanged += new SelectionChangedEventHandler(OnListView);
				list.KeyDown += new KeyEventHandler(OnListView);
				list.MouseRightButtonUp += new MouseButtonEventHandler(OnListView);
			}
			else if (typeof(Hnc.Controls.Widgets.Tab) == view.GetType())
			{
				view.GetNativeImpl();
				(view as Hnc.Controls.Widgets.Tab).Commanding += new EventHandler(OnTab);
			}
			else if (typeof(Hnc.Controls.Widgets.MenuItemBase) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.MenuItemBase).Commanding += new EventHandler(OnMenu);
			}
			else if (typeof(Hnc.Controls.Widgets.Slider) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Slider).Commanding += new EventHandler(OnSlider);
			}
			else if (typeof(XCanvas) == view.GetType())
			{
				XCanvas canvas = view as XCanvas;
				// Loaded is routed to OnOwnerDraw, and resizes of the native element are routed to
				// OnCanvasSizeChanged.
				canvas.Loaded += new RoutedEventHandler(OnOwnerDraw);
				(canvas.GetNativeImpl() as FrameworkElement).SizeChanged += new SizeChangedEventHandler(OnCanvasSizeChanged);
			}
			else if (typeof(Hnc.Controls.Widgets.TreeView) == view.GetType())
			{
				Hnc.Controls.Widgets.TreeView tree = view as Hnc.Controls.Widgets.TreeView;
				TreeViewImpl impl = tree.GetNativeImpl() as TreeViewImpl;
				// Tree events are taken only from the native TreeViewImpl.
				impl.SelectedItemChanged += new RoutedPropertyChangedEventHandler<object>(OnTree);
				impl.MouseRightButtonUp += new MouseButtonEventHandler(OnTree);
			}
			else if (typeof(Hnc.Controls.Widgets.DatePicker) == view.GetType())
			{
				Hnc.Controls.Widgets.DatePicker datePicker = view as Hnc.Controls.Widgets.DatePicker;
				datePicker.Commanding += new EventHandler(OnDate);
			}

		}

		/// <summary>
		/// Mirrors RegisterEventHandler branch by branch. Removing a freshly created delegate works
		/// because delegates compare equal when their target and method match. This method must not
		/// change m_ObjectIDs, because UnRegisterAllEventHandler calls it while enumerating that
		/// dictionary, and a change would throw.
		/// </summary>
		void UnRegisterEventHandler(Hnc.Controls.Views.View view)
		{
			if (typeof(Hnc.Controls.Widgets.Button) == view.GetType() ||
				typeof(Hnc.Controls.Widgets.DialogButton) == view.GetType())
			{
				Hnc.Controls.Widgets.Button btn = view as Hnc.Controls.Widgets.Button;
				btn.Commanding -= new EventHandler(OnButton);
				btn.SubmenuOpened -= new RoutedEventHandler(OnSubmenuOpened);
			}
			else if (typeof(Hnc.Controls.Widgets.ColorButton) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Button).Commanding -= new EventHandler(OnButton);

				string id = view.Id + "_PICKER";
				Hnc.Controls.Widgets.ColorPicker picker = Dialog.Find(id, true) as Hnc.Controls.Widgets.ColorPicker;
				if (picker != null)
				{
					// The buddy entry is removed here, but the ID mappings of the picker and the
					// none button stay.
					m_ObjectBuddys.Remove(picker);
					picker.CurrentColorChanged -= new EventHandler(OnColorChanged);
				}

				Hnc.Controls.Widgets.Button btn = Dialog.Find(view.Id + "_NONE", true) as Hnc.Controls.Widgets.Button;
				if (btn != null)
				{
					btn.Commanding -= new EventHandler(OnColorNone);
				}
			}
			else if (typeof(Radio) == view.GetType())
			{
				(view as Radio).Commanding -= new EventHandler(OnRadio);
			}
			else if (typeof(Hnc.Controls.Widgets.Check) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Check).Commanding -= new EventHandler(OnCheck);
			}
			else if (typeof(Hnc.Controls.Widgets.Spin) == view.GetType())
			{
				Hnc.Controls.Widgets.Spin spin = view as Hnc.Controls.Widgets.Spin;
				SpinImpl impl = spin.GetNativeImpl() as SpinImpl;

				spin.Commanding -= new EventHandler(OnSpin);
				spin.TextChanged -= new TextChangedEventHandler(OnSpin);
				spin.ButtonDownClicked -= new RoutedEventHandler(OnSpin);
				spin.ButtonUpClicked -= new RoutedEventHandler(OnSpin);
				impl.GotFocus -= new RoutedEventHandler(OnSpin);
				impl.LostFocus -= new RoutedEventHandler(OnSpin);
			}
			else if (typeof(Hnc.Controls.Widgets.SpinCombo) == view.GetType())
			{
				Hnc.Controls.Widgets.SpinCombo scombo = view as Hnc.Controls.Widgets.SpinCombo;
				SpinComboImpl simpl = scombo.GetNativeImpl() as SpinComboImpl;

				scombo.Commanding -= new EventHandler(OnSpin);
				simpl.GotFocus -= new RoutedEventHandler(OnSpin);
				simpl.LostFocus -= new RoutedEventHandler(OnSpin);
			}
			else if (typeof(Hnc.Controls.Widgets.Combo) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Combo).Commanding -= new EventHandler(OnCombo);
                (view as Hnc.Controls.Widgets.Combo).TextChanged -= new TextChangedEventHandler(OnCombo);
				(view as Hnc.Controls.Widgets.Combo).DropDownOpened -= new EventHandler(OnComboDropDownOpened);
			}
			else if (typeof(Hnc.Office.Controls.Widgets.IncSearchCombo) == view.GetType())
			{
				(view as Hnc.Office.Controls.Widgets.IncSearchCombo).Commanding -= new EventHandler(OnCombo);
                (view as Hnc.Office.Controls.Widgets.IncSearchCombo).TextChanged -= new TextChangedEventHandler(OnCombo);
				(view as Hnc.Office.Controls.Widgets.IncSearchCombo).DropDownOpened -= new EventHandler(OnComboDropDownOpened);
			}
			else if (typeof(Hnc.Controls.Widgets.Edit) == view.GetType())
			{
				Hnc.Controls.Widgets.Edit edit = view as Hnc.Controls.Widgets.Edit;
				EditImpl impl = edit.GetNativeImpl() as EditImpl;
				edit.Commanding -= new EventHandler(OnEdit);
				edit.TextChanged -= new TextChangedEventHandler(OnEdit);
				impl.GotFocus -= new RoutedEventHandler(OnEdit);
				impl.LostFocus -= new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.RichEdit) == view.GetType())
			{
				Hnc.Controls.Widgets.RichEdit redit = view as Hnc.Controls.Widgets.RichEdit;
				RichEditImpl impl = redit.GetNativeImpl() as RichEditImpl;
				redit.Commanding -= new EventHandler(OnEdit);
				redit.TextChanged -= new TextChangedEventHandler(OnEdit);
				impl.GotFocus -= new RoutedEventHandler(OnEdit);
				impl.LostFocus -= new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.Password) == view.GetType())
			{
				Hnc.Controls.Widgets.Password pwd = view as Hnc.Controls.Widgets.Password;
				PasswordBox impl = pwd.GetNativeImpl() as PasswordBox;
				pwd.Commanding -= new EventHandler(OnEdit);
				impl.PasswordChanged -= new RoutedEventHandler(OnEdit);
				impl.GotFocus -= new RoutedEventHandler(OnEdit);
				impl.LostFocus -= new RoutedEventHandler(OnEdit);
			}
			else if (typeof(Hnc.Controls.Widgets.List) == view.GetType())
			{
				Hnc.Controls.Widgets.List list = view as Hnc.Controls.Widgets.List;
				list.Commanding -= new EventHandler(OnList);
				list.GetNativeImpl().MouseRightButtonUp -= new MouseButtonEventHandler(OnList);
				list.CheckStateChanged -= new IntEventHandler(OnListCheckStateChanged);
				list.ItemDoubleClick -= new MouseButtonEventHandler(OnListItemDbClicked);
			}
			else if (typeof(Hnc.Controls.Widgets.ListView) == view.GetType())
			{
				Hnc.Controls.Widgets.ListView list = view as Hnc.Controls.Widgets.ListView;
				list.HeaderDbClicked -= new RoutedEventHandler(OnListView);
				list.ItemClicked -= new RoutedEventHandler(OnListView);
				list.ItemDbClicked -= new RoutedEventHandler(OnListView);
				list.SelectionChanged -= new SelectionChangedEventHandler(OnListView);
				list.KeyDown -= new KeyEventHandler(OnListView);
				list.MouseRightButtonUp -= new MouseButtonEventHandler(OnListView);
			}
			else if (typeof(Hnc.Controls.Widgets.Tab) == view.GetType())
			{
				view.GetNativeImpl();
				(view as Hnc.Controls.Widgets.Tab).Commanding -= new EventHandler(OnTab);
			}
			else if (typeof(Hnc.Controls.Widgets.MenuItemBase) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.MenuItemBase).Commanding -= new EventHandler(OnMenu);
			}
			else if (typeof(Hnc.Controls.Widgets.Slider) == view.GetType())
			{
				(view as Hnc.Controls.Widgets.Slider).Commanding -= new EventHandler(OnSlider);
			}
			else if (typeof(XCanvas) == view.GetType())
			{
				XCanvas canvas = view as XCanvas;
				canvas.Loaded -= new RoutedEventHandler(OnOwnerDraw);
				(canvas.GetNativeImpl() as FrameworkElement).SizeChanged -= new SizeChangedEventHandler(OnCanvasSizeChanged);
			}
			else if (typeof(Hnc.Controls.Widgets.TreeView) == view.GetType())
			{
				Hnc.Controls.Widgets.TreeView tree = view as Hnc.Controls.Widgets.TreeView;
				TreeViewImpl impl = tree.GetNativeImpl() as TreeViewImpl;
				impl.SelectedItemChanged -= new RoutedPropertyChangedEventHandler<object>(OnTree);
				impl.MouseRightButtonUp -= new MouseButtonEventHandler(OnTree);
			}
			else if (typeof(Hnc.Controls.Widgets.DatePicker) == view.GetType())
			{
				Hnc.Controls.Widgets.DatePicker datePicker = view as Hnc.Controls.Widgets.DatePicker;
				datePicker.Commanding -= new EventHandler(OnDate);
			}

		}

		private void UnRegisterAllEventHandler()
		{
			Hnc.Controls.Views.View view;
			foreach (KeyValuePair<object, string> i in m_ObjectIDs)
			{
				// Keys that are FrameworkElement instances are skipped. Any other key that is a
				// View is unwired, including buddy controls, and a view whose type has no branch
				// is left as it is.
				if (!(i.Key is FrameworkElement))
				{
                    view = i.Key as Hnc.Controls.Views.View;
					if (view != null)
                    {
						UnRegisterEventHandler(view);
                    }
				}
			}
		}

		/// <summary>
		/// Central dispatch for every wired event. The order matters: flags are set first so that
		/// handlers and updates see them, handlers run before UI updates, and previews run last.
		/// </summary>
		private void OnEvent(string id, string eventName, int param = -1)
		{
			if (eventName == "GotFocus" || eventName == "LostFocus")
			{
				// Focus events set the page control's IsFocused: true for GotFocus and false for
				// LostFocus.
				m_DialogPage.AbstractControlGroup.Get(id).IsFocused = eventName == "GotFocus";
			}
            else if (eventName == "TextChanged")
            {
                // IsEditingText stays true only while the handlers and updates for this
                // TextChanged run, and it is cleared at the end.
                m_DialogPage.AbstractControlGroup.Get(id).IsEditingText = true;
            }

			foreach (ControlEventHandlerItem item in m_EnvetHandlers)
			{
				// Example: an item with ID null and EventName null runs for every event of every
				// control. An item with ID "A" and EventName "Click" runs only when control A
				// reports Click. A null incoming eventName matches only items whose EventName is
				// null.
				if (item.ID == null || item.ID == id)
				{
					if (item.EventName == null || (eventName != null && item.EventName == eventName))
					{
						// When both delegates are set, the plain handler is used and the one with
						// the param is not called.
						if (item.Handler != null)
						{
							item.Handler(id, eventName);
						}
						else if (item.HandlerWithParam != null)
						{
							item.HandlerWithParam(id, eventName, param);
						}
					}
				}
			}

			// With a non-null id, UpdateUI runs in its per-control mode, not in the refresh-all
			// mode.
			OnUpdateUI(id, eventName);
			OnUpdatePreview(id, eventName);

            if (eventName == "TextChanged")
            {
                m_DialogPage.AbstractControlGroup.Get(id).IsEditingText = false;
            }
		}

		/// <summary>
		/// Runs the matching update callbacks from one list, in one of two modes. With a null id
		/// and a non-null event name it does nothing.
		/// </summary>
		private void UpdateUI(string id, string eventName, List<ControlUpdateUIItem> items)
		{
			if (id == null && eventName == null)
			{
				// Refresh-all mode runs each item once, but skips an item whose event name,
				// callback and tag match an item already run. Example: items (A, tag X, f), (B,
				// tag X, f) and (C, tag Y, f), all with a null event name, call f("X") once and
				// f("Y") once.
				List<ControlUpdateUIItem> checkList = new List<ControlUpdateUIItem>();
				bool isCalled;
				foreach (ControlUpdateUIItem item in items)
				{
					isCalled = false;
					for (int i = 0; !isCalled && i < checkList.Count; i++)
					{
						ControlUpdateUIItem chk = checkList[i];
						// Delegate equality compares target and method, so two separately created
						// delegates to the same method on the same object count as the same
						// callback.
						isCalled = chk.EventName == item.EventName && chk.UpdateUI == item.UpdateUI && chk.UpdateTag == item.UpdateTag;
					}
					if (!isCalled)
					{
						// A null tag is passed as an empty string, so the callback never receives
						// null.
						item.UpdateUI(item.UpdateTag==null?"":item.UpdateTag);
						checkList.Add(item);
					}
				}
			}
			else if (id != null)
			{
				foreach (ControlUpdateUIItem item in items)
				{
					// In per-control mode the update item's ID must equal id exactly; unlike
					// handler items, there is no null-ID wildcard. A null EventName still matches
					// every event.
					if (item.ID == id)
					{
						if (item.EventName == null || (eventName != null && item.EventName == eventName))
						{
							item.UpdateUI(item.UpdateTag == null ? "" : item.UpdateTag);
						}
					}
				}
			}
		}

		/// <summary>
		/// Callers can also pass (null, null) here to run every registered update once.
		/// </summary>
		public void OnUpdateUI(string id, string eventName)
		{
			UpdateUI(id, eventName, m_UpdateUIs);
		}

		public void OnUpdatePreview(string id, string eventName)
		{
			UpdateUI(id, eventName, m_Previews);
		}

		void OnButton(object sender, EventArgs e)
		{
			Hnc.Controls.Views.View view = sender as Hnc.Controls.Views.View;
            // For a button in a page button group, the group's checked states are set before
            // dispatch, so handlers already see this button as the checked one.
            if (IsGroupButton(view.Id))
			{
				CheckGroupButtons(view.Id);
			}

			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnColorChanged(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), "ColorChanged");
		}

		private void OnColorNone(object sender, EventArgs e)
		{
			// Events from the none button are reported under the color button's ID, as mapped
			// during registration.
			OnEvent(GetObjectID(sender), "ColorNone");
		}

		private void OnSubmenuOpened(object sender, RoutedEventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnRadio(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnCheck(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnSpin(object sender, EventArgs e)
		{
			string eventName = EventUtil.GetEventName(e);
			// Click and TextChanged push the current value to the page control. IsEditingText is
			// true during that call only for typed text.
			if (eventName == "Click" || eventName == "TextChanged")
			{
				string id = GetObjectID(sender);
				AbstractControl ctrl = m_DialogPage.AbstractControlGroup.Get(id);
                ctrl.IsEditingText = eventName == "TextChanged";
				ctrl.OnCurrentValueChanged_for_HWP10_3129();
                ctrl.IsEditingText = false;
			}
   
			// Only events with no name, focus events and text changes are dispatched to OnEvent. A
			// Click updates the value above but reaches no handler.
			if (eventName == null ||
				eventName == "GotFocus" ||
				eventName == "LostFocus" ||
				eventName == "TextChanged")
			{
				string id = GetObjectID(sender);
				OnEvent(id, eventName);
			}
			
		}

		void OnCombo(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnComboDropDownOpened(object sender, EventArgs e)
		{
			// Drop-down opening is reported under the fixed name ComboDropDownOpened.
			OnEvent(GetObjectID(sender), "ComboDropDownOpened");
		}

		void OnEdit(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnList(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnListCheckStateChanged(object sender, int itemIndex)
		{
			// The item index is not forwarded; handlers see only the control ID and the fixed
			// event name.
			OnEvent(GetObjectID(sender), "ListCheckStateChanged");
		}

		void OnListItemDbClicked(object sender, MouseButtonEventArgs e)
		{
			// Double-clicks are reported under the fixed name ListItemDbClicked, not a name
			// derived from the event arguments.
			OnEvent(GetObjectID(sender), "ListItemDbClicked");
		}

		void OnListView(object sender, RoutedEventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnSlider(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnTab(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnMenu(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnOwnerDraw(object sender, RoutedEventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnCanvasSizeChanged(object sender, SizeChangedEventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnTree(object sender, RoutedEventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		void OnDate(object sender, EventArgs e)
		{
			OnEvent(GetObjectID(sender), EventUtil.GetEventName(e));
		}

		#region Dialog Object ID
		private void AddObjectID(object obj, string id)
		{
			// Removing first makes re-mapping an object replace its ID, since Dictionary.Add
			// throws for a key that already exists.
			m_ObjectIDs.Remove(obj);
			m_ObjectIDs.Add(obj, id);
		}

		/// <summary>
		/// Finds the sender by a linear scan with Equals. An unknown object yields an empty string,
		/// which RegisterEventHandler reads as not yet wired and OnEvent receives as the ID.
		/// </summary>
		private string GetObjectID(object obj)
		{
			foreach (KeyValuePair<object, string> one in m_ObjectIDs)
			{
				if (one.Key.Equals(obj))
				{
					return one.Value;
				}
			}
			return "";
		}
		#endregion Dialog Object ID

		#region RadioButtonGroup
		bool IsGroupButton(string id)
		{
			return m_DialogPage.IsGroupButton(id);
		}

		/// <summary>
		/// Leaves the group of checkedID with only that button checked. Example: with entries B1→2,
		/// B2→2 and B3→5 and checkedID B2, group 2 is found, B2 becomes checked, B1 becomes
		/// unchecked and B3 is untouched.
		/// </summary>
		void CheckGroupButtons(string checkedID)
		{
			int groupNum = -1;
			foreach (KeyValuePair<string, int> one in m_DialogPage.GroupButtons)
			{
				if (one.Key.Equals(checkedID))
				{
					groupNum = one.Value;
				}
			}
			// An ID that belongs to no group leaves every button as it is.
			if (groupNum == -1)
			{
				return;
			}
			Hnc.Controls.Views.View v;
			Hnc.Controls.Widgets.Button button;
			Hnc.Controls.Widgets.Radio radio;
			foreach (KeyValuePair<string, int> one in m_DialogPage.GroupButtons)
			{
				if (groupNum == one.Value)
				{
                    // Entries that resolve to neither a Button nor a Radio fall through both casts
                    // below and are skipped.
                    v = Dialog.Find(one.Key, true) as Hnc.Controls.Views.View;

					button = v as Hnc.Controls.Widgets.Button;
					if (button != null)
					{
						button.IsChecked = (button.Id == checkedID);
					}
					else
					{
						radio = v as Hnc.Controls.Widgets.Radio;
						if (radio != null)
						{
							radio.IsChecked = (radio.Id == checkedID);
						}
					}
				}
			}
		}
		#endregion RadioButtonGroup
	}
}
