using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hword.Dlg
{
    public partial class FontDlg
    {
        /// <summary>
        /// Finds the views, shows the set's values in them (the items the handlers write back),
        /// fills the three font combos from FontNameList and attaches the handlers. The previews
        /// are drawn last, from the values shown.
        /// </summary>
        private void InitComponent()
        {
            HwordAppModule.HwordUIHelper uiHelper = HwordFrame.GetUIHelper();
            HncParameterSet theme = uiHelper != null ? uiHelper.GetParameterSet( HwordAppModule.ParameterType.Theme, -1, -1 ) : null;
            if ( theme != null )
            {
                mColorScheme = Hnc.Office.Util.ParameterSetUtil.ToColorScheme( theme );
                mThemeColors = new ColorInfo[]
                                   {
                                       new ColorInfo( ColorSchemeStyle.Tx1, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Bg1, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Tx2, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Bg2, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent1, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent2, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent3, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent4, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent5, null, null, null ),
                                       new ColorInfo( ColorSchemeStyle.Accent6, null, null, null )
                                   };
            }

            mInstalledKeyboardCS = Set.GetInt( ( int )ItemId.ID_InstalledKeyboardCS ) == 1;

            Tab tab = Find( "IDC_TAB_ActivePage", true ) as Tab;
            if ( tab != null )
            {
                tab.SelectedIndex = mActivePage = Set.GetInt( ( int )ItemId.ID_ActiveTab );
                tab.Commanding += activeTab_Commanding;
            }

            // The local, main and complex-script font combos (items 0, 2 and 3) list the engine's fonts.
            string[] fontNames = FontNameList();
            string[] fontComboIds = { "IDC_COMBO_LocalFaceName", "IDC_COMBO_Font", "IDC_COMBO_CharShapeCsFontList" };
            int[] fontItems = { 0, 2, 3 };
            for ( int i = 0; i < fontComboIds.Length; ++i )
            {
                IncSearchCombo fontCombo = Find( fontComboIds[i], true ) as IncSearchCombo;
                if ( fontCombo == null )
                    continue;

                foreach ( string name in fontNames )
                    fontCombo.AddItem( new Data( name ) );

                fontCombo.Text = Set.GetString( fontItems[i] );
                fontCombo.SelectedIndex = fontCombo.GetItemIndex( fontCombo.Text );
                fontCombo.Commanding += LocalFaceName_Commanding;
            }

            SpinCombo sizeSpinCombo = Find( "IDC_SPINCOMBO_StandardSize", true ) as SpinCombo;
            if ( sizeSpinCombo != null )
            {
                sizeSpinCombo.Value = Set.GetFloat( ( int )ItemId.IDC_SPINCOMBO_StandardSize );
                sizeSpinCombo.Commanding += StandardFontSize_Commanding;
            }

            sizeSpinCombo = Find( "IDC_SPINCOMBO_CSFontSize", true ) as SpinCombo;
            if ( sizeSpinCombo != null )
            {
                sizeSpinCombo.Value = Set.GetFloat( ( int )ItemId.IDC_SPINCOMBO_CSFontSize );
                sizeSpinCombo.Commanding += CSFontSize_Commanding;
            }

            // The actor packs the complex-script bold and italic flags into one csFontStyleType.
            Combo combo = Find( "IDC_COMBO_CSFontStyle", true ) as Combo;
            if ( combo != null )
            {
                combo.SelectedIndex = Set.GetInt( ( int )ItemId.ID_CSFont_Style );
                combo.Commanding += CSFontStyle_Commanding;
            }

            // The scale is written back by the binder, not by its handler.
            Spin spin = Find( "IDC_SPIN_FontScale", true ) as Spin;
            if ( spin != null )
            {
                Binder.BindNumberEdit( spin, Set, ( int )ItemId.IDC_SPIN_FontScale, 3 );
                spin.Commanding += FontScale_Commanding;
            }

            // Spacing and position are stored signed: combo index 0 stores 0, 1 the spin's value and
            // 2 the value negated, as their handlers write them.
            int spacing = Set.GetInt( ( int )ItemId.IDC_SPIN_FontSpacing );
            mFontSpacingSpin = Find( "IDC_SPIN_FontSpacing", true ) as Spin;
            combo = Find( "IDC_COMBO_FontSpacing", true ) as Combo;
            if ( mFontSpacingSpin != null && combo != null )
            {
                mFontSpacingSpin.Cur = Math.Abs( spacing );
                mFontSpacingSpin.IsEnabled = spacing != 0;
                combo.SelectedIndex = spacing == 0 ? 0 : spacing > 0 ? 1 : 2;
                combo.Commanding += FontSpacingCombo_Commanding;
                mFontSpacingSpin.Commanding += FontSpacing_Commanding;
            }

            int position = Set.GetInt( ( int )ItemId.IDC_SPIN_Position );
            mPositionSpin = Find( "IDC_SPIN_Position", true ) as Spin;
            combo = Find( "IDC_COMBO_Position", true ) as Combo;
            if ( mPositionSpin != null && combo != null )
            {
                mPositionSpin.Cur = Math.Abs( position );
                mPositionSpin.IsEnabled = position != 0;
                combo.SelectedIndex = position == 0 ? 0 : position > 0 ? 1 : 2;
                combo.Commanding += PositionCombo_Commanding;
                mPositionSpin.Commanding += FontPosition_Commanding;
            }

            // Item 10 holds the kerning size; 0 means no kerning.
            int kerning = Set.GetInt( ( int )ItemId.IDC_SPIN_FontKerning );
            mFontKerningSpin = Find( "IDC_SPIN_FontKerning", true ) as Spin;
            Check kerningCheck = Find( "IDC_CHECK_FontKerning", true ) as Check;
            if ( mFontKerningSpin != null && kerningCheck != null )
            {
                mFontKerningSpin.Cur = kerning;
                mFontKerningSpin.IsEnabled = kerning != 0;
                Binder.BindNumberEdit( mFontKerningSpin, Set, ( int )ItemId.IDC_SPIN_FontKerning, 2 );
                kerningCheck.IsChecked = kerning != 0;
                kerningCheck.Commanding += FontKerningCheck_Commanding;
            }

            mBoldButton = InitToggleButton( "IDC_BUTTON_Bold", ItemId.IDC_BUTTON_Bold, BoldButton_Commanding );
            mItalicButton = InitToggleButton( "IDC_BUTTON_Italic", ItemId.IDC_BUTTON_Italic, ItalicButton_Commanding );
            // The actor sets item 14 when an underline style is chosen.
            mUnderLineButton = InitToggleButton( "IDC_BUTTON_Underline", ItemId.IDC_BUTTON_Underline, UnderLineButton_Commanding );
            mStrikeButton = InitToggleButton( "IDC_BUTTON_Strikethrough", ItemId.IDC_BUTTON_Strikethrough, StrikeThroughButton_Commanding );
            mDoubleStrikeButton = InitToggleButton( "IDC_BUTTON_DoubleStrikethrough", ItemId.IDC_BUTTON_DoubleStrikethrough, DoubleStrikeThroughButton_Commanding );
            // The actor derives items 18 and 19 from the vertical alignment.
            mSuperScriptButton = InitToggleButton( "IDC_BUTTON_Superscript", ItemId.IDC_BUTTON_Superscript, SuperScriptButton_Commanding );
            mSubScriptButton = InitToggleButton( "IDC_BUTTON_Subscript", ItemId.IDC_BUTTON_Subscript, SubScriptButton_Commanding );
            mSmallCapsButton = InitToggleButton( "IDC_BUTTON_SmallCaps", ItemId.IDC_BUTTON_SmallCaps, SmallCapsButton_Commanding );
            mAllCapsButton = InitToggleButton( "IDC_BUTTON_AllCaps", ItemId.IDC_BUTTON_AllCaps, AllCapsButton_Commanding );

            Button normalButton = Find( "IDC_BUTTON_Normal", true ) as Button;
            if ( normalButton != null )
                normalButton.Commanding += NormalButton_Commanding;

            // The reverse of UnderlineListCombo_Commanding's mapping: a stored value above 0 is
            // one past its combo index.
            int underline = Set.GetInt( ( int )ItemId.IDC_COMBO_UnderlineList );
            combo = Find( "IDC_COMBO_UnderlineList", true ) as Combo;
            if ( combo != null )
            {
                combo.SelectedIndex = underline > 0 ? underline - 1 : 0;
                combo.Commanding += UnderlineListCombo_Commanding;
            }

            combo = Find( "IDC_COMBO_EmphasisMark", true ) as Combo;
            if ( combo != null )
            {
                combo.SelectedIndex = Set.GetInt( ( int )ItemId.IDC_COMBO_EmphasisMark );
                combo.Commanding += EmphasisMarkCombo_Commanding;
            }

            InitColor( "FontColor", ItemId.IDC_COLORPICKER_FontColor, AutoColor_Commanding );
            InitColor( "UnderlineColor", ItemId.IDC_COLORPICKER_UnderlineColor, AutoUnderlineColor_Commanding );

            ColorButton underlineColorButton = Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
            if ( underlineColorButton != null )
                underlineColorButton.IsEnabled = underline > 0;

            mFontPreview = Find( "IDC_Preview_Font", true ) as FontDlgPreview;
            mFontPreview1 = Find( "IDC_Preview_Font1", true ) as FontDlgPreview;
            OnDrawFontDlgPreview();
        }

        private Button InitToggleButton( string id, ItemId item, EventHandler handler )
        {
            Button button = Find( id, true ) as Button;
            if ( button != null )
            {
                button.IsChecked = Set.GetInt( ( int )item ) == 1;
                button.Commanding += handler;
            }

            return button;
        }

        /// <summary>
        /// Shows the colour set under item in IDC_BUTTON_name and its picker; no set, or the
        /// automatic one that the auto buttons write, reads as null, which checks the auto button.
        /// </summary>
        private void InitColor( string name, ItemId item, EventHandler autoHandler )
        {
            ColorInfo info = null;
            if ( Set.ItemExist( ( int )item ) )
            {
                HncParameterSet colorSet = Set.GetItemSet( ( int )item );
                info = colorSet.ToColorInfo();
                colorSet.Dispose();
                if ( mColorScheme != null && info != null )
                    info.ColorSchemeRef = mColorScheme;
            }

            ColorButton colorButton = Find( "IDC_BUTTON_" + name, true ) as ColorButton;
            if ( colorButton != null )
            {
                colorButton.ColorInfo = info;
                if ( info == null )
                    colorButton.Caption = Engine.StringManager.GetString( "IDS_AutoColor", false );
            }

            ColorPicker picker = Find( "IDC_COLORPICKER_" + name, true ) as ColorPicker;
            if ( picker != null )
            {
                if ( mColorScheme != null )
                {
                    picker.ColorScheme = mColorScheme;
                    picker.SetDefaultPaletteColors( mThemeColors, null );
                }

                picker.CurrentColor = info;
                picker.CurrentColorChanged += ColorPicker_CurrentColorChanged;
            }

            Button autoButton = Find( "IDC_BUTTON_" + name + "Auto", true ) as Button;
            if ( autoButton != null )
            {
                autoButton.IsChecked = info == null;
                autoButton.Commanding += autoHandler;
            }
        }
    }
}
