// Stand-in for HwordAppModule.FramePropertyActorModule of the native engine wrapper, used by Hword: ids and values the callers name; the numbers are free (no caller compares them with a literal).
namespace HwordAppModule
{
    public static class FramePropertyActorModule
    {
        public enum GeometryId
        {
            FRMGEO_SHAPE_SHAPESOFTEDGE,
            FRMGEO_SHAPE_SHADOWCOLOR,
            FRMGEO_SHAPE_SHADOWTRANSPARENCY,
            FRMGEO_SHAPE_SHADOWBLUR,
            FRMGEO_SHAPE_SHADOWSIZE,
            FRMGEO_SHAPE_SHADOWALGINMENT,
            FRMGEO_SHAPE_SHADOWDISTANCE,
            FRMGEO_SHAPE_SHADOWANGLE,
            FRMGEO_SHAPE_SHAPEREFLECTIONTRANSPARENCY,
            FRMGEO_SHAPE_SHAPEREFLECTIONSIZE,
            FRMGEO_SHAPE_SHAPEREFLECTIONDISTANCE,
            FRMGEO_SHAPE_SHAPEREFLECTIONBLUR,
            FRMGEO_SHAPE_SHAPEGLOWCOLOR,
            FRMGEO_SHAPE_SHAPEGLOWTRANSPARENCY,
            FRMGEO_SHAPE_SHAPEGLOWSIZE,
        }

        public enum ActionId
        {
            FRMACT_SHAPE_SHAPESHADOW,
            FRMACT_SHAPE_PROPERTY,
            FRMACT_SHAPE_SHAPEREFLECTION,
            FRMACT_SHAPE_SHAPEGLOW,
        }
    }
}
