/*
 * A dialog factory that acts as its own assembly comparer and matches assembly names against
 * "Hwp.Dlg".
 */
using Hnc.Controls;
using Hnc.Office.Dlg;

namespace Hwp.Dlg {
    public class HwpDlgFactory : DlgFactory, IDlgAssemblyComparer {
        public HwpDlgFactory(Engine engine)
            : base(engine) {
            Comparer = this;
        }

        int IDlgAssemblyComparer.Compare(string assemblyName) {
            // Returns 0 when the name equals "Hwp.Dlg".
            return string.Compare(assemblyName, "Hwp.Dlg");
        }
    }
}
