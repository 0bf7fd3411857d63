// Stand-in for Hnc.Office.Dlg.IParameterSetConverter of the outside UI framework, used by Hword and Hwp.Dlg: an interface with only the members the callers use.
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
