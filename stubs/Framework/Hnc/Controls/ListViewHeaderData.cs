// Stand-in for Hnc.Controls.ListViewHeaderData of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class ListViewHeaderData : Data
    {

        public ListViewHeaderData(string caption, string binding) : base(caption)
        {
            Binding = binding;
        }

        public ListViewHeaderData(string caption, string binding, ListViewItemStyle style, double width, System.Windows.TextAlignment alignment) : base(caption)
        {
            Binding = binding;
            Style = style;
            HeaderWidth = width;
        }

        public string Binding { get; private set; }

        public ListViewItemStyle Style { get; private set; }

        public double HeaderWidth { get; private set; }

        // Held as object so that the header loads where WPF does not.
        private object m_TextAlign;

        public System.Windows.TextAlignment TextAlign
        {
            get { return m_TextAlign == null ? default(System.Windows.TextAlignment) : (System.Windows.TextAlignment)m_TextAlign; }
            set { m_TextAlign = value; }
        }
    }
}
