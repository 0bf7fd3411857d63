/*
 * Keeps application-wide remembered drawing settings keyed by FrameProperty ids: colours, fill
 * pattern and gradient choices, workspace fill paths, and a few dialog and search values.
 * HwordColorProperty wraps one colour parameter set with a state that its ColorSet setter keeps in
 * step: Valid for a set, None for null. HwordAppProperty builds every default in its constructor.
 * SetProperty then stores values by id, by replacing them, extracting a nested colour or merging.
 * GetProperty hands values back as object, returning wrapped colours only while their state is
 * Valid and null for any id it does not handle.
 */
using Hword.Util;
using HncParameterSetModule;
using System;
using System.Runtime.CompilerServices;

namespace Hword
{
    /// <summary>
    /// Color Property State
    /// </summary>
    public class HwordColorProperty : IDisposable
    {
        /// <summary>
        /// The ColorSet setter assigns only Valid or None; GetProperty treats any state other than
        /// Valid as having no value.
        /// </summary>
        public enum State
        {
            Valid = 0,		// 값이 존재 유효함 
            Dontcare,
            None,		// 값이 셋팅되지 않음. 즉 Color Attribute Clear
            Auto,		// 자동 설정 값이 들어옴
        }

        #region Properties
        /// <summary>
        /// Backing field for ColorSet; Dispose disposes it and sets it to null, but leaves StateVal
        /// unchanged.
        /// </summary>
        private HncParameterSetModule.HncParameterSet colorSet;
        /// <summary>
        /// Assigning a set marks the property Valid and assigning null marks it None, so callers
        /// clear a colour by passing null. The set being replaced is not disposed by this setter.
        /// </summary>
        public HncParameterSetModule.HncParameterSet ColorSet
        {
            get { return colorSet; }
            set
            {
                // Any non-null set counts as Valid; its contents are not inspected.
                if (value != null)
                {
                    colorSet = value;
                    StateVal = State.Valid;
                }
                else
                {
                    colorSet = null;
                    StateVal = State.None;
                }
            }
        }

