// Stand-in for HncOfficeModule.CEqDataSet of the outside UI framework, used by Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;

namespace HncOfficeModule
{
    public class CEqDataSet
    {
    }
}
