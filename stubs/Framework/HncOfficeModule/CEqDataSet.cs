// Stand-in for HncOfficeModule.CEqDataSet of the outside UI framework, used by Hwp.Dlg: an empty type the callers name.
using System;

namespace HncOfficeModule
{
    public class CEqDataSet
    {
    }
}