        /// <summary>
        /// The public setter lets callers change the state without touching the set, so the two can
        /// disagree; GetProperty checks only the state.
        /// </summary>
        public State StateVal { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// The state is set to Valid after the ColorSet setter has run, so even a null set starts
        /// out Valid. For example, new HwordColorProperty(null) holds no set yet reports Valid, and
        /// GetProperty then returns that null.
        /// </summary>
        public HwordColorProperty(HncParameterSetModule.HncParameterSet colorSet)
        {
            ColorSet = colorSet;
            StateVal = State.Valid;
        }
        #endregion

        #region Extern Methods
        /// <summary>
        /// 외부 리소스 정리
        /// </summary>
        public void Dispose()
        {
            // Only the wrapped set is released; calling Dispose twice is harmless because the
            // field is null after the first call.
            if (colorSet != null)
            {
                colorSet.Dispose();
                colorSet = null;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds one set of remembered settings. Apart from the three public colour wrappers, values go
    /// in and out only through SetProperty and GetProperty.
    /// </summary>
    public class HwordAppProperty
    {
        public enum Key
        {
            None = 0,
            OutlineColor,
            FillColor,
            PatterFillIndex,
            PictureColor,
            TableOutlineColor,
            TableFillColor,
            WorkspaceFillColor,
            WorkspaceFillGradientIndex,
            WorkspaceFillGradientType,
            WorkspaceFillGradientDirection,
            WorkspaceFillPatternIndex,
            WorkspaceFillPatternForegroundColor,
            WorkspaceFillPatternBackgroundColor,
            WorkspaceFillTexturePath,
            WorkspaceFillImagePath
        }

        #region Properties
        /// <summary>
        /// Colour wrappers, which GetProperty returns only while their state is Valid.
        /// </summary>
        private HwordColorProperty OutlineColor { get; set; }
        private HwordColorProperty FillColor { get; set; }
        /// <summary>
        /// Plain values are stored as given and returned boxed by GetProperty.
        /// </summary>
        private int PatterFillIndex { get; set; }
        public HwordColorProperty PictureColor { get; set; }
        public HwordColorProperty TableOutlineColor { get; set; }
        public HwordColorProperty TableFillColor { get; set; }
        private HwordColorProperty TextColor { get; set; }
        private HwordColorProperty TextOutlineColor { get; set; }
        private HwordColorProperty ShadeColor { get; set; }
        /// <summary>
        /// Workspace fill colours are raw parameter sets with no state wrapper, so GetProperty
        /// returns them as they are, null included.
        /// </summary>
        private HncParameterSetModule.HncParameterSet WorkspaceFillColor { get; set; }
        private int WorkspaceFillGradientIndex { get; set; }
        private HwordDefine.HwordCoreDef.GradientType WorkspaceFillGradientType { get; set; }
        private HwordDefine.HwordCoreDef.GradientDirection WorkspaceFillGradientDirection { get; set; }
        private int WorkspaceFillPatternIndex { get; set; }
        private HncParameterSetModule.HncParameterSet WorkspaceFillPatternForegroundColor { get; set; }
        private HncParameterSetModule.HncParameterSet WorkspaceFillPatternBackgroundColor { get; set; }
        /// <summary>
        /// The paths start as string.Empty rather than null.
        /// </summary>
        private string WorkspaceFillTexturePath { get; set; }
        private string WorkspaceFillImagePath { get; set; }
        private bool InitSearchKeyword { get; set; }
        private int TextHighLightColorIndex { get; set; }

        /// <summary>
        /// Three gradient sets built once in the constructor; afterwards SetProperty only merges
        /// into them and never replaces them.
        /// </summary>
        private HncParameterSetModule.HncParameterSet shapeGradientFill { get; set; }
        private HncParameterSetModule.HncParameterSet lineGradientFill { get; set; }
        private HncParameterSetModule.HncParameterSet textFillGradientFill { get; set; }

        /// <summary>
        /// HyperlinkDlgLastTabIndex and CaptionIndex are never assigned by the constructor, so they
        /// start at 0.
        /// </summary>
        private int HyperlinkDlgLastTabIndex { get; set; }

        private int CaptionIndex { get; set; }

        #endregion

        /// <summary>
        /// Builds every default up front, so each colour wrapper and gradient set is non-null
        /// before SetProperty or GetProperty dereferences it.
        /// </summary>
        public HwordAppProperty()
        {
            // Each plain colour default is an HE_COLOR set with HSV palette matching and the
            // normal colour style.
            HncParameterSetModule.HncParameterSet setOutlineColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            setOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_MATCH_PALETTE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            setOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_STYLE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            OutlineColor = new HwordColorProperty(setOutlineColor);

            HncParameterSetModule.HncParameterSet setMiscColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            setMiscColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_MATCH_PALETTE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            setMiscColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_STYLE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            FillColor = new HwordColorProperty(setMiscColor);

            PatterFillIndex = 0;

            HncParameterSetModule.HncParameterSet setPictureColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            setPictureColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_MATCH_PALETTE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            setPictureColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_STYLE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            PictureColor = new HwordColorProperty(setPictureColor);

            HncParameterSetModule.HncParameterSet setTableOutlineColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            setTableOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_MATCH_PALETTE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            setTableOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_STYLE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            TableOutlineColor = new HwordColorProperty(setTableOutlineColor);
            // TableFillColor wraps the same set object as TableOutlineColor until SetProperty
            // gives either one a set of its own.
            TableFillColor = new HwordColorProperty(setTableOutlineColor);

            // The text colour starts from the helper's auto-colour set instead of an explicit
            // HE_COLOR set.
            HncParameterSetModule.HncParameterSet setAutoColor = Util.HwordParameterSetUtil.ToAutoColorParameterSet();
            TextColor = new HwordColorProperty(setAutoColor);

            HncParameterSetModule.HncParameterSet setTextOutlineColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            setTextOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_MATCH_PALETTE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            setTextOutlineColor.SetUInt(HwordDefine.HncCorePropertyDefine.XFCOLOR_PROP_STYLE, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            TextOutlineColor = new HwordColorProperty(setTextOutlineColor);

            // The shade colour starts without a set, so GetProperty returns null for it until a
            // shadow colour is stored.
            ShadeColor = new HwordColorProperty(null);
            //shape
            WorkspaceFillColor = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_WORKSPACE_FILL);
            // The workspace fill colour is nested as an item set inside a
            // HNCPARAMETERSET_WORKSPACE_FILL set rather than stored bare. This temporary colour is
            // written with integer keys 0 and 1 and the same values as the other colour defaults.
            HncParameterSetModule.HncParameterSet tempColorSet = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            tempColorSet.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            tempColorSet.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            WorkspaceFillColor.SetItemSet(512, tempColorSet);
            // The local colour handle is released once it has been passed to SetItemSet.
            tempColorSet.Dispose();
            tempColorSet = null;

            // The default workspace gradient index is 6 and the default pattern index is 1.
            WorkspaceFillGradientIndex = 6;
            WorkspaceFillGradientType = HwordDefine.HwordCoreDef.GradientType.GRADIENT_LINEAR;	// 선형
            WorkspaceFillGradientDirection = HwordDefine.HwordCoreDef.GradientDirection.LINEAR_BOTTOM;	// 아래로
            WorkspaceFillPatternIndex = 1;
            WorkspaceFillTexturePath = string.Empty;
            WorkspaceFillImagePath = string.Empty;
            // The pattern foreground uses the normal colour style and the background the white
            // style. Both are written with keys 0 and 1, like the workspace fill colour.
            WorkspaceFillPatternForegroundColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            WorkspaceFillPatternForegroundColor.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            WorkspaceFillPatternForegroundColor.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL);
            WorkspaceFillPatternBackgroundColor = new HncParameterSetModule.HncParameterSet(HwordDefine.HncCorePropertyDefine.HE_COLOR);
            WorkspaceFillPatternBackgroundColor.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
            WorkspaceFillPatternBackgroundColor.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_WHITE);

            // 그라디언트
            shapeGradientFill = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_GRADIENTFILL);
            // Shape gradient: angle 90, linear path gradient and default tile mode. The line and
            // text-fill gradients below differ from it only in using an angle of 55.
            shapeGradientFill.SetFloat(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_LINEARGRADIENT_ANGLE, HncParameterSetModule.AttributeType.ATTR_Float, 90);
            shapeGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_PATHGRADIENT_TYPE, 5, (int)HwordDefine.HwordCoreDef.HncTransBrushPathGradientType.HNC_TRNASBRUSH_PATHGRADIENT_LINEAR);
            shapeGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_TILE_MODE, 5, (int)HwordDefine.HwordCoreDef.HncTranslucentBrushTileMode.HNC_TRANSLUCENTBRUSH_TILEMODE_DIFAULT);
            // There are two stops, at positions 0 and 1. Stop 0 uses the normal colour style and
            // stop 1 the white style, and each has an alpha ratio of 1.
            int gRadColorCount = 2;
            float[] ShapePosArr = new float[] { 0f, 1f };
            HncParameterSetModule.HncParameterArray shapeGradArr = new HncParameterSetModule.HncParameterArray(gRadColorCount);
            for (int i = 0; i < gRadColorCount; i++)
            {
                // Each stop nests a colour set inside a translucent-brush set, and the brush set
                // goes into slot i of the array.
                HncParameterSetModule.HncParameterSet gRadColor = new HncParameterSetModule.HncParameterSet(127);
                gRadColor.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
                gRadColor.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)(i == 1 ? HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_WHITE : HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL));
                HncParameterSetModule.HncParameterSet tranColor = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_TRANSBRUSH);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_UNIT, HncParameterSetModule.AttributeType.ATTR_Float, ShapePosArr[i]);
                tranColor.SetItemSet(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_COLOR, gRadColor);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_ALPHARATIO, HncParameterSetModule.AttributeType.ATTR_Float, 1);
                shapeGradArr.SetItemSet(i, tranColor);
                // Handles created in this pass are disposed once they have been passed into the
                // array, so none outlives its loop pass.
                tranColor.Dispose(); tranColor = null;
                gRadColor.Dispose(); gRadColor = null;
            }
            // The finished stop array is attached to the gradient set, then its local handle is
            // released.
            shapeGradientFill.SetItemArray(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_GRADIENTSTOPS_ARR, shapeGradArr);
            shapeGradArr.Dispose(); shapeGradArr = null;

            // 라인
            lineGradientFill = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_GRADIENTFILL);
            // The line gradient has the same two-stop layout as the shape gradient, with an angle
            // of 55.
            lineGradientFill.SetFloat(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_LINEARGRADIENT_ANGLE, HncParameterSetModule.AttributeType.ATTR_Float, 55);
            lineGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_PATHGRADIENT_TYPE, 5, (int)HwordDefine.HwordCoreDef.HncTransBrushPathGradientType.HNC_TRNASBRUSH_PATHGRADIENT_LINEAR);
            lineGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_TILE_MODE, 5, (int)HwordDefine.HwordCoreDef.HncTranslucentBrushTileMode.HNC_TRANSLUCENTBRUSH_TILEMODE_DIFAULT);
            int gRadLineColorCount = 2;
            float[] LinePosArr = new float[] { 0f, 1f };
            HncParameterSetModule.HncParameterArray lineGradArr = new HncParameterSetModule.HncParameterArray(gRadLineColorCount);
            for (int i = 0; i < gRadLineColorCount; i++)
            {
                HncParameterSetModule.HncParameterSet gRadColor = new HncParameterSetModule.HncParameterSet(127);
                gRadColor.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
                gRadColor.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)(i == 1 ? HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_WHITE : HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL));
                HncParameterSetModule.HncParameterSet tranColor = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_TRANSBRUSH);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_UNIT, HncParameterSetModule.AttributeType.ATTR_Float, LinePosArr[i]);
                tranColor.SetItemSet(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_COLOR, gRadColor);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_ALPHARATIO, HncParameterSetModule.AttributeType.ATTR_Float, 1);
                lineGradArr.SetItemSet(i, tranColor);
                tranColor.Dispose(); tranColor = null;
                gRadColor.Dispose(); gRadColor = null;
            }
            lineGradientFill.SetItemArray(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_GRADIENTSTOPS_ARR, lineGradArr);
            lineGradArr.Dispose(); lineGradArr = null;

            // 글자 채우기
            textFillGradientFill = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_GRADIENTFILL);
            // The text-fill gradient is identical to the line gradient: angle 55 and the same two
            // stops.
            textFillGradientFill.SetFloat(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_LINEARGRADIENT_ANGLE, HncParameterSetModule.AttributeType.ATTR_Float, 55);
            textFillGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_PATHGRADIENT_TYPE, 5, (int)HwordDefine.HwordCoreDef.HncTransBrushPathGradientType.HNC_TRNASBRUSH_PATHGRADIENT_LINEAR);
            textFillGradientFill.SetInt(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_TILE_MODE, 5, (int)HwordDefine.HwordCoreDef.HncTranslucentBrushTileMode.HNC_TRANSLUCENTBRUSH_TILEMODE_DIFAULT);
            int gRadText = 2;
            float[] TextPosArr = new float[] { 0f, 1f };
            HncParameterSetModule.HncParameterArray textFillGradArr = new HncParameterSetModule.HncParameterArray(gRadText);
            for (int i = 0; i < gRadText; i++)
            {
                HncParameterSetModule.HncParameterSet gRadColor = new HncParameterSetModule.HncParameterSet(127);
                gRadColor.SetUInt(0, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)HwordDefine.HncCorePropertyDefine.XfMatchPaletteType.MATCH_PALETTE_HSV);
                gRadColor.SetUInt(1, HwordDefine.HncCorePropertyDefine.ATTR_Enum32, (uint)(i == 1 ? HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_WHITE : HwordDefine.HncCorePropertyDefine.XfColorStyle.XCOLOR_NORMAL));
                HncParameterSetModule.HncParameterSet tranColor = new HncParameterSetModule.HncParameterSet(HncParameterSetModule.HncParameterSetDef.HNCPARAMETERSET_TRANSBRUSH);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_UNIT, HncParameterSetModule.AttributeType.ATTR_Float, TextPosArr[i]);
                tranColor.SetItemSet(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_COLOR, gRadColor);
                tranColor.SetFloat(HncParameterSetModule.PropertyId.TRANSLUCENTBRUSH_PROP_ALPHARATIO, HncParameterSetModule.AttributeType.ATTR_Float, 1);
                textFillGradArr.SetItemSet(i, tranColor);
                tranColor.Dispose(); tranColor = null;
                gRadColor.Dispose(); gRadColor = null;
            }
            // After this, all three gradient sets are complete and none of the temporary arrays or
            // stop sets is still held.
            textFillGradientFill.SetItemArray(HncParameterSetModule.PropertyId.GRADIENTFILL_PROP_GRADIENTSTOPS_ARR, textFillGradArr);
            textFillGradArr.Dispose(); textFillGradArr = null;

            InitSearchKeyword = false;
            TextHighLightColorIndex = 0;
        }

        /// <summary>
        /// Stores data under id. Colour ids read data through an as-cast, so data that is not a
        /// parameter set arrives as null there. Numeric, enum and bool ids unbox data directly,
        /// which throws InvalidCastException when the boxed type differs, for example a long passed
        /// for PROPERTY_CAPTION_INDEX. Ids with no case are ignored.
        /// </summary>
        public void SetProperty(HwordDefine.Default.FrameProperty id, Object data)
        {
            HncParameterSetModule.HncParameterSet set = data as HncParameterSetModule.HncParameterSet;

            switch (id)
            {
                case HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR:
                    // Passing null clears the colour, because the setter switches the state to
                    // None.
                    OutlineColor.ColorSet = set;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR:
                    FillColor.ColorSet = set;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_PATTER_FIIL_INDEX:
                    // Here data must be a boxed int; the set from the as-cast is null and unused.
                    int patternIndex = (int)data;
                    PatterFillIndex = patternIndex;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_CAPTION_INDEX:
                    int captionIndex = (int)data;
                    CaptionIndex = captionIndex;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_PICTURE_COLOR:
                    PictureColor.ColorSet = set;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR:
                    // The table outline and table fill ids each replace only their own wrapper's
                    // set, so after either call the two wrappers no longer share one object.
                    TableOutlineColor.ColorSet = set; break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR:
                    TableFillColor.ColorSet = set; break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR:
                    // Only the foreground colour item of the incoming character-fill set is kept.
                    // A null set yields null and therefore the state None.
                    TextColor.ColorSet = set?.GetItemSet(HncParameterSetModule.PropertyId.CHAR_FILL_PROP_FORE_COLOR);
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR:
                    // The text outline colour is replaced only when the outline item exists and
                    // itself holds a line colour; otherwise the previous colour stays.
                    if (set.ItemExist(HncParameterSetModule.PropertyId.SHAPE_COMMON_PROP_TEXT_OUTLINE))
                    {
                        HncParameterSetModule.HncParameterSet gRadText = set.GetItemSet(HncParameterSetModule.PropertyId.SHAPE_COMMON_PROP_TEXT_OUTLINE);
                        if (gRadText.ItemExist(HncParameterSetModule.PropertyId.LINE_ALL_PROP_COLOR))
                            TextOutlineColor.ColorSet = gRadText.GetItemSet(HncParameterSetModule.PropertyId.LINE_ALL_PROP_COLOR);
                        // The intermediate outline set is disposed once the colour has been read
                        // out of it.
                        gRadText.Dispose();
                        gRadText = null;
                    }
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR:
                    // Shadows use the same extraction: a null set clears the shade colour to the
                    // state None.
                    ShadeColor.ColorSet = set?.GetItemSet(HncParameterSetModule.PropertyId.SHADOWS_PROP_FORECOLOR);
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_COLOR:
                    // Unlike the colour wrappers, the workspace fill set is replaced outright with
                    // no state. The previous set is not disposed here.
                    WorkspaceFillColor = set;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_INDEX:
                    // The index, gradient type and direction ids unbox data directly with no range
                    // check.
                    WorkspaceFillGradientIndex = (int)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_TYPE:
                    WorkspaceFillGradientType = (HwordDefine.HwordCoreDef.GradientType)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_DIRECTION:
                    WorkspaceFillGradientDirection = (HwordDefine.HwordCoreDef.GradientDirection)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_INDEX:
                    WorkspaceFillPatternIndex = (int)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_FOREGROUND_COLOR:
                    // Only the foreground colour item is kept, and only when it is present;
                    // otherwise the stored colour is unchanged.
                    if (set.ItemExist(HncParameterSetModule.PropertyId.SHAPE_FILL_PROP_FORE_COLOR))
                    {
                        HncParameterSetModule.HncParameterSet gradColor = set.GetItemSet(HncParameterSetModule.PropertyId.SHAPE_FILL_PROP_FORE_COLOR);
                        WorkspaceFillPatternForegroundColor = gradColor;
                    }
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_BACKGROUND_COLOR:
                    // The background colour follows the same rule, using the back-colour item.
                    if (set.ItemExist(HncParameterSetModule.PropertyId.SHAPE_FILL_PROP_BACK_COLOR))
                    {
                        HncParameterSetModule.HncParameterSet gBackColor = set.GetItemSet(HncParameterSetModule.PropertyId.SHAPE_FILL_PROP_BACK_COLOR);
                        WorkspaceFillPatternBackgroundColor = gBackColor;
                    }
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_TEXTURE_PATH:
                    // Null data stores a null path, not string.Empty.
                    WorkspaceFillTexturePath = (string)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_IMAGE_PATH:
                    WorkspaceFillImagePath = (string)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_INIT_SEARCH_KEYWORD:
                    // Here data must be a boxed bool.
                    InitSearchKeyword = (bool)data;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_HIGHTLIGHT_COLOR_INDEX:
                    TextHighLightColorIndex = (int)data;
                    break;
                // 그라디언트
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT:
                    // Gradient ids merge into the existing set, so the object GetProperty returns
                    // keeps its identity across updates.
                    shapeGradientFill.Merge(set);
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_LINE_GRADIENT:
                    lineGradientFill.Merge(set);
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT:
                    textFillGradientFill.Merge(set);
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_HYPERLINK_DLG_LASTTAB_INDEX:
                    HyperlinkDlgLastTabIndex = (int)data;
                    break;
                // Ids with no case are ignored without error.
                default:
                    break;
            }
        }

        /// <summary>
        /// Returns the value stored for id, boxed as object. Colour-wrapper ids return their set
        /// only while the state is Valid, otherwise they fall through to null. For example, after
        /// SetProperty(PROPERTY_OUTLINE_COLOR, null) the state is None and this returns null. Other
        /// ids return their stored value whatever it is.
        /// </summary>
        public Object GetProperty(HwordDefine.Default.FrameProperty id)
        {
            switch (id)
            {
                case HwordDefine.Default.FrameProperty.PROPERTY_OUTLINE_COLOR:
                    if (OutlineColor.StateVal == HwordColorProperty.State.Valid)
                        return OutlineColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_SHAPE_COLOR:
                    if (FillColor.StateVal == HwordColorProperty.State.Valid)
                        return FillColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_PATTER_FIIL_INDEX:
                    // Value-typed settings come back boxed, and callers unbox them with the
                    // matching type.
                    return PatterFillIndex;
                case HwordDefine.Default.FrameProperty.PROPERTY_CAPTION_INDEX:
                    return CaptionIndex;
                case HwordDefine.Default.FrameProperty.PROPERTY_PICTURE_COLOR:
                    if (PictureColor.StateVal == HwordColorProperty.State.Valid)
                        return PictureColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TABLE_OUTLINE_COLOR:
                    if (TableOutlineColor.StateVal == HwordColorProperty.State.Valid)
                        return TableOutlineColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TABLE_FILL_COLOR:
                    if (TableFillColor.StateVal == HwordColorProperty.State.Valid)
                        return TableFillColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_COLOR:
                    // The text colour holds the auto-colour set from construction on, so it is
                    // returned even before any SetProperty call.
                    if (TextColor.StateVal == HwordColorProperty.State.Valid)
                        return TextColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_OUTLINE_COLOR:
                    if (TextOutlineColor.StateVal == HwordColorProperty.State.Valid)
                        return TextOutlineColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_SHADE_COLOR:
                    // The shade colour starts with a null set, so this returns null until a shadow
                    // colour is stored.
                    if (ShadeColor.StateVal == HwordColorProperty.State.Valid)
                        return ShadeColor.ColorSet;
                    break;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_COLOR:
                    // Returned without any state check, so this is whatever SetProperty last
                    // assigned, null included.
                    return WorkspaceFillColor;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_INDEX:
                    return WorkspaceFillGradientIndex;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_TYPE:
                    return WorkspaceFillGradientType;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT_DIRECTION:
                    return WorkspaceFillGradientDirection;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_INDEX:
                    return WorkspaceFillPatternIndex;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_FOREGROUND_COLOR:
                    return WorkspaceFillPatternForegroundColor;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_PATTERN_BACKGROUND_COLOR:
                    return WorkspaceFillPatternBackgroundColor;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_TEXTURE_PATH:
                    return WorkspaceFillTexturePath;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_IMAGE_PATH:
                    return WorkspaceFillImagePath;
                case HwordDefine.Default.FrameProperty.PROPERTY_INIT_SEARCH_KEYWORD:
                    return InitSearchKeyword;
                case HwordDefine.Default.FrameProperty.PROPERTY_TEXT_HIGHTLIGHT_COLOR_INDEX:
                    return TextHighLightColorIndex;
                // 그라디언트
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_FILL_GRADIENT:
                    // The stored gradient sets themselves are returned, so changes a caller makes
                    // to them change the remembered defaults.
                    return shapeGradientFill;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_LINE_GRADIENT:
                    return lineGradientFill;
                case HwordDefine.Default.FrameProperty.PROPERTY_WORKSPACE_TEXT_FILL_GRADIENT:
                    return textFillGradientFill;
                case HwordDefine.Default.FrameProperty.PROPERTY_HYPERLINK_DLG_LASTTAB_INDEX:
                    return HyperlinkDlgLastTabIndex;
                default:
                    break;
            }
            // Reached for ids with no case and for colour wrappers whose state is not Valid.
            return null;
        }
    }
}
