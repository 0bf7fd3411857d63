namespace HwordDefine
{
    /// <summary>
    /// Item ids of the document property set that the dialogs read from the active document.
    /// </summary>
    public enum HDocPropID : uint
    {
        /// <summary>Compatibility mode of the document (HwordCoreDef.CompatibilityMode).</summary>
        HDP_COMPATIBILITY_MODE,
    }
}
