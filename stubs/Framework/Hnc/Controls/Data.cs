// Stand-in for Hnc.Controls.Data of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class Data : IDisposable
    {
        public Data()
        {
        }

        public Data(string caption, Image image = null, object tag = null)
        {
            Caption = caption;
            Image = image;
            Tag = tag;
        }

        public string Caption { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public bool IsEnabled { get; set; } = true;

        /// <summary>The caption: the program reads a list row's text back from its selected item.</summary>
        public override string ToString()
        {
            return Caption;
        }

        public int DataSourceIndex { get; set; }
        public Data(string caption, object arg1, object arg2) { Caption = caption; }
        public Data(string caption, object arg1) { Caption = caption; }
        public Data(string caption) { Caption = caption; }
        public global::Hnc.Controls.Image LabelImage { get; set; }
        public global::System.Windows.Media.SolidColorBrush CaptionColor { get { return m_CaptionColorValue == null ? default(global::System.Windows.Media.SolidColorBrush) : (global::System.Windows.Media.SolidColorBrush)m_CaptionColorValue; } set { m_CaptionColorValue = value; } }
        private object m_CaptionColorValue;
    }
}
