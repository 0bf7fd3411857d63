namespace HwordDefine
{
    /// <summary>
    /// Kind of colour held in item 0 of a colour parameter set: 0 is a direct RGB value, 2 a
    /// scheme colour, 12 the automatic colour (what HwordParameterSetUtil writes).
    /// </summary>
    public enum ColorType : int
    {
        ColorTypeRGB = 0,
        ColorTypeScheme = 2,
        ColorTypeSystem = 3,
        ColorTypeAuto = 12,
    }
}
