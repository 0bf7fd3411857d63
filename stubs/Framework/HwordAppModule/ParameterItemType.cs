// Stand-in for HwordAppModule.ParameterItemType of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum ParameterItemType
    {
        PI_gradientfill,
        PI_gscalst,
        PI_gspos,
        PI_SolidFillColor,
        PI_alpha,
        PI_picturetype,
        PI_orgobjsize,
        PI_orgwidth,
        PI_orgheight,
    }
}
