// Stand-in for Hozo.Paint.Image.ImageParaIdProperty of the native drawing engine wrapper, used by Hword: item ids of picture-edit parameter sets.
namespace Hozo.Paint.Image
{
    public enum ImageParaIdProperty
    {
        PIMAGE_PARA_ID_SOFT_EDGE,
    }
}
