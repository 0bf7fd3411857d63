// Stand-in for HwordAppModule.PictureActorModule of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class PictureActorModule
    {
        public enum ActionId
        {
            SHT_ACTION_INSERT_SHADOW,
            SHT_ACTION_INSERT_GLOW,
        }

        public enum ParameterSetId
        {
            SHT_SET_GLOW,
        }

        public enum GlowProperty
        {
            SHT_GLOW_PROP_TRANSPARENCY,
            SHT_GLOW_PROP_SIZE,
        }
    }
}
