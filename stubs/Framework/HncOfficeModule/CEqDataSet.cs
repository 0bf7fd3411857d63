// Stand-in for HncOfficeModule.CEqDataSet of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace HncOfficeModule
{
    public class CEqDataSet
    {
    }
}
