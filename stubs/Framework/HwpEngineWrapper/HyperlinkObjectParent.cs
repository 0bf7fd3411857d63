// Stand-in for HwpEngineWrapper.HyperlinkObjectParent of the native engine wrapper, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using System.Collections.Generic;

namespace HwpEngineWrapper
{
    // A group of hyperlink target objects (bookmarks, outlines, tables, ...), as the engine lists it.
    public class HyperlinkObjectParent
    {
        private readonly List<HyperlinkObjectItem> m_Items = new List<HyperlinkObjectItem>();

        public List<HyperlinkObjectItem> GetObjectItemList()
        {
            return m_Items;
        }
    }
}
