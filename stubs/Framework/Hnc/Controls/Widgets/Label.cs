// Stand-in for Hnc.Controls.Widgets.Label of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Views;

namespace Hnc.Controls.Widgets
{
    public class Label : Widget
    {
        public Label(Engine engine) : base(engine)
        {
        }

        public Label(Engine engine, string caption) : this(engine)
        {
            Caption = caption;
        }
        public global::Hnc.Controls.AttrType.VertAlign VertAlign { get; set; }
        public global::System.Windows.TextAlignment TextAlign { get { return m_TextAlignValue == null ? default(global::System.Windows.TextAlignment) : (global::System.Windows.TextAlignment)m_TextAlignValue; } set { m_TextAlignValue = value; } }
        private object m_TextAlignValue;
        public string Text { get; set; }
        public bool CaptionVisibility { get; set; }
    }
}
