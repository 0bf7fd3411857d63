// Stand-in for HncOfficeModule.SpellManagerProxy of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncOfficeModule
{
    public class SpellManagerProxy
    {
        private static readonly SpellManagerProxy s_Instance = new SpellManagerProxy();

        public static SpellManagerProxy GetInstance()
        {
            return s_Instance;
        }

        public void SetCurrentItem(int item)
        {
        }

        public System.Windows.Documents.FlowDocument GetDrawSpellText()
        {
            return null;
        }
    }
}
