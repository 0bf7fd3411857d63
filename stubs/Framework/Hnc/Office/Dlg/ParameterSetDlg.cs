// Stand-in for Hnc.Office.Dlg.ParameterSetDlg of the outside UI framework, used by Hword and Hwp.Dlg: with only the members the callers use; its views come from its layout (see Dialog).
// On Windows its window shows the views of its layout (see Dialog) in the plainest WPF controls, with OK and Cancel.
using System;
using Hnc.Controls.Views;
using Hnc.Controls;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    public class ParameterSetDlg : Hnc.Controls.Views.Dialog
    {
        public ParameterSetDlg(Engine engine, string uxXmlPath) : base(engine, uxXmlPath)
        {
        }

        /// <summary>Adds a button with the id, which raises the handlers that handlers gives when it commands (the framework dialogs that raise events from their buttons).</summary>
        protected void AddEventButton(string id, Func<Delegate> handlers)
        {
            global::Hnc.Controls.Widgets.Button button = new global::Hnc.Controls.Widgets.Button(Engine) { Id = id };
            button.Commanding += (sender, e) => ((System.Windows.RoutedEventHandler)handlers())?.Invoke(this, new System.Windows.RoutedEventArgs());
            Children.Add(button);
        }

        public HncParameterSet Set { get; set; }

        public bool IsInit { get; protected set; }

        public bool IsCacheable { get; set; }

        protected virtual void OnInitDialog()
        {
            IsInit = true;
        }

        protected virtual void OnInitFocus()
        {
        }

        protected virtual bool OnCheckValidateValue()
        {
            return true;
        }

        protected virtual void OnClosing()
        {
        }

        protected virtual void OnClosed()
        {
        }

        /// <summary>OK: the dialog closes confirmed when the values are valid.</summary>
        protected virtual void OnOK()
        {
            if (OnCheckValidateValue())
                EndDialog(true);
        }

        protected virtual void OnCancel()
        {
            EndDialog(false);
        }

        public virtual bool IsCompat(string compatOption, Hnc.Controls.Widgets.Widget widget)
        {
            return false;
        }

        /// <summary>
        /// Runs the dialog modally; true when it was confirmed. Loads its layout (a dialog may walk its views
        /// before it finds one) and makes its window, so that the views have their WPF controls when the program
        /// wires their events (on Windows), initializes it, then shows the window and waits until OK or Cancel ends it.
        /// </summary>
        public bool DoModal(IntPtr hParent)
        {
            LoadLayout();
            CreateWindow();
            OnInitDialog();
            OnInitFocus();
            ShowWindowModal(hParent);
            return DialogResult == true;
        }

        private void CreateWindow()
        {
            GetNativeImpl();
        }

        public virtual bool IsProcessCompatChecking(string dlgId, Hnc.Controls.Widgets.Widget widget)
        {
            return false;
        }

        public virtual void Update(int flag)
        {
        }
        public bool IsModeless { get; set; }
        public bool IsDisposed { get; set; }
        public ParameterSetDlg() : base(null) { }
        public global::Hnc.Controls.Widgets.Widget Find(string id) { return Find(id, true) as global::Hnc.Controls.Widgets.Widget; }

        /// <summary>
        /// The dialog's window (Windows only): each view of the layout as the plainest WPF control of its kind, bound
        /// to the widget, then OK and Cancel, which end the dialog through OnOK and OnCancel.
        /// </summary>
        protected override object CreateNativeImpl()
        {
            LoadLayout();
            System.Windows.Window window = new System.Windows.Window { Title = Title ?? Caption, SizeToContent = System.Windows.SizeToContent.WidthAndHeight };
            System.Windows.Controls.StackPanel panel = new System.Windows.Controls.StackPanel();
            System.Collections.Generic.List<System.Windows.Data.BindingExpressionBase> bindings = new System.Collections.Generic.List<System.Windows.Data.BindingExpressionBase>();
            // After the user acted on a view (null: on OK or Cancel): the view raises Commanding to the program, the controls
            // show the widgets anew and the window closes once the dialog ended; not while the window is built or already acting.
            bool acting = false;
            Action<View> acted = view =>
            {
                if (acting || !window.IsLoaded)
                    return;
                acting = true;
                if (view != null)
                    view.RaiseCommanding();
                foreach (System.Windows.Data.BindingExpressionBase binding in bindings)
                    binding.UpdateTarget();
                acting = false;
                if (DialogResult.HasValue)
                    window.Close();
            };
            Func<System.Windows.FrameworkElement, System.Windows.DependencyProperty, View, string, System.Windows.FrameworkElement> bind = (control, property, view, path) =>
            {
                bindings.Add(control.SetBinding(property, new System.Windows.Data.Binding(path) { Source = view, Mode = System.Windows.Data.BindingMode.TwoWay, UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged }));
                return control;
            };
            // The radios that follow each other in the layout form one group.
            int radioGroup = 0;
            foreach (View view in Children)
            {
                View widget = view;
                System.Windows.FrameworkElement control = null;
                if (!(widget is Hnc.Controls.Widgets.Radio))
                    radioGroup++;
                if (widget is Hnc.Controls.Widgets.Edit)
                    control = bind(new Hnc.Controls.Native.EditImpl(), System.Windows.Controls.TextBox.TextProperty, widget, "Text");
                else if (widget is Hnc.Controls.Widgets.Spin)
                    control = bind(new Hnc.Controls.Native.SpinImpl(), System.Windows.Controls.TextBox.TextProperty, widget, "Cur");
                else if (widget is Hnc.Controls.Widgets.SpinCombo)
                    control = bind(new Hnc.Controls.Native.SpinComboImpl { IsEditable = true }, System.Windows.Controls.ComboBox.TextProperty, widget, "Cur");
                else if (widget is Hnc.Controls.Widgets.Password)
                {
                    System.Windows.Controls.PasswordBox box = new System.Windows.Controls.PasswordBox();
                    box.PasswordChanged += (sender, e) => ((Hnc.Controls.Widgets.Password)widget).Text = box.Password;
                    control = box;
                }
                else if (widget is Hnc.Controls.Widgets.RichEdit)
                    control = new Hnc.Controls.Native.RichEditImpl();
                else if (widget is Hnc.Controls.Widgets.TreeView)
                    control = new Hnc.Controls.Native.TreeViewImpl();
                else if (widget is Hnc.Controls.Widgets.Check || widget is Hnc.Controls.Widgets.Radio)
                {
                    System.Windows.Controls.Primitives.ToggleButton toggle = widget is Hnc.Controls.Widgets.Radio ? new Hnc.Controls.Native.RadioButtonImpl() : (System.Windows.Controls.Primitives.ToggleButton)new System.Windows.Controls.CheckBox();
                    toggle.Content = widget.Caption ?? widget.Id;
                    if (toggle is System.Windows.Controls.RadioButton)
                        ((System.Windows.Controls.RadioButton)toggle).GroupName = "RadioGroup" + radioGroup;
                    toggle.Click += (sender, e) => acted(widget);
                    control = bind(toggle, System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, widget, "IsChecked");
                }
                else if (widget is Hnc.Controls.Widgets.Combo || widget is Hnc.Controls.Widgets.List)
                {
                    System.Windows.Controls.Primitives.Selector selector = widget is Hnc.Controls.Widgets.Combo ? new Hnc.Controls.Native.ComboImpl { IsEditable = ((Hnc.Controls.Widgets.Combo)widget).IsEditable } : (System.Windows.Controls.Primitives.Selector)new Hnc.Controls.Native.ListImpl();
                    selector.DisplayMemberPath = "Caption";
                    selector.ItemsSource = widget is Hnc.Controls.Widgets.Combo ? ((Hnc.Controls.Widgets.Combo)widget).ItemsSource : ((Hnc.Controls.Widgets.List)widget).ItemsSource;
                    control = bind(selector, System.Windows.Controls.Primitives.Selector.SelectedIndexProperty, widget, "SelectedIndex");
                    // A combo's text goes to the widget, and an editable one shows the widget's text too.
                    if (widget is Hnc.Controls.Widgets.Combo)
                        selector.SetBinding(System.Windows.Controls.ComboBox.TextProperty, new System.Windows.Data.Binding("Text") { Source = widget, Mode = ((Hnc.Controls.Widgets.Combo)widget).IsEditable ? System.Windows.Data.BindingMode.TwoWay : System.Windows.Data.BindingMode.OneWayToSource, UpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged });
                    selector.SelectionChanged += (sender, e) => acted(widget);
                }
                else if (widget is Hnc.Controls.Widgets.Button)
                {
                    System.Windows.Controls.Button button = new System.Windows.Controls.Button { Content = widget.Caption ?? widget.Id };
                    button.Click += (sender, e) => acted(widget);
                    control = button;
                }
                else if (widget is Hnc.Controls.Widgets.Label)
                    control = bind(new System.Windows.Controls.Label(), System.Windows.Controls.ContentControl.ContentProperty, widget, "Caption");
                if (control == null)
                {
                    // A view of another kind is not shown, but has a plain element, as the program maps views by theirs.
                    widget.SetNativeImpl(new System.Windows.FrameworkElement());
                    continue;
                }
                bind(control, System.Windows.UIElement.IsEnabledProperty, widget, "IsEnabled");
                widget.SetNativeImpl(control);
                panel.Children.Add(control);
            }
            System.Windows.Controls.StackPanel buttons = new System.Windows.Controls.StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal, HorizontalAlignment = System.Windows.HorizontalAlignment.Right };
            System.Windows.Controls.Button ok = new System.Windows.Controls.Button { Content = "OK", IsDefault = true };
            ok.Click += (sender, e) => { OnOK(); acted(null); };
            System.Windows.Controls.Button cancel = new System.Windows.Controls.Button { Content = "Cancel", IsCancel = true };
            cancel.Click += (sender, e) => { OnCancel(); acted(null); };
            buttons.Children.Add(ok);
            buttons.Children.Add(cancel);
            panel.Children.Add(buttons);
            window.Content = panel;
            // The window is made before the dialog's init sets the widgets: it shows them anew once loaded.
            window.Loaded += (sender, e) => acted(null);
            return window;
        }
        public void ShowWindow() { }
        public void HideWindow(bool arg0) { }
        protected virtual void OnSizeChanged() { }
        public double MinHeight { get; set; }
        public void SetDefaultFocus() { }
        protected virtual void OnLoaded() { }
    }
}
