// Stand-in for Hnc.Controls.DataSourceManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
