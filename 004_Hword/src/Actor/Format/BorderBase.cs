/*
 * Converts border, page-border and shading settings between the engine's nested parameter sets and
 * the flat item set used by a borders dialog, and keeps per-side line data in static arrays
 * between the two conversions. The converter's ToDlgSet reads the engine set, writes the dialog
 * items and allocates the eight-slot static arrays. The dialog then reads and overwrites those
 * arrays through delegates that OnInit attaches to it. ToEngineSet later rebuilds the engine set
 * from the dialog items plus the same arrays. Because the arrays are static, a ToDlgSet that found
 * border lines must have run before the dialog's getters, setters or ToEngineSet touch them, or
 * they are still null.
 */
using System;
using Hword.Dlg;
using HncParameterSetModule;
using Hnc.Office.Dlg;
using Hnc.Controls.Widgets;
using Hword.Util;

namespace Hword.Actor.Format
{
    /// <summary>
    /// Dialog actor that hands a PageBordersDlg access to the shared per-side border arrays and
    /// supplies the converter that moves values between engine and dialog parameter sets. The four
    /// m_border* arrays serve ordinary borders and the four m_pageBorder* arrays serve page
    /// borders. In each array, slot i holds the value for the side whose BorderType value is i.
    /// </summary>
    class BorderBase : HwordDlgActor
    {
        //////////////////////////////////////////////////////////////////////
        // Implementation
        //////////////////////////////////////////////////////////////////////
        #region BorderBase member variables & methods
        public enum BorderType
        {
            /// <summary>
            /// TOP is 0, LEFT 1, BOTTOM 2 and RIGHT 3, and these four numbers also pick the offset
            /// item each side carries. Every per-side array and parameter array in this file is
            /// indexed by these values.
            /// </summary>
            TOP,
            LEFT,
            BOTTOM,
            RIGHT,
            /// <summary>
            /// INSIDE_H to TR2BL (4 to 7) fill the rest of the eight slots that the shown loops
            /// cover. Those slots carry style, width, color and distance flags, but no offset
            /// distance from the dialog.
            /// </summary>
            INSIDE_H,
            INSIDE_V,
            TL2BR,
            TR2BL,
            /// <summary>
            /// BETWEEN is index 8, which falls outside every loop here, because all of them stop at
            /// 8. In arrays sized by COUNT, that slot is left unset by this code.
            /// </summary>
            BETWEEN,
            /// <summary>
            /// COUNT is 9 and only sizes the engine parameter arrays. The static arrays are
            /// allocated with a literal length of 8.
            /// </summary>
            COUNT
        }

        public enum PageBorderOffsetFrom
        {
            PAGE,
            TEXT
        }


        /// <summary>
        /// Border |
        /// </summary>
        public static Int32[] m_borderLineStyle; /// <summary>
        /// Border |
        /// </summary>
        public static Single[] m_borderLineSize; /// <summary>
        /// Border |
        /// </summary>
        public static Int32[] m_border; /// <summary>
        /// Border |
        /// </summary>
        public static ColorInfo[] m_borderColorInfo; /// <summary>
        /// Page Border
        /// </summary>
        public static Int32[] m_pageBorderLineStyle; /// <summary>
        /// Page Border
        /// </summary>
        public static Single[] m_pageBorderLineSize; /// <summary>
        /// Page Border
        /// </summary>
        public static Int32[] m_pageBorder; /// <summary>
        /// Page Border
        /// </summary>
        public static ColorInfo[] m_pageBorderColorInfo;

        /// <summary>
        /// Runs the base initialisation, then attaches this actor's getters and setters to the
        /// dialog's Func members, so the dialog can pull and push the static arrays and ask for an
        /// engine set. Dlg must be a PageBordersDlg: the as-cast gives null for any other type, and
        /// the first += would then throw.
        /// </summary>
        protected override Boolean OnInit(HwordCommand command)
        {
            // The base call comes first, so the dialog and converter set up by the base class
            // exist before handlers are attached. Its result is what this method returns.
            Boolean ret = base.OnInit(command);
            (Dlg as PageBordersDlg).BorderLineStyle
                    += new Func<Int32[]>(GetBorderLineStyle);
            (Dlg as PageBordersDlg).BorderLineSize
                    += new Func<Single[]>(GetBorderLineSize);
            (Dlg as PageBordersDlg).Border
                   += new Func<Int32[]>(GetBorder);
            (Dlg as PageBordersDlg).BorderColorInfo
                   += new Func<ColorInfo[]>(GetBorderColorInfo);
            (Dlg as PageBordersDlg).ToEngineSet
                    += new Func<HncParameterSet, HncParameterSet>(ToEngineSet);
            (Dlg as PageBordersDlg).SetBorderColorInfo
                += new Func<ColorInfo[], Int32>(SetBorderColorInfo);
            (Dlg as PageBordersDlg).SetBorderLineStyle
                += new Func<Int32[], Int32>(SetBorderLineStyle);
            (Dlg as PageBordersDlg).SetBorderLineSize
                += new Func<Single[], Int32>(SetBorderLineSize);
            (Dlg as PageBordersDlg).SetBorders
                += new Func<Int32[], Int32>(SetBorders);
            (Dlg as PageBordersDlg).PageBorderLineStyle
                   += new Func<Int32[]>(GetPageBorderLineStyle);
            (Dlg as PageBordersDlg).PageBorderLineSize
                   += new Func<Single[]>(GetPageBorderLineSize);
            (Dlg as PageBordersDlg).PageBorder
                  += new Func<Int32[]>(GetPageBorder);
            (Dlg as PageBordersDlg).PageBorderColorInfo
                  += new Func<ColorInfo[]>(GetPageBorderColorInfo);

            (Dlg as PageBordersDlg).SetPageBorderColorInfo
                 += new Func<ColorInfo[], Int32>(SetPageBorderColorInfo);
            (Dlg as PageBordersDlg).SetPageBorderLineStyle
                += new Func<Int32[], Int32>(SetPageBorderLineStyle);
            (Dlg as PageBordersDlg).SetPageBorderLineSize
                += new Func<Single[], Int32>(SetPageBorderLineSize);
            (Dlg as PageBordersDlg).SetPageBorders
                += new Func<Int32[], Int32>(SetPageBorders);

            // The result depends only on base.OnInit. Attaching the handlers does not change it.
            return ret;
        }

        /// <summary>
        /// Lets the dialog build an engine set from its own items without holding the converter.
        /// The call is forwarded to whatever ParameterSetConverter the base class holds.
        /// </summary>
        private HncParameterSet ToEngineSet(HncParameterSet dlgSet)
        {
            // With no converter the dialog receives null instead of an engine set, so callers must
            // handle that case.
            if (this.ParameterSetConverter != null)
                return this.ParameterSetConverter.ToEngineSet(dlgSet);
            return null;
        }

        /// <summary>
        /// Returns the static array reference itself rather than a copy. Element changes made by
        /// the dialog through it land directly in the data that ToEngineSetBorders later reads.
        /// </summary>
        private Int32[] GetBorderLineStyle()
        {
            return m_borderLineStyle;
        }

        private Single[] GetBorderLineSize()
        {
            return m_borderLineSize;
        }

        private Int32[] GetBorder()
        {
            return m_border;
        }

        private ColorInfo[] GetBorderColorInfo()
        {
            return m_borderColorInfo;
        }

        /// <summary>
        /// Copies the given styles element by element into the existing static array and keeps the
        /// array instance unchanged. m_borderLineStyle must already be allocated, and the input may
        /// hold at most its length (8). A longer input throws IndexOutOfRangeException after the
        /// earlier elements are copied. A shorter input overwrites only the leading slots. For
        /// example, a 4-element input updates TOP, LEFT, BOTTOM and RIGHT and leaves slots 4 to 7
        /// as they were.
        /// </summary>
        private Int32 SetBorderLineStyle(Int32[] borderLineStyle)
        {
            Int32 size = borderLineStyle.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_borderLineStyle[i] = borderLineStyle[i];
            }

            // The result is always 1 and carries no status. Errors surface only as exceptions from
            // the copy.
            return 1;
        }

        /// <summary>
        /// Same element-wise copy as SetBorderLineSize's sibling setters, into m_borderLineSize. It
        /// has the same rules: the array must exist, the input may be at most 8 long, and trailing
        /// slots are left alone.
        /// </summary>
        private Int32 SetBorderLineSize(Single[] borderLineSize)
        {
            Int32 size = borderLineSize.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_borderLineSize[i] = borderLineSize[i];
            }

