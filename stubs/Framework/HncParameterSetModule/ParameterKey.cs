// Stand-in for HncParameterSetModule.ParameterKey of the outside UI framework, used by Hword: the values the callers name; plain enum.
namespace HncParameterSetModule
{
    public enum ParameterKey
    {
        Ti_ShapePenWidth,
        Ti_TabIndex,
        Hp_FillMode,
        Hp_StrokeWordWrap,
    }
}
