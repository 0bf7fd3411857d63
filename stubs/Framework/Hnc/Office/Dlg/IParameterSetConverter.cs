// Stand-in for Hnc.Office.Dlg.IParameterSetConverter of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;
using HncParameterSetModule;

namespace Hnc.Office.Dlg
{
    public interface IParameterSetConverter
    {
        HncParameterSet ToDlgSet(HncParameterSet engineSet);
        HncParameterSet ToEngineSet(HncParameterSet dlgSet);
    }
}
