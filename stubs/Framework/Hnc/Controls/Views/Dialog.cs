// Stand-in for Hnc.Controls.Views.Dialog of the outside UI framework, used by Hword and Hwp.Dlg: with only the members the callers use,
// and for the framework's layout loader: a dialog reads its layout (ux/<uxXmlPath> beside the assembly of the dialog's type, a list of
// views by type and id) and makes a plain widget of each (or a view of the dialog's assembly named in full), which Find returns.
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Hnc.Controls.Views
{
    public class Dialog : View,global::System.IDisposable
    {
        public Dialog(Engine engine) : base(engine)
        {
        }

        public string Title { get; set; }

        public bool? DialogResult { get; set; }

        /// <summary>Closes the dialog with the given result; a Closing handler may cancel, and the dialog stays open.</summary>
        public void EndDialog(bool result)
        {
            DialogResult = result;
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            if (Closing != null)
                Closing(this, e);
            if (e.Cancel)
                DialogResult = null;
        }

        /// <summary>The dialog's window, created on first use.</summary>
        protected override object CreateNativeImpl()
        {
            return new System.Windows.Window { Title = Title, Width = 400, Height = 300 };
        }

        private System.Windows.Window GetWindow()
        {
            return (System.Windows.Window)GetNativeImpl();
        }

        /// <summary>Shows the window modally until the dialog ends.</summary>
        protected void ShowWindowModal(IntPtr hParent)
        {
            if (DialogResult.HasValue)
                return;
            System.Windows.Window window = GetWindow();
            window.Title = Title;
            if (hParent != IntPtr.Zero)
                new System.Windows.Interop.WindowInteropHelper(window).Owner = hParent;
            window.ShowDialog();
        }

        public IntPtr GetHandle()
        {
            return new System.Windows.Interop.WindowInteropHelper(GetWindow()).Handle;
        }

        public string DefaultTabStop { get; set; }

        public double Left { get; set; }

        public double Top { get; set; }

        public bool IsVisible { get; private set; }

        /// <summary>Shows the dialog modally; its result (null when it was closed without one).</summary>
        public bool? ShowDialog()
        {
            ShowWindowModal(IntPtr.Zero);
            return DialogResult;
        }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }

        public void Close()
        {
            IsVisible = false;
        }

        public string GetEventName(EventArgs e)
        {
            return EventUtil.GetEventName(e);
        }

        public event System.ComponentModel.CancelEventHandler Closing;

        public void UpdateSize()
        {
        }

        public void UpdateHeight()
        {
        }
        public Dialog() : base(null) { }
        public Dialog(global::Hnc.Controls.Engine engine, string uxXmlPath) : base(engine)
        {
            UxXmlPath = uxXmlPath;
        }

        public string UxXmlPath { get; private set; }

        /// <summary>The view with the id, the layout loaded first; a view that is not there is traced.</summary>
        public override View Find(string id, bool recursive = true)
        {
            LoadLayout();
            View view = base.Find(id, recursive);
            if (view == null)
                System.Diagnostics.Trace.WriteLine("Dialog: no view '" + id + "' in " + UxXmlPath);
            return view;
        }

        private bool m_IsLayoutLoaded;

        // Namespaces that a layout element's name is looked up in, then the dialog's own namespace, then the dialog's assembly by full name.
        private static readonly string[] s_ViewNamespaces = { "Hnc.Controls.Widgets.", "Hnc.Controls.Panels.", "Hnc.Controls.Views.", "Hnc.Office.Controls.Widgets." };

        /// <summary>
        /// Reads the layout once: each element of ux/UxXmlPath (beside the assembly of the dialog's type) is a view
        /// whose element name is its type and whose id attribute (if any) is its id; it is added after the children already there.
        /// </summary>
        protected void LoadLayout()
        {
            if (m_IsLayoutLoaded || string.IsNullOrEmpty(UxXmlPath))
                return;
            m_IsLayoutLoaded = true;
            string path = Path.Combine(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "ux"), UxXmlPath);
            if (!File.Exists(path))
                return;
            XmlDocument document = new XmlDocument();
            document.Load(path);
            LoadViews(document.DocumentElement, this, path);
        }

        /// <summary>Adds to into a view for each element under parent, and to each view those of its own elements (a tab's items).</summary>
        private void LoadViews(XmlNode parent, View into, string path)
        {
            foreach (XmlNode node in parent.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element)
                    continue;
                Type type = null;
                foreach (string ns in s_ViewNamespaces)
                    type = type ?? typeof(View).Assembly.GetType(ns + node.Name);
                type = type ?? GetType().Assembly.GetType(GetType().Namespace + "." + node.Name) ?? GetType().Assembly.GetType(node.Name);
                if (type == null || !typeof(View).IsAssignableFrom(type))
                    throw new InvalidDataException(path + ": no view type " + node.Name);
                // A view made with the engine, its further parameters (if any) taking their defaults.
                ConstructorInfo constructor = Array.Find(type.GetConstructors(), c => c.GetParameters().Length > 0
                    && c.GetParameters()[0].ParameterType == typeof(Engine) && Array.TrueForAll(c.GetParameters(), p => p.Position == 0 || p.IsOptional));
                View view = constructor != null
                    ? (View)constructor.Invoke(Array.ConvertAll(constructor.GetParameters(), p => p.Position == 0 ? Engine : p.DefaultValue))
                    : (View)Activator.CreateInstance(type);
                view.Engine = Engine;
                view.Id = node.Attributes["id"]?.Value;
                // A layout gives no range: a spin takes any value until the program sets its range.
                Hnc.Controls.Widgets.IRangeable rangeable = view as Hnc.Controls.Widgets.IRangeable;
                if (rangeable != null)
                {
                    rangeable.Min = double.MinValue;
                    rangeable.Max = double.MaxValue;
                }
                into.Children.Add(view);
                LoadViews(node, view, path);
            }
        }

        protected virtual void OnActivated() { }
        protected virtual void OnInitDialog() { }
        protected virtual void OnOK() { }
    }
}
