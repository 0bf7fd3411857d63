// Stand-in for HncOfficeModule.SpellManagerProxy of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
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
