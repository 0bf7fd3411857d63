// Stand-in for Hnc.Office.Dlg.IParameterSetConverter of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Dlg
{
    public interface IParameterSetConverter
    {
        global::HncParameterSetModule.HncParameterSet ToEngineSet(global::HncParameterSetModule.HncParameterSet dlgSet);
        global::HncParameterSetModule.HncParameterSet ToDlgSet(global::HncParameterSetModule.HncParameterSet engineSet);
    }
}
