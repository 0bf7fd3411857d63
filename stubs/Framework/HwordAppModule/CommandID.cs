// Stand-in for HwordAppModule.CommandID of the native engine wrapper, used by Hword: the values the callers name; plain enum.
namespace HwordAppModule
{
    public enum CommandID
    {
        ITEM_BEVEL_ZONE,
        ITEM_SHADOW_EFFECT_ZONE,
        ITEM_SOFT_EDGE_ZONE,
        ITEM_REFLECTION_ZONE,
        ITEM_GLOW_ZONE,
    }
}
