// Stand-in for Hnc.Controls.DataSourceManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace Hnc.Controls
{
    public class DataSourceManager
    {

        private readonly System.Collections.Generic.Dictionary<string, DataSource> m_Sources = new System.Collections.Generic.Dictionary<string, DataSource>();

        public DataSource GetAt(string id)
        {
            DataSource source;
            return id != null && m_Sources.TryGetValue(id, out source) ? source : null;
        }
    }
}