            return 1;
        }

        /// <summary>
        /// Copies the per-side distance flags that ToEngineSetBorders later writes as the
        /// ENG_OPTION_DISTANCE_MAN array. The rules match the other setters: the array must exist
        /// and the input may be at most 8 long.
        /// </summary>
        private Int32 SetBorders(Int32[] borders)
        {
            Int32 size = borders.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_border[i] = borders[i];
            }

            return 1;
        }

        /// <summary>
        /// Copies color objects slot by slot into m_borderColorInfo. A null element is stored as
        /// null, and ToEngineSetBorders then leaves the ENG_LINE_COLOR item out for that side.
        /// </summary>
        private Int32 SetBorderColorInfo(ColorInfo[] colorInfo)
        {
            Int32 size = colorInfo.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_borderColorInfo[i] = colorInfo[i];
            }

            return 1;
        }

        /// <summary>
        /// The page-border getters mirror the border getters. Each returns the live static array,
        /// which is null until ToDlgSetPageBorders has found ENG_OPTION_LINES at least once.
        /// </summary>
        private Int32[] GetPageBorderLineStyle()
        {
            return m_pageBorderLineStyle;
        }

        private Single[] GetPageBorderLineSize()
        {
            return m_pageBorderLineSize;
        }

        private Int32[] GetPageBorder()
        {
            return m_pageBorder;
        }

        private ColorInfo[] GetPageBorderColorInfo()
        {
            return m_pageBorderColorInfo;
        }

        /// <summary>
        /// Element-wise copy into m_pageBorderLineStyle, with the same length and allocation
        /// preconditions as the border setters. ToEngineSetPageBorders later rewrites any 0 or
        /// LINE_STYLE_EMPTY entry here to 0.
        /// </summary>
        private Int32 SetPageBorderLineStyle(Int32[] borderLineStyle)
        {
            Int32 size = borderLineStyle.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_pageBorderLineStyle[i] = borderLineStyle[i];
            }

            return 1;
        }

        /// <summary>
        /// Element-wise copy into m_pageBorderLineSize. These widths are written unchanged as each
        /// side's ENG_LINE_WIDTH float.
        /// </summary>
        private Int32 SetPageBorderLineSize(Single[] borderLineSize)
        {
            Int32 size = borderLineSize.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_pageBorderLineSize[i] = borderLineSize[i];
            }

            return 1;
        }

        /// <summary>
        /// Element-wise copy of page-border distance flags into m_pageBorder. They become the
        /// ENG_OPTION_DISTANCE_MAN array of the page-border option set.
        /// </summary>
        private Int32 SetPageBorders(Int32[] borders)
        {
            Int32 size = borders.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_pageBorder[i] = borders[i];
            }

            return 1;
        }

        /// <summary>
        /// Element-wise copy into m_pageBorderColorInfo. A null slot means ToEngineSetPageBorders
        /// omits that side's color item.
        /// </summary>
        private Int32 SetPageBorderColorInfo(ColorInfo[] colorInfo)
        {
            Int32 size = colorInfo.Length;

            for (Int32 i = 0; i < size; i++)
            {
                m_pageBorderColorInfo[i] = colorInfo[i];
            }

            return 1;
        }

        /// <summary>
        /// The dialog set is given id 0 and the engine set the actor's SetId. The converter stamps
        /// these ids on every set it creates in ToDlgSet and ToEngineSet respectively.
        /// </summary>
        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new PageBorderDlgParameterSetConvert(0, SetId);
        }
        #endregion

        #region PageBorderDlgParameterSetConvert class
        /// <summary>
        /// Maps between one engine parameter set and one dialog parameter set. Engine data is
        /// nested as root item, then border or page-border set, then option set, then an array of
        /// per-side line sets. Dialog data is a flat list of numbered items. Per-side values that
        /// have no flat dialog item travel through BorderBase's static arrays instead.
        /// </summary>
        class PageBorderDlgParameterSetConvert : IParameterSetConverter
        {
            #region PageBorderDlgParameterSetConvert member variables & methods
            // value types
            private const Int32 PST_SHORT = 3;
            /// <summary>
            /// PST_* codes are passed alongside each value to SetInt, SetFloat and SetDouble, so
            /// the stored item carries its value type. Offsets use PST_SHORT, most flags PST_UINT,
            /// widths PST_FLOAT and dialog distances PST_DOUBLE.
            /// </summary>
            private const Int32 PST_INT = 4;
            private const Int32 PST_UINT = 5;
            private const Int32 PST_FLOAT = 10;
            private const Int32 PST_DOUBLE = 11;

            // parameter set ids
            private const Int32 PS_BORDER_DRAW_OPTION = 74;
            /// <summary>
            /// These ids are used only as the set ids of parameter sets this converter creates for
            /// the matching engine level.
            /// </summary>
            private const Int32 PS_BORDER_OPTION = 75;
            private const Int32 PS_BORDER = 76;
            private const Int32 PS_PAGE_BORDER = 77;
            private const Int32 PS_SHADING = 82;

            // engine root items
            private const Int32 ENG_ITEM_BORDER = 512;
            /// <summary>
            /// Engine item ids restart at 512 on every nesting level, so the same number means
            /// different things depending on which set it is looked up in. For example, 512 is
            /// ENG_ITEM_BORDER on the root and ENG_BORDER_OPTION inside the border set.
            /// </summary>
            private const Int32 ENG_ITEM_PAGE_BORDER = 513;
            private const Int32 ENG_ITEM_SHADING = 514;
            private const Int32 ENG_ROOT_CAPTURE_RUNTOOL = 515;

            // engine border items
            private const Int32 ENG_BORDER_OPTION = 512;
            private const Int32 ENG_BORDER_TYPE = 513;
            private const Int32 ENG_SHADOW_STYLE = 514;

            // engine border option items
            private const Int32 ENG_OPTION_DISTANCE_MAN = 512;
            /// <summary>
            /// Option-set items. ENG_OPTION_LINES holds the per-side line-set array, and
            /// ENG_OPTION_DISTANCE_MAN holds the per-side integer array mirrored by m_border and
            /// m_pageBorder.
            /// </summary>
            private const Int32 ENG_OPTION_LINES = 513;
            private const Int32 ENG_OPTION_TYPE = 514;
            private const Int32 ENG_OPTION_STYLE_OPTION = 515;
            private const Int32 ENG_OPTION_SHADOW_STYLE_OPTION = 516;
            private const Int32 ENG_OPTION_RELATION_WITH = 517;
            private const Int32 ENG_OPTION_RECT_MEASURE = 518;
            private const Int32 ENG_OPTION_RECT_FROM_TEXT = 519;
            private const Int32 ENG_OPTION_SHADOW_RECT_MEASURE = 520;

            // engine line items
            private const Int32 ENG_LINE_TYPE = 512;
            /// <summary>
            /// Items inside each per-side line set. Each side's own offset is stored under the
            /// offset item named for that side.
            /// </summary>
            private const Int32 ENG_LINE_WIDTH = 513;
            private const Int32 ENG_LINE_OFFSET_TOP = 514;
            private const Int32 ENG_LINE_OFFSET_LEFT = 515;
            private const Int32 ENG_LINE_OFFSET_RIGHT = 516;
            private const Int32 ENG_LINE_OFFSET_BOTTOM = 517;
            private const Int32 ENG_LINE_COLOR = 518;
            private const Int32 ENG_LINE_STYLE_OPTION = 519;
            private const Int32 ENG_LINE_ROUND_CORNER = 520;
            private const Int32 ENG_LINE_SHADOW_OFFSET = 521;

            // engine page border items
            private const Int32 ENG_PAGE_OPTION = 512;
            /// <summary>
            /// Page-border set items. ENG_PAGE_TYPE and ENG_PAGE_RELATION_OUT together encode the
            /// single dialog value DLG_PAGE_RELATION.
            /// </summary>
            private const Int32 ENG_PAGE_TYPE = 513;
            private const Int32 ENG_PAGE_RELATION_OUT = 514;
            private const Int32 ENG_PAGE_FROM_TEXT = 515;
            private const Int32 ENG_PAGE_POSITION_OPTION = 516;
            private const Int32 ENG_PAGE_HEADER = 517;
            private const Int32 ENG_PAGE_FOOTER = 518;

            /// <summary>
            /// The type and relation values that make up the four DLG_PAGE_RELATION choices, 0 to
            /// 3, in ToEngineSetPageBorders and ToDlgSetPageBorders.
            /// </summary>
            private const Int32 PAGE_TYPE_HEADER = 3;
            private const Int32 PAGE_TYPE_BOTH = 4;
            private const Int32 RELATION_FOLLOW_PAGE_BORDER = 0;
            private const Int32 RELATION_FOLLOW_TEXT = 1;
            private const Int32 RELATION_FOLLOW_PAPER_EDGE = 2;

            // engine shading items
            private const Int32 ENG_SHADING_BACKGROUND_COLOR = 512;
            /// <summary>
            /// ENG_SHADING_POSITION is 517, so no engine shading item uses 516.
            /// </summary>
            private const Int32 ENG_SHADING_SCALE = 513;
            private const Int32 ENG_SHADING_STYLE = 514;
            private const Int32 ENG_SHADING_FORGROUND_COLOR = 515;
            private const Int32 ENG_SHADING_POSITION = 517;

            // dialog items
            private const Int32 DLG_CAPTURE_RUNTOOL = 0;
            /// <summary>
            /// Dialog item ids are flat and unique across borders (2 to 21), page borders (33 to
            /// 46) and shading (58 to 62), so all three groups fit into one dialog set.
            /// </summary>
            private const Int32 DLG_BORDER_TYPE = 2;
            private const Int32 DLG_SHADOW_STYLE = 3;
            private const Int32 DLG_OPTION_TYPE = 6;
            private const Int32 DLG_STYLE_OPTION = 7;
            private const Int32 DLG_SHADOW_STYLE_OPTION = 8;
            private const Int32 DLG_RELATION_WITH = 9;
            private const Int32 DLG_RECT_MEASURE = 10;
            private const Int32 DLG_RECT_FROM_TEXT = 11;
            private const Int32 DLG_SHADOW_RECT_MEASURE = 12;
            private const Int32 DLG_LINE_TYPE = 13;
            private const Int32 DLG_LINE_WIDTH = 14;
            private const Int32 DLG_DIST_TOP = 15;
            private const Int32 DLG_DIST_LEFT = 16;
            private const Int32 DLG_DIST_RIGHT = 17;
            private const Int32 DLG_DIST_BOTTOM = 18;
            private const Int32 DLG_LINE_COLOR = 19;
            private const Int32 DLG_LINE_STYLE_OPTION = 20;
            private const Int32 DLG_ROUND_CORNER = 21;
            private const Int32 DLG_PAGE_RELATION = 33;
            private const Int32 DLG_PAGE_POS_OPTION = 34;
            private const Int32 DLG_PAGE_HEADER = 35;
            private const Int32 DLG_PAGE_FOOTER = 36;
            private const Int32 DLG_PAGE_FROM_TEXT = 37;
            private const Int32 DLG_PAGE_LINE_TYPE = 38;
            private const Int32 DLG_PAGE_LINE_WIDTH = 39;
            private const Int32 DLG_PAGE_DIST_TOP = 40;
            private const Int32 DLG_PAGE_DIST_LEFT = 41;
            private const Int32 DLG_PAGE_DIST_RIGHT = 42;
            private const Int32 DLG_PAGE_DIST_BOTTOM = 43;
            private const Int32 DLG_PAGE_LINE_COLOR = 44;
            private const Int32 DLG_PAGE_LINE_STYLE_OPTION = 45;
            private const Int32 DLG_PAGE_ROUND_CORNER = 46;
            private const Int32 DLG_SHADING_BACKGROUND_COLOR = 58;
            private const Int32 DLG_SHADING_STYLE = 59;
            private const Int32 DLG_SHADING_FORGROUND_COLOR = 60;
            private const Int32 DLG_SHADING_SCALE = 61;
            private const Int32 DLG_SHADING_POS = 62;

            // dialog values
            private const Int32 TOOL_BORDER = 0;
            /// <summary>
            /// DLG_CAPTURE_RUNTOOL values, which choose between the border and page-border
            /// conversions in ToEngineSet.
            /// </summary>
            private const Int32 TOOL_PAGE_BORDER = 1;
            private const Int32 TOOL_CUSTOM = 2;
            /// <summary>
            /// DLG_BORDER_TYPE values tested by ToEngineSetBorders. STYLE_FILL forces the four side
            /// offsets to 0, and STYLE_DISTANCE_MAN and STYLE_SHAPE select how empty line styles
            /// are normalised.
            /// </summary>
            private const Int32 STYLE_FILL = 5;
            private const Int32 STYLE_DISTANCE_MAN = 7;
            private const Int32 STYLE_SHAPE = 8;
            /// <summary>
            /// Internal classification derived from the border type in ToEngineSetBorders. It is
            /// never written to any parameter set.
            /// </summary>
            private const Int32 KIND_BORDER = 0;
            private const Int32 KIND_SHAPE = 1;
            /// <summary>
            /// The line-style value treated, together with 0, as "no line" when reading and
            /// normalising per-side styles.
            /// </summary>
            private const Int32 LINE_STYLE_EMPTY = 196;

            /// <summary>
            /// Set ids given to every dialog set and engine set this converter creates. They are
            /// fixed at construction.
            /// </summary>
            Int32 dlgSetId;
            Int32 engineSetId;
            public PageBorderDlgParameterSetConvert(Int32 dlgSetId, Int32 engineSetId)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
            }

            #region IParameterSetConverter member functions
            /// <summary>
            /// Builds a fresh dialog set from the engine set. As a side effect it also refills
            /// BorderBase's static per-side arrays whenever the engine set carries line arrays. The
            /// engine set must contain the border, page-border and shading items, because each
            /// helper fetches its item and uses it without a null check.
            /// </summary>
            public HncParameterSet ToDlgSet(HncParameterSet engineSet)
            {
                HncParameterSet dlgSet = new HncParameterSet(dlgSetId);

                // Borders, page borders and shading write disjoint dialog item ranges, so the
                // order of these three calls does not change the resulting dialog set.
                ToDlgSetBorders(ref engineSet, ref dlgSet);
                ToDlgSetPageBorders(ref engineSet, ref dlgSet);
                ToDlgSetShading(ref engineSet, ref dlgSet);

                return dlgSet;
            }

            /// <summary>
            /// Copies the border type, shadow style and option flags into dialog items. When lines
            /// exist, it also takes the dialog-wide line type, color, width and round corner from
            /// the four outer sides, refills the m_border* static arrays, and writes the four side
            /// distances.
            /// </summary>
            private void ToDlgSetBorders(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                Int32 setId = engineSet.GetSetID();
                // Every later read in this method goes through this border set and its option set,
                // so both must be present.
                HncParameterSet borderParaSet = engineSet.GetItemSet(ENG_ITEM_BORDER);

                Int32 item = borderParaSet.GetInt(ENG_BORDER_TYPE);

                dlgSet.SetInt(DLG_BORDER_TYPE, PST_UINT, item);

                // ENG_BORDER_TYPE and ENG_SHADOW_STYLE are read without ItemExist checks, so the
                // engine border set is expected to contain them.
                item = borderParaSet.GetInt(ENG_SHADOW_STYLE);

                dlgSet.SetInt(DLG_SHADOW_STYLE, PST_UINT, item);

                HncParameterSet borderStyleOptionSet = borderParaSet.GetItemSet(ENG_BORDER_OPTION);

                // item is reused across all reads. When an optional item is absent, the previous
                // value stays in item and is written to the next dialog entry. For example, with
                // ENG_OPTION_STYLE_OPTION missing, DLG_STYLE_OPTION receives the shadow style
                // value read just before.
                if (borderStyleOptionSet.ItemExist(ENG_OPTION_STYLE_OPTION))
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_STYLE_OPTION);

                dlgSet.SetInt(DLG_STYLE_OPTION, PST_UINT, item);

                if (borderStyleOptionSet.ItemExist(ENG_OPTION_SHADOW_STYLE_OPTION))
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_SHADOW_STYLE_OPTION);

                dlgSet.SetInt(DLG_SHADOW_STYLE_OPTION, PST_UINT, item);

                // ENG_OPTION_TYPE is read unconditionally and then becomes the fallback value for
                // the optional relation and measure items below.
                item = borderStyleOptionSet.GetInt(ENG_OPTION_TYPE);

                dlgSet.SetInt(DLG_OPTION_TYPE, PST_UINT, item);

                if (borderStyleOptionSet.ItemExist(ENG_OPTION_RELATION_WITH))
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_RELATION_WITH);

                dlgSet.SetInt(DLG_RELATION_WITH, PST_UINT, item);

                if (borderStyleOptionSet.ItemExist(ENG_OPTION_RECT_MEASURE))
                {
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_RECT_MEASURE);
                }


                dlgSet.SetInt(DLG_RECT_MEASURE, PST_UINT, item);

                if (borderStyleOptionSet.ItemExist(ENG_OPTION_RECT_FROM_TEXT))
                {
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_RECT_FROM_TEXT);
                }

                dlgSet.SetInt(DLG_RECT_FROM_TEXT, PST_UINT, item);

                if (borderStyleOptionSet.ItemExist(ENG_OPTION_SHADOW_RECT_MEASURE))
                {
                    item = borderStyleOptionSet.GetInt(ENG_OPTION_SHADOW_RECT_MEASURE);
                }

                dlgSet.SetInt(DLG_SHADOW_RECT_MEASURE, PST_UINT, item);

                // Everything that depends on per-side lines, including reallocating the static
                // arrays, happens only inside this branch. Without ENG_OPTION_LINES, the dialog
                // gets no line items and the m_border* arrays keep whatever an earlier call left
                // there, which is null before the first one.
                if (borderStyleOptionSet.ItemExist(ENG_OPTION_LINES))
                {
                    HncParameterArray borderArray = borderStyleOptionSet.GetItemArray(ENG_OPTION_LINES);
                    HncParameterSet disCntsOptmSet12 = new HncParameterSet(PS_BORDER_DRAW_OPTION);
                    HncParameterSet borderOptmSet = new HncParameterSet(PS_BORDER_DRAW_OPTION);
                    // Only TOP and LEFT go into disCntsOptmSet12, and only BOTTOM and RIGHT go
                    // into borderOptmSet. Indices 4 to 7 pass the test but are skipped. The two
                    // halves are kept apart because the line type below is taken from the top/left
                    // half alone.
                    for (Int32 i = 0; i < 8; ++i)
                    {
                        if (i == (Int32)BorderType.TOP
                            || i == (Int32)BorderType.LEFT
                            || i == (Int32)BorderType.RIGHT
                            || i == (Int32)BorderType.BOTTOM)
                        {
                            HncParameterSet dd = borderArray.GetItemSet(i);
                            switch (i)
                            {
                                case (Int32)BorderType.TOP:
                                    disCntsOptmSet12.Merge(dd);
                                    break;
                                case (Int32)BorderType.LEFT:
                                    disCntsOptmSet12.Merge(dd);
                                    break;
                                case (Int32)BorderType.BOTTOM:
                                    borderOptmSet.Merge(dd);
                                    break;
                                case (Int32)BorderType.RIGHT:
                                    borderOptmSet.Merge(dd);
                                    break;
                            }
                        }
                    }

                    Int32 cnt1 = disCntsOptmSet12.GetItemCount();
                    for (Int32 n = 0; n < cnt1; n++)
                    {
                        if (!disCntsOptmSet12.ItemExist(n))
                        {
                            disCntsOptmSet12.RemoveItem(n);
                        }
                    }

                    cnt1 = borderOptmSet.GetItemCount();
                    for (Int32 n = 0; n < cnt1; n++)
                    {
                        if (!borderOptmSet.ItemExist(n))
                        {
                            borderOptmSet.RemoveItem(n);
                        }
                    }

                    // A third set holding both halves supplies color, width and round corner.
                    // Which side's value survives when sides differ is decided by Merge.
                    HncParameterSet borderOptmSet2 = new HncParameterSet(PS_BORDER_DRAW_OPTION);
                    borderOptmSet2.Merge(disCntsOptmSet12);
                    borderOptmSet2.Merge(borderOptmSet);

                    Int32 cnt2 = borderOptmSet2.GetItemCount();
                    for (Int32 n = 0; n < cnt2; n++)
                    {
                        if (!borderOptmSet2.ItemExist(n))
                        {
                            borderOptmSet2.RemoveItem(n);
                        }
                    }

                    // The dialog's single line type is taken only from the TOP/LEFT merge. BOTTOM
                    // and RIGHT styles reach the dialog solely through m_borderLineStyle.
                    if (disCntsOptmSet12.ItemExist(ENG_LINE_TYPE))
                    {
                        Int32 tmpVal = disCntsOptmSet12.GetInt(ENG_LINE_TYPE);
                        dlgSet.SetInt(DLG_LINE_TYPE, PST_UINT, tmpVal);
                    }

                    // The color set is placed in the dialog set before the local reference is
                    // disposed.
                    if (borderOptmSet2.ItemExist(ENG_LINE_COLOR))
                    {
                        HncParameterSet tmpSet = borderOptmSet2.GetItemSet(ENG_LINE_COLOR);
                        dlgSet.SetItemSet(DLG_LINE_COLOR, tmpSet);

                        tmpSet.Dispose();
                        tmpSet = null;

                    }

                    if (borderOptmSet2.ItemExist(ENG_LINE_WIDTH))
                    {
                        Single widthVal = borderOptmSet2.GetFloat(ENG_LINE_WIDTH);
                        dlgSet.SetFloat(DLG_LINE_WIDTH, PST_FLOAT, widthVal);
                    }

                    if (borderOptmSet2.ItemExist(ENG_LINE_ROUND_CORNER))
                    {
                        Int32 tmpVal = borderOptmSet2.GetInt(ENG_LINE_ROUND_CORNER);
                        dlgSet.SetInt(DLG_ROUND_CORNER, PST_UINT, tmpVal);
                    }

                    // The three scratch sets are disposed here because they are no longer needed.
                    // All values taken from them have already been written into dlgSet.
                    disCntsOptmSet12.Dispose(); disCntsOptmSet12 = null;
                    borderOptmSet.Dispose(); borderOptmSet = null;
                    borderOptmSet2.Dispose(); borderOptmSet2 = null;

                    // New arrays replace the shared static ones on every call that has lines. Any
                    // references the dialog obtained earlier through the getters keep pointing at
                    // the old arrays.
                    m_borderLineStyle = new Int32[8];
                    m_borderLineSize = new Single[8];
                    m_border = new Int32[8];
                    m_borderColorInfo = new ColorInfo[8];

                    // ENG_OPTION_DISTANCE_MAN is read without an ItemExist check, and eight
                    // integers are taken from it. The option set is expected to carry it whenever
                    // ENG_OPTION_LINES is present.
                    HncParameterArray borderTypeArrayDistnaceMan = borderStyleOptionSet.GetItemArray(ENG_OPTION_DISTANCE_MAN);
                    for (Int32 i = 0; i < 8; i++)
                    {
                        m_border[i] = borderTypeArrayDistnaceMan.GetInt(i);
                    }
                    // Each of the eight line sets fills its slot. A missing item leaves the slot
                    // at its freshly allocated default: 0 for style and width, null for color.
                    for (Int32 i = 0; i < 8; ++i)
                    {
                        HncParameterSet tmp1 = borderArray.GetItemSet(i);
                        if (tmp1.ItemExist(ENG_LINE_TYPE))
                        {
                            m_borderLineStyle[i]
                                = tmp1.GetInt(ENG_LINE_TYPE);
                        }
                        if (tmp1.ItemExist(ENG_LINE_WIDTH))
                        {
                            m_borderLineSize[i]
                                = tmp1.GetFloat(ENG_LINE_WIDTH);
                        }
                        if (tmp1.ItemExist(ENG_LINE_COLOR))
                        {
                            m_borderColorInfo[i]
                                = HwordParameterSetUtil.ToColorInfo(
                                tmp1.GetItemSet(ENG_LINE_COLOR));
                        }

                        // A side with no line has its distance flag cleared, except that -1 is
                        // preserved. For example, style 0 with flag 5 gives 0, style
                        // LINE_STYLE_EMPTY with flag -1 stays -1, and style 3 leaves the flag at
                        // 5.
                        if (m_borderLineStyle[i] == 0
                            || m_borderLineStyle[i] == LINE_STYLE_EMPTY)
                        {
                            if (m_border[i] != -1)
                            {
                                m_border[i] = 0;
                            }
                        }
                    }

                    // Only the four outer sides carry offsets. Each side's distance comes from its
                    // own line set and its own offset item.
                    for (Int32 i = 0; i < 4; ++i)
                    {
                        HncParameterSet offsetSet = borderArray.GetItemSet(i);
                        if (offsetSet != null)
                        {
                            // -1 marks "not read", so an absent offset and any stored value of -1
                            // or less both fall through to the defaults below.
                            double offsetValue = -1;
                            switch (i)
                            {
                                case (Int32)BorderType.TOP:
                                    if (offsetSet.ItemExist(ENG_LINE_OFFSET_TOP))
                                        offsetValue = offsetSet.GetInt(ENG_LINE_OFFSET_TOP);
                                    // For example, a stored top offset of 35 is written as 35.0,
                                    // while a missing or -1 offset becomes 20. Top and bottom
                                    // default to 20, left and right to 80.
                                    if (offsetValue <= -1)
                                        offsetValue = 20;
                                    dlgSet.SetDouble(
                                        DLG_DIST_TOP,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.LEFT:
                                    if (offsetSet.ItemExist(ENG_LINE_OFFSET_LEFT))
                                        offsetValue = offsetSet.GetInt(ENG_LINE_OFFSET_LEFT);
                                    if (offsetValue <= -1)
                                        offsetValue = 80;
                                    dlgSet.SetDouble(
                                        DLG_DIST_LEFT,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.BOTTOM:
                                    if (offsetSet.ItemExist(ENG_LINE_OFFSET_BOTTOM))
                                        offsetValue = offsetSet.GetInt(ENG_LINE_OFFSET_BOTTOM);
                                    if (offsetValue <= -1)
                                        offsetValue = 20;
                                    dlgSet.SetDouble(
                                        DLG_DIST_BOTTOM,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.RIGHT:
                                    if (offsetSet.ItemExist(ENG_LINE_OFFSET_RIGHT))
                                        offsetValue = offsetSet.GetInt(ENG_LINE_OFFSET_RIGHT);
                                    if (offsetValue <= -1)
                                        offsetValue = 80;
                                    dlgSet.SetDouble(
                                        DLG_DIST_RIGHT,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Page-border counterpart of ToDlgSetBorders. It writes the page relation, position,
            /// header, footer and from-text items, then takes line data from ENG_PAGE_OPTION into
            /// the DLG_PAGE_* items and the m_pageBorder* static arrays.
            /// </summary>
            private void ToDlgSetPageBorders(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                Int32 setId = engineSet.GetSetID();
                HncParameterSet pageBorderParaSet = engineSet.GetItemSet(ENG_ITEM_PAGE_BORDER);
                Int32 item = pageBorderParaSet.GetInt(ENG_PAGE_TYPE);

                // Collapses engine type and relation into one dialog value. BOTH with
                // FOLLOW_PAGE_BORDER gives 0, and HEADER with PAGE_BORDER, TEXT or PAPER_EDGE
                // gives 1, 2 or 3. Any other combination, such as BOTH with FOLLOW_TEXT, writes no
                // DLG_PAGE_RELATION at all.
                switch (item)
                {
                    case PAGE_TYPE_BOTH:
                        Int32 tmpVal = pageBorderParaSet.GetInt(ENG_PAGE_RELATION_OUT);
                        if (tmpVal == RELATION_FOLLOW_PAGE_BORDER)
                        {
                            dlgSet.SetInt(
                                 DLG_PAGE_RELATION,
                                 PST_UINT, 0);
                        }
                        break;
                    case PAGE_TYPE_HEADER:
                        Int32 tmpVal1 = pageBorderParaSet.GetInt(ENG_PAGE_RELATION_OUT);
                        switch (tmpVal1)
                        {
                            case RELATION_FOLLOW_PAGE_BORDER:
                                dlgSet.SetInt(
                               DLG_PAGE_RELATION,
                               PST_UINT, 1);
                                break;
                            case RELATION_FOLLOW_TEXT:
                                dlgSet.SetInt(
                               DLG_PAGE_RELATION,
                               PST_UINT, 2);
                                break;
                            case RELATION_FOLLOW_PAPER_EDGE:
                                dlgSet.SetInt(
                               DLG_PAGE_RELATION,
                               PST_UINT, 3);
                                break;
                        }
                        break;
                }

                // Position option, header, footer and from-text are read without ItemExist checks
                // and copied straight across as unsigned items.
                Int32 tmpVal2 = pageBorderParaSet.GetInt(ENG_PAGE_POSITION_OPTION);

                dlgSet.SetInt(
                      DLG_PAGE_POS_OPTION,
                      PST_UINT, tmpVal2);

                Int32 tmpVal3 = pageBorderParaSet.GetInt(ENG_PAGE_HEADER);
                Int32 tmpVal4 = pageBorderParaSet.GetInt(ENG_PAGE_FOOTER);
                Int32 tmpVal5 = pageBorderParaSet.GetInt(ENG_PAGE_FROM_TEXT);

                dlgSet.SetInt(
                      DLG_PAGE_HEADER,
                      PST_UINT,
                      tmpVal3);
                dlgSet.SetInt(
                      DLG_PAGE_FOOTER,
                      PST_UINT,
                      tmpVal4);
                dlgSet.SetInt(
                      DLG_PAGE_FROM_TEXT,
                      PST_UINT,
                      tmpVal5);

                // The page border's option set sits under ENG_PAGE_OPTION and has the same shape
                // as the border option set, so the line handling below uses the same item ids.
                HncParameterSet borderStyleOptionSet = pageBorderParaSet.GetItemSet(
                    ENG_PAGE_OPTION);

                if (borderStyleOptionSet.ItemExist(
                    ENG_OPTION_LINES))
                {
                    // Same two-half merge as for borders. TOP and LEFT feed DLG_PAGE_LINE_TYPE,
                    // and all four outer sides feed color, width and round corner.
                    HncParameterArray borderArray = borderStyleOptionSet.GetItemArray(
                        ENG_OPTION_LINES);
                    HncParameterSet disCntsOptmSet12 = new HncParameterSet(
                        PS_BORDER_DRAW_OPTION);
                    HncParameterSet borderOptmSet = new HncParameterSet(
                        PS_BORDER_DRAW_OPTION);

                    for (Int32 i = 0; i < 8; ++i)
                    {
                        if (i == (Int32)BorderType.TOP
                            || i == (Int32)BorderType.LEFT
                            || i == (Int32)BorderType.RIGHT
                            || i == (Int32)BorderType.BOTTOM)
                        {
                            HncParameterSet dd = borderArray.GetItemSet(i);
                            switch (i)
                            {
                                case (Int32)BorderType.TOP:
                                    disCntsOptmSet12.Merge(dd);
                                    break;
                                case (Int32)BorderType.LEFT:
                                    disCntsOptmSet12.Merge(dd);
                                    break;
                                case (Int32)BorderType.BOTTOM:
                                    borderOptmSet.Merge(dd);
                                    break;
                                case (Int32)BorderType.RIGHT:
                                    borderOptmSet.Merge(dd);
                                    break;
                            }
                        }
                    }

                    Int32 cnt1 = disCntsOptmSet12.GetItemCount();
                    for (Int32 n = 0; n < cnt1; n++)
                    {
                        if (!disCntsOptmSet12.ItemExist(n))
                        {
                            disCntsOptmSet12.RemoveItem(n);
                        }
                    }

                    cnt1 = borderOptmSet.GetItemCount();
                    for (Int32 n = 0; n < cnt1; n++)
                    {
                        if (!borderOptmSet.ItemExist(n))
                        {
                            borderOptmSet.RemoveItem(n);
                        }
                    }

                    HncParameterSet borderOptmSet2 = new HncParameterSet(
                        PS_BORDER_DRAW_OPTION);
                    borderOptmSet2.Merge(disCntsOptmSet12);
                    borderOptmSet2.Merge(borderOptmSet);

                    Int32 cnt2 = borderOptmSet2.GetItemCount();
                    for (Int32 n = 0; n < cnt2; n++)
                    {
                        if (!borderOptmSet2.ItemExist(n))
                        {
                            borderOptmSet2.RemoveItem(n);
                        }
                    }

                    // As with borders, only the TOP/LEFT merge supplies the dialog's page line
                    // type.
                    if (disCntsOptmSet12.ItemExist(
                        ENG_LINE_TYPE))
                    {
                        Int32 tmpVal6 =
                            disCntsOptmSet12.GetInt(ENG_LINE_TYPE);
                        dlgSet.SetInt(DLG_PAGE_LINE_TYPE,
                            PST_UINT, tmpVal6);
                    }

                    if (borderOptmSet2.ItemExist(
                        ENG_LINE_COLOR))
                    {
                        HncParameterSet tmpSet
                            = borderOptmSet2.GetItemSet(
                            ENG_LINE_COLOR);
                        dlgSet.SetItemSet(
                       DLG_PAGE_LINE_COLOR,
                       tmpSet);
                        tmpSet.Dispose();
                        tmpSet = null;
                    }

                    if (borderOptmSet2.ItemExist(
                        ENG_LINE_WIDTH))
                    {
                        Single widthVal = borderOptmSet2.GetFloat(
                            ENG_LINE_WIDTH);
                        dlgSet.SetFloat(
                      DLG_PAGE_LINE_WIDTH,
                      PST_FLOAT, widthVal);
                    }

                    if (borderOptmSet2.ItemExist(
                    ENG_LINE_ROUND_CORNER))
                    {
                        Int32 tmpVal6 = borderOptmSet2.GetInt(
                            ENG_LINE_ROUND_CORNER);
                        dlgSet.SetInt(
                            DLG_PAGE_ROUND_CORNER,
                            PST_UINT, tmpVal6);
                    }

                    disCntsOptmSet12.Dispose(); disCntsOptmSet12 = null;
                    borderOptmSet.Dispose(); borderOptmSet = null;
                    borderOptmSet2.Dispose(); borderOptmSet2 = null;


                    // Fresh page-border arrays replace the static ones only when lines exist, so
                    // earlier references held by the dialog stop tracking the current data.
                    m_pageBorderLineStyle = new Int32[8];
                    m_pageBorderLineSize = new Single[8];
                    m_pageBorder = new Int32[8];
                    m_pageBorderColorInfo = new ColorInfo[8];


                    // Eight distance flags are read from ENG_OPTION_DISTANCE_MAN without checking
                    // that the item exists.
                    HncParameterArray borderTypeArrayDistnaceMan3 = borderStyleOptionSet.GetItemArray(
                        ENG_OPTION_DISTANCE_MAN);

                    for (Int32 i = 0; i < 8; i++)
                    {
                        m_pageBorder[i] = borderTypeArrayDistnaceMan3.GetInt(i);
                    }
                    for (Int32 i = 0; i < 8; ++i)
                    {
                        HncParameterSet tmp1 = borderArray.GetItemSet(i);
                        if (tmp1.ItemExist(
                            ENG_LINE_TYPE))
                        {
                            m_pageBorderLineStyle[i]
                                = tmp1.GetInt(
                                ENG_LINE_TYPE);
                        }
                        if (tmp1.ItemExist(
                            ENG_LINE_WIDTH))
                        {
                            m_pageBorderLineSize[i]
                                = tmp1.GetFloat(
                                ENG_LINE_WIDTH);
                        }
                        if (tmp1.ItemExist(
                            ENG_LINE_COLOR))
                        {
                            m_pageBorderColorInfo[i]
                                = HwordParameterSetUtil.ToColorInfo(
                                tmp1.GetItemSet(ENG_LINE_COLOR));
                        }

                        // Unlike ordinary borders, an empty page line always clears the flag,
                        // including a stored -1. For example, style LINE_STYLE_EMPTY with flag -1
                        // gives 0 here but stays -1 in ToDlgSetBorders.
                        if (m_pageBorderLineStyle[i] == 0
                            || m_pageBorderLineStyle[i] == LINE_STYLE_EMPTY)
                        {
                            m_pageBorder[i] = 0;
                        }
                    }
                    // Fills DLG_PAGE_DIST_* with the same defaults as borders: 20 for top and
                    // bottom, 80 for left and right whenever the stored offset is missing or at
                    // most -1.
                    for (Int32 i = 0; i < 4; ++i)
                    {
                        HncParameterSet offsetSet = borderArray.GetItemSet(i);
                        if (offsetSet != null)
                        {
                            double offsetValue = -1;
                            switch (i)
                            {
                                case (Int32)BorderType.TOP:
                                    if (offsetSet.ItemExist(
                                        ENG_LINE_OFFSET_TOP))
                                        offsetValue =
                                        offsetSet.GetInt(
                                        ENG_LINE_OFFSET_TOP);
                                    if (offsetValue <= -1)
                                        offsetValue = 20;
                                    dlgSet.SetDouble(
                                        DLG_PAGE_DIST_TOP,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.LEFT:
                                    if (offsetSet.ItemExist(
                                        ENG_LINE_OFFSET_LEFT))
                                        offsetValue =
                                        offsetSet.GetInt(
                                        ENG_LINE_OFFSET_LEFT);
                                    if (offsetValue <= -1)
                                        offsetValue = 80;
                                    dlgSet.SetDouble(
                                        DLG_PAGE_DIST_LEFT,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.BOTTOM:
                                    if (offsetSet.ItemExist(
                                        ENG_LINE_OFFSET_BOTTOM))
                                        offsetValue =
                                        offsetSet.GetInt(
                                        ENG_LINE_OFFSET_BOTTOM);
                                    if (offsetValue <= -1)
                                        offsetValue = 20;
                                    dlgSet.SetDouble(
                                        DLG_PAGE_DIST_BOTTOM,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                                case (Int32)BorderType.RIGHT:
                                    if (offsetSet.ItemExist(
                                        ENG_LINE_OFFSET_RIGHT))
                                        offsetValue =
                                        offsetSet.GetInt(
                                        ENG_LINE_OFFSET_RIGHT);
                                    if (offsetValue <= -1)
                                        offsetValue = 80;
                                    dlgSet.SetDouble(
                                        DLG_PAGE_DIST_RIGHT,
                                        PST_DOUBLE,
                                        offsetValue);
                                    break;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Copies only the shading items that exist in the engine set. Absent ones are left out
            /// of the dialog set rather than filled with defaults. The shading item itself must
            /// exist, because it is used without a null check.
            /// </summary>
            private void ToDlgSetShading(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                HncParameterSet shadingParaSet = engineSet.GetItemSet(ENG_ITEM_SHADING);

                if (shadingParaSet.ItemExist(
                    ENG_SHADING_BACKGROUND_COLOR))
                {
                    // Background and foreground colors are whole parameter sets, placed into the
                    // dialog set before the fetched reference is disposed.
                    HncParameterSet tmpShadingBkSet = shadingParaSet.GetItemSet(
                        ENG_SHADING_BACKGROUND_COLOR);
                    dlgSet.SetItemSet(
                        DLG_SHADING_BACKGROUND_COLOR, tmpShadingBkSet);
                    tmpShadingBkSet.Dispose();
                    tmpShadingBkSet = null;
                }

                if (shadingParaSet.ItemExist(
                    ENG_SHADING_FORGROUND_COLOR))
                {
                    HncParameterSet tmpShadingFgSet = shadingParaSet.GetItemSet(
                        ENG_SHADING_FORGROUND_COLOR);
                    dlgSet.SetItemSet(
                       DLG_SHADING_FORGROUND_COLOR, tmpShadingFgSet);
                    tmpShadingFgSet.Dispose();
                    tmpShadingFgSet = null;
                }

                // Style, scale and position are plain integers and are copied one-to-one under
                // their DLG_SHADING_* ids.
                if (shadingParaSet.ItemExist(
                   ENG_SHADING_STYLE))
                {
                    Int32 tmpShadingStyle =
                        shadingParaSet.GetInt(ENG_SHADING_STYLE);
                    dlgSet.SetInt(
                        DLG_SHADING_STYLE,
                        PST_UINT, tmpShadingStyle);
                }

                if (shadingParaSet.ItemExist(
                    ENG_SHADING_SCALE))
                {
                    Int32 tmpShadingScale = shadingParaSet.GetInt(
                        ENG_SHADING_SCALE);
                    dlgSet.SetInt(
                        DLG_SHADING_SCALE,
                        PST_UINT, tmpShadingScale);
                }

                if (shadingParaSet.ItemExist(
                    ENG_SHADING_POSITION))
                {
                    Int32 tmpPos = shadingParaSet.GetInt(
                        ENG_SHADING_POSITION);
                    dlgSet.SetInt(
                        DLG_SHADING_POS,
                        PST_UINT, tmpPos);
                }
            }

            /// <summary>
            /// Builds a new engine set from the dialog set. DLG_CAPTURE_RUNTOOL selects the
            /// content: page-border data alone, or border data plus shading. It must be called
            /// after the static arrays for the chosen branch exist, or the helper will throw on a
            /// null array.
            /// </summary>
            public HncParameterSet ToEngineSet(HncParameterSet dlgSet)
            {
                HncParameterSet engineSet = new HncParameterSet(engineSetId);

                Int32 item = dlgSet.GetInt(DLG_CAPTURE_RUNTOOL);
                // The run-tool value is stored on the root so the engine can tell which kind of
                // set it receives. ToEngineSetBorders and ToEngineSetPageBorders write it again
                // with the same value.
                engineSet.SetInt(ENG_ROOT_CAPTURE_RUNTOOL,
                    PST_UINT, item);

                // TOOL_PAGE_BORDER (1) gives page borders only, with no shading item. TOOL_BORDER
                // (0), TOOL_CUSTOM (2) and any other value give borders plus shading. For example,
                // a value of 5 behaves like TOOL_BORDER.
                switch (item)
                {
                    default:
                        ToEngineSetBorders(ref engineSet, ref dlgSet);
                        ToEngineSetShadow(ref engineSet, ref dlgSet);
                        break;
                    case TOOL_PAGE_BORDER:
                        ToEngineSetPageBorders(ref engineSet, ref dlgSet);
                        break;
                    case TOOL_BORDER:
                        ToEngineSetBorders(ref engineSet, ref dlgSet);
                        ToEngineSetShadow(ref engineSet, ref dlgSet);
                        break;
                    case TOOL_CUSTOM:
                        ToEngineSetBorders(ref engineSet, ref dlgSet);
                        ToEngineSetShadow(ref engineSet, ref dlgSet);
                        break;
                }
                return engineSet;
            }

            /// <summary>
            /// Assembles the engine border set from the dialog's type and option items plus the
            /// m_border* static arrays. Along the way it normalises empty line styles in
            /// m_borderLineStyle in place, so the change stays visible to later getter calls.
            /// </summary>
            private void ToEngineSetBorders(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                // pageBorder stays -1 for every border type other than STYLE_DISTANCE_MAN and
                // STYLE_SHAPE. In that case empty line styles are passed through unchanged.
                Int32 pageBorder = -1;
                Int32 setID = engineSet.GetSetID();
                Int32 item = dlgSet.GetInt(DLG_CAPTURE_RUNTOOL);
                engineSet.SetInt(ENG_ROOT_CAPTURE_RUNTOOL, PST_UINT, item);

                // The border type is written both on the root set and inside the border set
                // created below, as ENG_BORDER_TYPE in each.
                item = dlgSet.GetInt(DLG_BORDER_TYPE);
                engineSet.SetInt(ENG_BORDER_TYPE, PST_INT, item);

                // For example, a border type of 7 gives KIND_BORDER, 8 gives KIND_SHAPE, and 5
                // (STYLE_FILL) leaves -1.
                if (item == STYLE_DISTANCE_MAN)
                    pageBorder = KIND_BORDER;
                else if (item == STYLE_SHAPE)
                    pageBorder = KIND_SHAPE;

                // tmpSet1 is the border set and tmpSet2 its option set. Both are filled first and
                // then attached bottom-up at the end of the method.
                HncParameterSet tmpSet1 = new HncParameterSet(PS_BORDER);
                tmpSet1.SetInt(ENG_BORDER_TYPE, PST_INT, item);

                Int32 optionItem = dlgSet.GetInt(DLG_SHADOW_STYLE);
                tmpSet1.SetInt(ENG_SHADOW_STYLE, PST_UINT, optionItem);

                HncParameterSet tmpSet2 = new HncParameterSet(PS_BORDER_OPTION);

                optionItem = dlgSet.GetInt(DLG_STYLE_OPTION);
                tmpSet2.SetInt(ENG_OPTION_STYLE_OPTION, PST_UINT, optionItem);

                optionItem = dlgSet.GetInt(DLG_SHADOW_STYLE_OPTION);
                tmpSet2.SetInt(ENG_OPTION_SHADOW_STYLE_OPTION, PST_UINT, optionItem);

                // The array is sized by COUNT (9), but only indices 0 to 7 are filled from
                // m_border. m_border must be non-null and hold at least eight entries.
                HncParameterArray borderArray = new HncParameterArray((Int32)BorderType.COUNT);
                for (Int32 i = 0; i < 8; i++)
                {
                    borderArray.SetInt(i, PST_INT, m_border[i]);
                }

                HncParameterArray borderParaSetSeArray = new HncParameterArray((Int32)BorderType.COUNT);
                // One line-style option and one round-corner value from the dialog are applied to
                // all eight sides alike.
                Int32 itemLneStlOtn = dlgSet.GetInt(DLG_LINE_STYLE_OPTION);
                Int32 itemLneStlOtn5 = dlgSet.GetInt(DLG_ROUND_CORNER);

                // Builds one line set per side, 0 to 7. All sides share the style option, round
                // corner and shadow offset -1, and they differ in style, width, color and the
                // single offset for their own side.
                for (Int32 i = 0; i < 8; i++)
                {
                    HncParameterSet tmpSet3 = new HncParameterSet(PS_BORDER_DRAW_OPTION);
                    double value = 0;
                    // A style of 0 or LINE_STYLE_EMPTY becomes 0 for shape borders and
                    // LINE_STYLE_EMPTY for distance borders, and stays as it is otherwise. For
                    // example, with border type 8, a side stored as LINE_STYLE_EMPTY is written,
                    // and kept, as 0.
                    if (m_borderLineStyle[i] == 0
                        || m_borderLineStyle[i] == LINE_STYLE_EMPTY)
                    {
                        if (pageBorder == KIND_SHAPE)
                        {
                            m_borderLineStyle[i] = 0;
                        }
                        else if (pageBorder == KIND_BORDER)
                        {
                            m_borderLineStyle[i] = LINE_STYLE_EMPTY;
                        }
                    }
                    // Width is sent unchanged from m_borderLineSize. A side that never had a width
                    // read holds 0.
                    tmpSet3.SetInt(ENG_LINE_TYPE, PST_INT, m_borderLineStyle[i]);
                    tmpSet3.SetFloat(ENG_LINE_WIDTH, PST_FLOAT, m_borderLineSize[i]);

                    //각선옵션
                    if (m_borderColorInfo[i] != null)
                    {
                        tmpSet3.SetItemSet(ENG_LINE_COLOR
                            , HwordParameterSetUtil.ToColorParameterSet(m_borderColorInfo[i]));
                    }

                    // The round-corner value is written to every side, not only to the outer four.
                    tmpSet3.SetInt(ENG_LINE_STYLE_OPTION
                            , PST_INT, itemLneStlOtn);
                    tmpSet3.SetInt(ENG_LINE_ROUND_CORNER
                            , PST_INT, itemLneStlOtn5);
                    tmpSet3.SetInt(ENG_LINE_SHADOW_OFFSET
                            , PST_INT, -1);

                    //각선옵션 - 거리선택사항
                    tmpSet3.SetInt(ENG_LINE_OFFSET_TOP
                            , PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_LEFT
                            , PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_BOTTOM
                            , PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_RIGHT
                            , PST_SHORT, -1);
                    // All four offset items were just set to -1. For sides 0 to 3, the matching
                    // one is overwritten with the dialog distance, so each outer side carries
                    // exactly one real offset and sides 4 to 7 keep all -1.
                    switch (i)
                    {
                        case (Int32)BorderType.TOP:
                            value = dlgSet.GetDouble(DLG_DIST_TOP);
                            // With border type STYLE_FILL, every outer offset is forced to 0
                            // whatever the dialog holds.
                            if (item == STYLE_FILL)
                            {
                                value = 0;
                            }
                            // The double distance is cast to Int32, which truncates toward zero,
                            // so 20.7 is sent as 20 and -0.5 as 0.
                            tmpSet3.SetInt(ENG_LINE_OFFSET_TOP,
                                PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.LEFT:
                            value = dlgSet.GetDouble(
                                DLG_DIST_LEFT);
                            if (item == STYLE_FILL)
                            {
                                value = 0;
                            }
                            tmpSet3.SetInt(
                                ENG_LINE_OFFSET_LEFT, PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.BOTTOM:
                            value = dlgSet.GetDouble(DLG_DIST_BOTTOM);
                            if (item == STYLE_FILL)
                            {
                                value = 0;
                            }
                            tmpSet3.SetInt(ENG_LINE_OFFSET_BOTTOM, PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.RIGHT:
                            value = dlgSet.GetDouble(DLG_DIST_RIGHT);
                            if (item == STYLE_FILL)
                            {
                                value = 0;
                            }
                            tmpSet3.SetInt(ENG_LINE_OFFSET_RIGHT, PST_SHORT, (Int32)value);
                            break;
                    }
                    // The line set goes into the array before tmpSet3 is disposed, and a new set
                    // is created on the next pass.
                    borderParaSetSeArray.SetItemSet(i, tmpSet3);
                    tmpSet3.Dispose();
                    tmpSet3 = null;
                }

                // Attaching runs inner to outer: line array and distance array into the option
                // set, the option set into the border set, and the border set onto the root.
                tmpSet2.SetItemArray(ENG_OPTION_LINES, borderParaSetSeArray);
                tmpSet2.SetItemArray(ENG_OPTION_DISTANCE_MAN, borderArray);
                tmpSet1.SetItemSet(ENG_BORDER_OPTION, tmpSet2);
                engineSet.SetItemSet(ENG_ITEM_BORDER, tmpSet1);
                // The two sets are disposed only after being attached to their parents. The two
                // arrays are not disposed here.
                tmpSet2.Dispose();
                tmpSet2 = null;
                tmpSet1.Dispose();
                tmpSet1 = null;
            }

            /// <summary>
            /// Assembles the engine page-border set from the DLG_PAGE_* items and the m_pageBorder*
            /// static arrays. Unlike ToEngineSetBorders, it writes no border type or shadow style,
            /// and it never forces offsets to 0.
            /// </summary>
            private void ToEngineSetPageBorders(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                // 파라 -> 구역 -> 쪽 테두리 / 배경
                Int32 setID = engineSet.GetSetID();
                Int32 item = dlgSet.GetInt(
                    DLG_CAPTURE_RUNTOOL);
                engineSet.SetInt(
                    ENG_ROOT_CAPTURE_RUNTOOL,
                    PST_UINT, item);

                // The style and shadow options come from the same dialog items as for ordinary
                // borders, DLG_STYLE_OPTION and DLG_SHADOW_STYLE_OPTION, not from page-specific
                // ones.
                Int32 option = 0;
                HncParameterSet tmpSet1 = new HncParameterSet(
                    PS_PAGE_BORDER);
                HncParameterSet tmpSet2 = new HncParameterSet(
                    PS_BORDER_OPTION);

                option = dlgSet.GetInt(
                    DLG_STYLE_OPTION);
                tmpSet2.SetInt(
                    ENG_OPTION_STYLE_OPTION,
                    PST_UINT, option);

                option = dlgSet.GetInt(
                    DLG_SHADOW_STYLE_OPTION);
                tmpSet2.SetInt(
                    ENG_OPTION_SHADOW_STYLE_OPTION,
                    PST_UINT, option);

                // Like the border version, the array is sized by COUNT and filled for 0 to 7 from
                // m_pageBorder, which must already be allocated.
                HncParameterArray borderArray = new HncParameterArray(
                    (Int32)BorderType.COUNT);
                for (Int32 i = 0; i < 8; i++)
                {
                    borderArray.SetInt(i, PST_INT, m_pageBorder[i]);
                }

                HncParameterArray borderParaSetSeArray = new HncParameterArray(
                    (Int32)BorderType.COUNT);
                Int32 itemLneStlOtn = dlgSet.GetInt(
                    DLG_PAGE_LINE_STYLE_OPTION);
                Int32 itemLneStlOtn5 = dlgSet.GetInt(
                    DLG_PAGE_ROUND_CORNER);

                for (Int32 i = 0; i < 8; i++)
                {
                    HncParameterSet tmpSet3 = new HncParameterSet(PS_BORDER_DRAW_OPTION);
                    double value = 0;

                    // Page-border styles are normalised to 0 whenever empty, and the static array
                    // is updated in place. A side read as LINE_STYLE_EMPTY is therefore sent, and
                    // afterwards returned by the getter, as 0.
                    if (m_pageBorderLineStyle[i] == 0
                        || m_pageBorderLineStyle[i] == LINE_STYLE_EMPTY)
                    {
                        m_pageBorderLineStyle[i] = 0;
                    }
                    tmpSet3.SetInt(ENG_LINE_TYPE,
                        PST_INT, m_pageBorderLineStyle[i]);
                    tmpSet3.SetFloat(ENG_LINE_WIDTH,
                        PST_FLOAT, m_pageBorderLineSize[i]);

                    //각선옵션
                    if (m_pageBorderColorInfo[i] != null)
                    {
                        tmpSet3.SetItemSet(ENG_LINE_COLOR,
                            HwordParameterSetUtil.ToColorParameterSet(m_pageBorderColorInfo[i]));
                    }

                    tmpSet3.SetInt(ENG_LINE_STYLE_OPTION,
                          PST_INT, itemLneStlOtn);
                    tmpSet3.SetInt(ENG_LINE_ROUND_CORNER,
                          PST_INT, itemLneStlOtn5);
                    tmpSet3.SetInt(ENG_LINE_SHADOW_OFFSET,
                          PST_INT, -1);

                    //각선옵션 - 거리선택사항
                    tmpSet3.SetInt(ENG_LINE_OFFSET_TOP,
                     PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_LEFT,
                     PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_BOTTOM,
                     PST_SHORT, -1);
                    tmpSet3.SetInt(ENG_LINE_OFFSET_RIGHT,
                     PST_SHORT, -1);
                    // As with borders, each outer side overwrites only its own offset. Here the
                    // dialog distance is always used, even when it is 0 or negative. For example,
                    // -1.0 becomes -1.
                    switch (i)
                    {
                        case (Int32)BorderType.TOP:
                            value = dlgSet.GetDouble(
                                DLG_PAGE_DIST_TOP);
                            tmpSet3.SetInt(ENG_LINE_OFFSET_TOP,
                                    PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.LEFT:
                            value = dlgSet.GetDouble(
                                DLG_PAGE_DIST_LEFT);
                            tmpSet3.SetInt(ENG_LINE_OFFSET_LEFT,
                                    PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.BOTTOM:
                            value = dlgSet.GetDouble(
                                DLG_PAGE_DIST_BOTTOM);
                            tmpSet3.SetInt(ENG_LINE_OFFSET_BOTTOM,
                                    PST_SHORT, (Int32)value);
                            break;
                        case (Int32)BorderType.RIGHT:
                            value = dlgSet.GetDouble(
                                DLG_PAGE_DIST_RIGHT);
                            tmpSet3.SetInt(ENG_LINE_OFFSET_RIGHT,
                                    PST_SHORT, (Int32)value);
                            break;
                    }
                    borderParaSetSeArray.SetItemSet(i, tmpSet3);
                    tmpSet3.Dispose(); tmpSet3 = null;
                }

                // Position option, header, footer and from-text go straight from the dialog to the
                // page-border set, the reverse of ToDlgSetPageBorders.
                Int32 posOption = dlgSet.GetInt(
                    DLG_PAGE_POS_OPTION);
                tmpSet1.SetInt(
                    ENG_PAGE_POSITION_OPTION,
                    PST_UINT, posOption);

                Int32 header = dlgSet.GetInt(
                   DLG_PAGE_HEADER);
                Int32 footer = dlgSet.GetInt(
                    DLG_PAGE_FOOTER);
                Int32 fromText = dlgSet.GetInt(
                    DLG_PAGE_FROM_TEXT);
                tmpSet1.SetInt(
                    ENG_PAGE_HEADER,
                    PST_UINT, header);
                tmpSet1.SetInt(
                    ENG_PAGE_FOOTER,
                    PST_UINT, footer);
                tmpSet1.SetInt(
                    ENG_PAGE_FROM_TEXT,
                    PST_UINT, fromText);

                // option is reused here for the relation choice, after being used for the style
                // options.
                option = dlgSet.GetInt(
                    DLG_PAGE_RELATION);
                Int32 pageType = PAGE_TYPE_BOTH;
                Int32 relation = RELATION_FOLLOW_PAGE_BORDER;

                // Maps the dialog relation to engine values. 0 gives BOTH with FOLLOW_PAGE_BORDER,
                // 1 gives HEADER with PAGE_BORDER, 2 gives HEADER with TEXT, and 3 gives HEADER
                // with PAPER_EDGE. Any other value keeps the defaults set just above, so for
                // example 7 is sent the same as 0.
                switch (option)
                {
                    case 0:
                        pageType = PAGE_TYPE_BOTH;
                        relation = RELATION_FOLLOW_PAGE_BORDER;
                        break;
                    case 1:
                        pageType = PAGE_TYPE_HEADER;
                        relation = RELATION_FOLLOW_PAGE_BORDER;
                        break;
                    case 2:
                        pageType = PAGE_TYPE_HEADER;
                        relation = RELATION_FOLLOW_TEXT;
                        break;
                    case 3:
                        pageType = PAGE_TYPE_HEADER;
                        relation = RELATION_FOLLOW_PAPER_EDGE;
                        break;
                }

                tmpSet1.SetInt(
                    ENG_PAGE_TYPE,
                    PST_INT, pageType);
                tmpSet1.SetInt(
                    ENG_PAGE_RELATION_OUT,
                    PST_INT, relation);

                // Same inner-to-outer assembly as for borders, ending with the page-border set
                // attached under ENG_ITEM_PAGE_BORDER.
                tmpSet2.SetItemArray(ENG_OPTION_LINES,
                    borderParaSetSeArray);
                tmpSet2.SetItemArray(ENG_OPTION_DISTANCE_MAN,
                    borderArray);
                tmpSet1.SetItemSet(
                    ENG_PAGE_OPTION, tmpSet2);
                engineSet.SetItemSet(
                    ENG_ITEM_PAGE_BORDER, tmpSet1);

                // All four containers are disposed only after the root holds the page-border set.
                borderParaSetSeArray.Dispose(); borderParaSetSeArray = null;
                borderArray.Dispose(); borderArray = null;
                tmpSet2.Dispose(); tmpSet2 = null;
                tmpSet1.Dispose(); tmpSet1 = null;
            }

            /// <summary>
            /// Builds the engine shading set from the DLG_SHADING_* items. It runs only in the
            /// border branches of ToEngineSet.
            /// </summary>
            private void ToEngineSetShadow(ref HncParameterSet engineSet, ref HncParameterSet dlgSet)
            {
                HncParameterSet shadingSet = new HncParameterSet(
                    PS_SHADING);

                HncParameterSet tmpSet1 = null;
                // Background color is optional and copied only when present.
                if (dlgSet.ItemExist(
                    DLG_SHADING_BACKGROUND_COLOR))
                {
                    tmpSet1 = dlgSet.GetItemSet(
                        DLG_SHADING_BACKGROUND_COLOR);
                    shadingSet.SetItemSet(
                        ENG_SHADING_BACKGROUND_COLOR, tmpSet1);
                    tmpSet1.Dispose();
                    tmpSet1 = null;
                }

                // Foreground color, style and scale are read without ItemExist checks, so the
                // dialog set must contain all three.
                tmpSet1 = dlgSet.GetItemSet(DLG_SHADING_FORGROUND_COLOR);
                shadingSet.SetItemSet(
                    ENG_SHADING_FORGROUND_COLOR, tmpSet1);
                tmpSet1.Dispose();
                tmpSet1 = null;

                // item starts at 0 but is overwritten by every read below, so the 0 never reaches
                // the engine set.
                Int32 item = 0;
                item = dlgSet.GetInt(DLG_SHADING_STYLE);
                shadingSet.SetInt(
                    ENG_SHADING_STYLE,
                    PST_UINT, item);

                item = dlgSet.GetInt(DLG_SHADING_SCALE);
                shadingSet.SetInt(
                    ENG_SHADING_SCALE,
                    PST_UINT, item);

                // The shading set is attached after the position is added, and both happen before
                // Dispose.
                if (dlgSet.ItemExist(
                        DLG_SHADING_POS))
                {
                    item = dlgSet.GetInt(DLG_SHADING_POS);
                    shadingSet.SetInt(
                        ENG_SHADING_POSITION,
                        PST_UINT, item);
                }

                // Attaching the shading set completes the root. Nothing is added to shadingSet
                // after this point.
                engineSet.SetItemSet(ENG_ITEM_SHADING, shadingSet);

                shadingSet.Dispose(); shadingSet = null;
            }
            #endregion
            #endregion
        }
        #endregion
    }
}
