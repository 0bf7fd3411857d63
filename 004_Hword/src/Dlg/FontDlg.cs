/*
 * Backs a character-format dialog that edits a parameter set (Set) and shows the result in two
 * preview views. InitComponent reads every item of Set into the views found by id and attaches one
 * Commanding handler per view. Each handler writes its control's value back into Set under an item
 * number from ItemId, often keeping paired controls consistent, and then redraws both previews
 * through the ToEngineSet converter. OnOK copies the three font names once more before the base
 * class closes the dialog. FontNameList and ToEngineSet are invoked without a null check, so both
 * must have handlers attached before OnInitDialog runs; Dispose detaches them.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hnc.Office.Controls.Widgets;
using Hnc.Office.Dlg;
using Hword.Util;
using HncParameterSetModule;

namespace Hword.Dlg
{
    public partial class FontDlg : ParameterSetDlg
    {
        /// <summary>
        /// Combo positions of the complex-script style list, stored as one number in the
        /// ID_CSFont_Style item: bit 0 is bold and bit 1 is italic, so BOLD_ITALIC is 1 | 2 = 3.
        /// </summary>
        public enum csFontStyleType
        { 
            CSFONTSTYLE_NORMAL      = 0,
            CSFONTSTYLE_BOLD        = 1,
            CSFONTSTYLE_ITALIC      = 2,
            CSFONTSTYLE_BOLD_ITALIC = 3    
        };

        // control IDs
        public enum ItemId
        {
            /// <summary>
            /// Because None is -1, IDC_COMBO_LocalFaceName is 0, and each later member's value is
            /// the Set item number the code writes. For example, IDC_BUTTON_Bold is 12,
            /// IDC_SPIN_FontSpacing is 8 and CUSTOM_CSFontStyle_Bold is 28. Several handlers pass
            /// these numbers as literals, so inserting or reordering members silently moves them.
            /// </summary>
            None = -1,

            IDC_COMBO_LocalFaceName,
            IDC_SPINCOMBO_StandardSize,
            IDC_COMBO_FontName,
            IDC_COMBO_CSFontName,
            IDC_SPINCOMBO_CSFontSize,
            IDC_COMBO_CSFontStyleBold,
            IDC_COMBO_CSFontStyleItalic,
            IDC_SPIN_FontScale,
            IDC_SPIN_FontSpacing,
            IDC_SPIN_Position,
            IDC_SPIN_FontKerning,
            IDC_COMBO_SnapToGrid,
            IDC_BUTTON_Bold,
            IDC_BUTTON_Italic,
            IDC_BUTTON_Underline,
            IDC_BUTTON_Strikethrough,
            IDC_BUTTON_DoubleStrikethrough,
            IDC_BUTTON_Normal,
            IDC_BUTTON_Superscript,
            IDC_BUTTON_Subscript,
            IDC_BUTTON_SmallCaps,
            IDC_BUTTON_AllCaps,
            IDC_BUTTON_FontColor,
            IDC_COLORPICKER_FontColor,
            IDC_COMBO_UnderlineList,
            IDC_COMBO_EmphasisMark,
            IDC_COLORPICKER_UnderlineColor,

            CUSTOM_VertAlign,
            CUSTOM_CSFontStyle_Bold,
            CUSTOM_CSFontStyle_Italic,
            ID_InstalledKeyboardCS,
            ID_CSFont_Style,
            ID_ActiveTab,
            ID_Name,
        }

        public enum SetId
        {
            Main,
        }

        // callback to get available font list from engine
        public event Func<string[]> FontNameList = null;
        // callback to convert the current ParameterSet ( from dialog ) to
        // the engine-friendly ParameterSet
        public event Func<HncParameterSet, HncParameterSet> ToEngineSet = null;

        #region IDisposable Interface

        /// <summary>
        /// Runs its body at most once, because the disposed flag makes a second call return at
        /// once. Event handlers are dropped only on an explicit dispose, before the base class is
        /// disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposed )
                return;

            if ( disposing )
            {
                UnregisterEvent();
            }

            base.Dispose( disposing );
            disposed = true;
        }

        /// <summary>
        /// Setting the events to null releases the owner's delegates, so this dialog no longer
        /// keeps the owner's targets reachable.
        /// </summary>
        private void UnregisterEvent()
        {
            FontNameList = null;
            ToEngineSet = null;
        }

        #endregion

        #region Dialog

        /// <summary>
        /// All views and the layout come from the base class, which receives the engine and the
        /// layout file name. The constructor itself stores nothing.
        /// </summary>
        public FontDlg( Engine engine )
            : base( engine, "hword_font_dlg.xml" )
        {
        }

        protected override void OnInitDialog()
        {
            // InitComponent looks views up with Find, so it runs after the base initialization
            // rather than before it.
            base.OnInitDialog();

            InitComponent();
        }

        /// <summary>
        /// Returns the position of the first name in FontNameList that equals fontName exactly,
        /// using case-sensitive comparison. If no name matches, the loop completes and the result
        /// is the list's length, one past the end. For example, with {"A", "B"}, "B" gives 1 and
        /// "C" gives 2. The result is used as a combo index, which holds only because InitComponent
        /// filled each combo from this same list, in this order.
        /// </summary>
        private int GetFontIndex( string fontName )
        {
            // The engine callback is invoked again on each lookup; the list is not cached between
            // calls.
            string[] names = FontNameList();

            int index = 0;
            foreach ( var name in names )
            {
                if ( name == fontName )
                    return index;

                ++index;
            }
            
            return index;
        }

        #endregion
        
        #region Action

        /// <summary>
        /// The typed text of each font combo is committed to Set only when it is one of that
        /// combo's items. Free text that names no listed font leaves items 0, 2 and 3 unchanged.
        /// The view ids differ from the ItemId member names, so the literal ids here are the ones
        /// that must match the layout.
        /// </summary>
        protected override void OnOK()
        {
            IncSearchCombo comboFont;
            string currentFont;

            comboFont = this.Find( "IDC_COMBO_LocalFaceName", true ) as IncSearchCombo;
            if ( comboFont != null )
            {
                currentFont = comboFont.Text;
                if ( comboFont.GetItemIndex( currentFont ) != -1 )
                    Set.SetString ( 0, currentFont );
            }

            comboFont = this.Find( "IDC_COMBO_Font", true ) as IncSearchCombo;
            if ( comboFont != null )
            {
                currentFont = comboFont.Text;
                if ( comboFont.GetItemIndex( currentFont ) != -1 )
                {
                    Set.SetString ( 2, currentFont );
                }
            }

            comboFont = this.Find( "IDC_COMBO_CharShapeCsFontList", true ) as IncSearchCombo;
            if ( comboFont != null )
            {
                string currentFont1 = comboFont.Text;
                if ( comboFont.GetItemIndex( currentFont1 ) != -1 )
                {
                    Set.SetString ( 3, currentFont1 );
                }
            }

            // Runs after the three font names are written, so the base sees the final names.
            base.OnOK();
        }

        /// <summary>
        /// The tab index is kept both in the field and in Set item 32, which InitComponent reads
        /// back to reopen on the same tab.
        /// </summary>
        private void activeTab_Commanding( object sender, EventArgs e )
        {
            Tab tab = sender as Tab;
            if ( tab != null )
            {
                mActivePage = tab.SelectedIndex;
                Set.SetInt( ( int )ItemId.ID_ActiveTab, 5, mActivePage );
            }
        }

        /// <summary>
        /// InitComponent attaches this one handler to all three font combos, so a change in any of
        /// them re-commits all three. Each combo whose text is a listed font has that text stored
        /// in item 0, 2 or 3. Its SelectedIndex is then reset to the font's position in
        /// FontNameList, so the highlighted entry follows the typed text.
        /// </summary>
        private void LocalFaceName_Commanding( object sender, EventArgs e )
        {
            IncSearchCombo comboLang;
            string currentFont;

            comboLang = this.Find( "IDC_COMBO_LocalFaceName", true ) as IncSearchCombo;
            if ( comboLang != null )
            {
                currentFont = comboLang.Text;
                if ( comboLang.GetItemIndex( currentFont ) != -1 )
                {
                    Set.SetString( 0, currentFont );
                    comboLang.SelectedIndex = GetFontIndex( currentFont );
                }
            }

            IncSearchCombo comboMain = this.Find( "IDC_COMBO_Font", true ) as IncSearchCombo;
            if ( comboMain != null )
            {
                currentFont = comboMain.Text;
                if ( comboMain.GetItemIndex( currentFont ) != -1 )
                {
                    Set.SetString( 2, currentFont );
                    comboMain.SelectedIndex = GetFontIndex( currentFont );
                }
            }

            IncSearchCombo comboSub = this.Find( "IDC_COMBO_CharShapeCsFontList", true ) as IncSearchCombo;
            if ( comboSub != null )
            {
                string currentFont1 = comboSub.Text;
                if ( comboSub.GetItemIndex( currentFont1 ) != -1 )
                {
                    Set.SetString( 3, currentFont1 );
                    comboSub.SelectedIndex = GetFontIndex( currentFont1 );
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Set item 1 receives the standard size as a float, whatever numeric type the SpinCombo
        /// reports.
        /// </summary>
        private void StandardFontSize_Commanding( object sender, EventArgs e )
        {
            SpinCombo spinCombo = sender as SpinCombo;
            if ( spinCombo != null )
            {
                Set.SetFloat( 1, 10, ( float )spinCombo.Value );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Same as StandardFontSize_Commanding, but the complex-script size goes to item 4.
        /// </summary>
        private void CSFontSize_Commanding( object sender, EventArgs e )
        {
            SpinCombo spinCombo = sender as SpinCombo;
            if ( spinCombo != null )
            {
                Set.SetFloat( 4, 10, ( float )spinCombo.Value );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Splits the combined style index into two flags: item 28 holds bold and item 29 holds
        /// italic. For example, index 2 (italic) stores 28 = 0 and 29 = 1, and index 3 stores 1 in
        /// both. An index outside 0 to 3, such as -1 when nothing is selected, leaves both items as
        /// they were.
        /// </summary>
        private void CSFontStyle_Commanding( object sender, EventArgs e )
        {
            Combo combo = sender as Combo;
            if ( combo != null )
            {
                int sel = combo.SelectedIndex;

                switch ( sel )
                {
                    case ( int )csFontStyleType.CSFONTSTYLE_NORMAL:
                        {
                            Set.SetInt( 28, 5, ( int )0 );
                            Set.SetInt( 29, 5, ( int )0 );
                            break;
                        }

                    case ( int )csFontStyleType.CSFONTSTYLE_BOLD:
                        {
                            Set.SetInt( 28, 5, ( int )1 );
                            Set.SetInt( 29, 5, ( int )0 );
                            break;
                        }

                    case ( int )csFontStyleType.CSFONTSTYLE_ITALIC:
                        {
                            Set.SetInt( 28, 5, ( int )0 );
                            Set.SetInt( 29, 5, ( int )1 );
                            break;
                        }

                    case ( int )csFontStyleType.CSFONTSTYLE_BOLD_ITALIC:
                        {
                            Set.SetInt( 28, 5, ( int )1 );
                            Set.SetInt( 29, 5, ( int )1 );
                            break;
                        }

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only redraws; the new scale is already in Set through the BindNumberEdit call made in
        /// InitComponent.
        /// </summary>
        private void FontScale_Commanding( object sender, EventArgs e )
        {
            Spin spinCtrl = sender as Spin;

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Choosing "none" (index 0) disables the spin, remembers its value in mSavedSpacing and
        /// shows 0. Any other index enables the spin again and restores the remembered value, if
        /// one was saved (-1 means none was). For example, with the spin at 5, picking none saves 5
        /// and shows 0. Picking index 2 afterwards shows 5 again, and FontSpacing_Commanding then
        /// stores -5.
        /// </summary>
        private void FontSpacingCombo_Commanding( object sender, EventArgs e )
        {
            Combo combo = sender as Combo;
            if ( combo != null )
            {
                if ( 0 == combo.SelectedIndex )
                {
                    mFontSpacingSpin.IsEnabled = false;
                    mSavedSpacing = mFontSpacingSpin.Cur;
                    mFontSpacingSpin.Cur = 0;
                }
                else
                {
                    mFontSpacingSpin.IsEnabled = true;
                    if ( mSavedSpacing != -1 )
                        mFontSpacingSpin.Cur = mSavedSpacing;
                }
            }

            // The stored value depends on the combo and spin together, so it is recomputed by
            // FontSpacing_Commanding rather than written here.
            FontSpacing_Commanding( sender, e );
            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// The combo is looked up by id, not taken from sender, because this also handles the
        /// spin's own Commanding, where sender is the spin. The sign comes from the combo: index 0
        /// stores 0, index 2 stores the negated spin value, and any other index stores the value as
        /// shown. If the combo is not found, 0 is stored.
        /// </summary>
        private void FontSpacing_Commanding( object sender, EventArgs e )
        {
            Combo combo = this.Find( "IDC_COMBO_FontSpacing", true ) as Combo;
            double height = 0.0;

            if ( combo != null )
            {
                int index = combo.SelectedIndex;
                if ( 0 == index )
                {
                    mFontSpacingSpin.Cur = 0;
                    height = 0;
                }
                else if ( 2 == index )
                {
                    height = mFontSpacingSpin.Cur * -1;
                }
                else
                {
                    height = mFontSpacingSpin.Cur;
                }
            }

            // The cast truncates toward zero, so a spin value of 2.7 with index 2 gives -2.7,
            // which is stored as -2 in item 8.
            Set.SetInt( 8, 3, ( int )height );

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Same as FontSpacingCombo_Commanding for the position pair, using mSavedPosition and
        /// FontPosition_Commanding.
        /// </summary>
        private void PositionCombo_Commanding( object sender, EventArgs e )
        {
            Combo combo = sender as Combo;
            if ( combo != null )
            {
                if ( 0 == combo.SelectedIndex )
                {
                    mPositionSpin.IsEnabled = false;
                    mSavedPosition = mPositionSpin.Cur;
                    mPositionSpin.Cur = 0;
                }
                else
                {
                    mPositionSpin.IsEnabled = true;
                    if ( mSavedPosition != -1 )
                        mPositionSpin.Cur = mSavedPosition;
                }
            }

            FontPosition_Commanding( sender, e );
            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Same rule as FontSpacing_Commanding: index 0 stores 0, index 2 stores the negated spin
        /// value, and anything else stores the spin value. The cast truncates toward zero, and the
        /// result goes to item 9.
        /// </summary>
        private void FontPosition_Commanding( object sender, EventArgs e )
        {
            Combo combo = this.Find( "IDC_COMBO_Position", true ) as Combo;
            double height = 0.0;

            if ( combo != null )
            {
                int index = combo.SelectedIndex;
                if ( 0 == index )
                {
                    mPositionSpin.Cur = 0;
                    height = 0;
                }
                else if ( 2 == index )
                {
                    height = mPositionSpin.Cur * -1;
                }
                else
                {
                    height = mPositionSpin.Cur;
                }
            }

            Set.SetInt( 9, 3, ( int )height );

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// An indeterminate (null) check state counts as unchecked. Checking enables the spin and
        /// starts the kerning at 1; unchecking stores 0, which means no kerning. Later spin edits
        /// reach item 10 through the binding made in InitComponent.
        /// </summary>
        private void FontKerningCheck_Commanding( object sender, EventArgs e )
        {
            Check kerning = sender as Check;
            if ( kerning != null )
            {
                bool check = kerning.IsChecked == true;

                mFontKerningSpin.IsEnabled = check;

                if ( check )
                {
                    mFontKerningSpin.Cur = 1;
                    Set.SetInt( 10, 5, ( int )1 );
                }
                else
                {
                    mFontKerningSpin.Cur = 0;
                    Set.SetInt( 10, 5, ( int )0 );
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Item 12 gets 1 only when IsChecked is exactly true; false and the indeterminate null
        /// both store 0.
        /// </summary>
        private void BoldButton_Commanding( object sender, EventArgs e )
        {
            if ( mBoldButton != null )
            {
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Bold, 5, mBoldButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Same as BoldButton_Commanding, for item 13.
        /// </summary>
        private void ItalicButton_Commanding( object sender, EventArgs e )
        {
            if ( mItalicButton != null )
            {
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Italic, 5, mItalicButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// The button flips the underline style combo between index 0 (none) and index 1, whatever
        /// style was chosen before, so any style other than none becomes none. Item 24 uses the
        /// same shifted encoding as UnderlineListCombo_Commanding: index 1 is stored as 2. The
        /// underline colour button is enabled only while a style is set.
        /// </summary>
        private void UnderLineButton_Commanding( object sender, EventArgs e )
        {
            if ( mUnderLineButton != null )
            {
                Combo combo = this.Find( "IDC_COMBO_UnderlineList", true ) as Combo;
                if ( combo != null )
                {
                    if ( combo.SelectedIndex == 0 )
                        combo.SelectedIndex = 1;
                    else
                        combo.SelectedIndex = 0;

                    Set.SetInt( ( int )ItemId.IDC_COMBO_UnderlineList, 4, ( combo.SelectedIndex == 0 ) ? 0 : combo.SelectedIndex + 1 );

                    ColorButton underLineColorButton = this.Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
                    if ( underLineColorButton != null )
                    {
                        if ( combo.SelectedIndex == 0 )
                            underLineColorButton.IsEnabled = false;
                        else
                            underLineColorButton.IsEnabled = true;
                    }
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Single and double strikethrough exclude each other: turning this on clears the double
        /// one if it is checked or indeterminate. Both items, 15 and 16, are then written, so Set
        /// never holds both as 1 through this path.
        /// </summary>
        private void StrikeThroughButton_Commanding( object sender, EventArgs e )
        {
            if ( mStrikeButton != null )
            {
                if ( mDoubleStrikeButton.IsChecked == true || mDoubleStrikeButton.IsChecked == null )
                    mDoubleStrikeButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_Strikethrough, 5,
                    mStrikeButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_DoubleStrikethrough, 5,
                    mDoubleStrikeButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Mirror of StrikeThroughButton_Commanding: clears the single strikethrough, then writes
        /// items 15 and 16.
        /// </summary>
        private void DoubleStrikeThroughButton_Commanding( object sender, EventArgs e )
        {
            if ( mDoubleStrikeButton != null )
            {
                if ( mStrikeButton.IsChecked == true || mStrikeButton.IsChecked == null )
                    mStrikeButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_Strikethrough, 5,
                    mStrikeButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_DoubleStrikethrough, 5,
                    mDoubleStrikeButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Superscript and subscript exclude each other in the same way as the strikethroughs. Item
        /// 27 then records the result as one value: 1 for superscript, 2 for subscript, and 0 for
        /// neither.
        /// </summary>
        private void SuperScriptButton_Commanding( object sender, EventArgs e )
        {
            if ( mSuperScriptButton != null )
            {
                if ( mSubScriptButton.IsChecked == true || mSubScriptButton.IsChecked == null )
                    mSubScriptButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_Superscript, 4, 
                    mSuperScriptButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Subscript, 4,
                    mSubScriptButton.IsChecked == true ? 1 : 0 );

                // Superscript is tested first, but the clearing above means at most one of the two
                // can still be true here.
                if ( mSuperScriptButton.IsChecked == true )
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 1 );
                else if( mSubScriptButton.IsChecked == true )
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 2 );
                else
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Mirror of SuperScriptButton_Commanding: clears superscript, writes items 19 and 18, and
        /// recomputes item 27 with the same 1, 2 or 0 rule.
        /// </summary>
        private void SubScriptButton_Commanding( object sender, EventArgs e )
        {
            if ( mSubScriptButton != null )
            {
                if (mSuperScriptButton.IsChecked == true || mSuperScriptButton.IsChecked == null )
                    mSuperScriptButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_Subscript, 4,
                    mSubScriptButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Superscript, 4,
                    mSuperScriptButton.IsChecked == true ? 1 : 0 );

                if ( mSuperScriptButton.IsChecked == true )
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 1 );
                else if ( mSubScriptButton.IsChecked == true )
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 2 );
                else
                    Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Small caps and all caps exclude each other: the other button is cleared first, then
        /// items 20 and 21 are both written.
        /// </summary>
        private void SmallCapsButton_Commanding( object sender, EventArgs e )
        {
            if ( mSmallCapsButton != null )
            {
                if ( mAllCapsButton.IsChecked == true || mAllCapsButton.IsChecked == null )
                    mAllCapsButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_SmallCaps, 5,
                    mSmallCapsButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_AllCaps, 5,
                    mAllCapsButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Mirror of SmallCapsButton_Commanding, with all caps winning.
        /// </summary>
        private void AllCapsButton_Commanding( object sender, EventArgs e )
        {
            if ( mAllCapsButton != null )
            {
                if ( mSmallCapsButton.IsChecked == true || mSmallCapsButton.IsChecked == null )
                    mSmallCapsButton.IsChecked = false;

                Set.SetInt( ( int )ItemId.IDC_BUTTON_AllCaps, 5,
                    mAllCapsButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_SmallCaps, 5,
                    mSmallCapsButton.IsChecked == true ? 1 : 0 );
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Resets only the toggle effects; font names, sizes, spacing, position, kerning, colours
        /// and emphasis mark are left unchanged. Every toggle button is unchecked, the underline
        /// style goes back to none with its colour button disabled, and each flag item is then
        /// rewritten from its button, so all of items 12 to 16 and 18 to 21 become 0. Item 27 is
        /// reset to 0 as well.
        /// </summary>
        private void NormalButton_Commanding( object sender, EventArgs e )
        {
            Button button = sender as Button;
            if ( button != null )
            {
                if ( mBoldButton != null )
                    mBoldButton.IsChecked = false;

                if ( this.mItalicButton != null )
                    mItalicButton.IsChecked = false;

                if ( this.mUnderLineButton != null )
                    mUnderLineButton.IsChecked = false;

                Combo combo = this.Find( "IDC_COMBO_UnderlineList", true ) as Combo;
                if ( combo != null )
                {
                    combo.SelectedIndex = 0;

                    Set.SetInt( ( int )ItemId.IDC_COMBO_UnderlineList, 4, 0 );

                    ColorButton underLineColorButton = this.Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
                    if ( underLineColorButton != null )
                        underLineColorButton.IsEnabled = false;
                }

                if ( mStrikeButton != null )
                    mStrikeButton.IsChecked = false;

                if ( mDoubleStrikeButton != null )
                    mDoubleStrikeButton.IsChecked = false;

                if ( mSuperScriptButton != null )
                    mSuperScriptButton.IsChecked = false;

                if ( mSubScriptButton != null )
                    mSubScriptButton.IsChecked = false;

                if ( mSmallCapsButton != null )
                    mSmallCapsButton.IsChecked = false;

                if ( mAllCapsButton != null )
                    mAllCapsButton.IsChecked = false;


                // These writes read the buttons after they were cleared above, so the order of
                // these two blocks matters.
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Bold, 5,
                    mBoldButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Italic, 5,
                    mItalicButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Underline, 5,
                    mUnderLineButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Strikethrough, 5,
                    mStrikeButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_DoubleStrikethrough, 5,
                    mDoubleStrikeButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Superscript, 4,
                    mSuperScriptButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_Subscript, 4,
                    mSubScriptButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_SmallCaps, 5,
                    mSmallCapsButton.IsChecked == true ? 1 : 0 );
                Set.SetInt( ( int )ItemId.IDC_BUTTON_AllCaps, 5,
                    mAllCapsButton.IsChecked == true ? 1 : 0 );

                Set.SetInt( ( int )ItemId.CUSTOM_VertAlign, 4, 0 );
                
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Item 24 skips the value 1: index 0 (none) stores 0, and any index above 0 is stored one
        /// higher, so index 1 stores 2 and index 3 stores 4. InitComponent undoes this with
        /// underline - 1. The underline toggle and the colour button follow the combo: both are on
        /// for any style and off for none. They are updated only when the colour button is found.
        /// </summary>
        private void UnderlineListCombo_Commanding( object sender, EventArgs e )
        {
            Combo combo = sender as Combo;
            if ( combo != null )
            {
                int index = combo.SelectedIndex;
                if ( index > 0 )    // except none
                    index += 1;

                Set.SetInt( ( int )ItemId.IDC_COMBO_UnderlineList, 4, index );

                ColorButton underLineColorButton = this.Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
                Button underLineButton = this.Find( "IDC_BUTTON_Underline", true ) as Button;

                if ( underLineColorButton != null )
                {
                    if ( combo.SelectedIndex == 0 )
                    {
                        underLineColorButton.IsEnabled = false;
                        underLineButton.IsChecked = false;
                    }
                    else
                    {
                        underLineColorButton.IsEnabled = true;
                        underLineButton.IsChecked = true;
                    }
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// The emphasis mark index is stored in item 25 without any shift, and InitComponent reads
        /// it back the same way.
        /// </summary>
        private void EmphasisMarkCombo_Commanding( object sender, EventArgs e )
        {
            Combo combo = sender as Combo;
            if ( combo != null )
            {
                int index = combo.SelectedIndex;
                Set.SetInt( ( int )ItemId.IDC_COMBO_EmphasisMark, 4, index );
            }

            OnDrawFontDlgPreview();
        }

        #endregion

        #region Color

        /// <summary>
        /// Picker, colour button and auto button are linked by id: for example,
        /// IDC_COLORPICKER_FontColor leads to IDC_BUTTON_FontColor, which leads to
        /// IDC_BUTTON_FontColorAuto. A colour chosen in a picker is stored through its colour
        /// button. The matching auto button is then unchecked, because the colour is no longer
        /// automatic.
        /// </summary>
        private void ColorPicker_CurrentColorChanged( object sender, EventArgs e )
        {
            ColorPicker picker = sender as ColorPicker;

            if ( picker == null )
                return;

            string buttonID = GetButtonID( picker.Id );

            if ( !string.IsNullOrEmpty( buttonID ) )
                SetButtonColorInfo( buttonID, picker.CurrentColor );

            buttonID = GetAutoColorButtonID( buttonID );
            var button = this.Find( buttonID, true ) as Button;

            if ( button == null )
                return;

            button.IsChecked = false;
        }

        /// <summary>
        /// Automatic font colour is represented by a null ColorInfo. That null is stored into Set
        /// item 23 through SetButtonColorInfo, and InitColor reads it back as automatic. The button
        /// caption then shows the IDS_AutoColor string instead of a colour.
        /// </summary>
        private void AutoColor_Commanding( object sender, EventArgs e )
        {
            Button button = sender as Button;
            if ( button != null )
            {
                button.IsChecked = true;

                ColorButton autoColorButton = this.Find( "IDC_BUTTON_FontColor", true ) as ColorButton;

                if ( autoColorButton != null )
                {
                    autoColorButton.ColorInfo = null;

                    if ( autoColorButton != null )
                    {
                        autoColorButton.ColorInfo = null;
                        SetButtonColorInfo( autoColorButton.Id, autoColorButton.ColorInfo );
                        autoColorButton.Caption = Engine.StringManager.GetString( "IDS_AutoColor", false );
                    }
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Same as AutoColor_Commanding, for the underline colour button; the null ColorInfo is
        /// stored in item 26.
        /// </summary>
        private void AutoUnderlineColor_Commanding( object sender, EventArgs e )
        {
            Button button = sender as Button;
            if ( button != null )
            {
                button.IsChecked = true;

                ColorButton autoColorButton = this.Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
                if ( autoColorButton != null )
                {
                    autoColorButton.ColorInfo = null;
                    SetButtonColorInfo( autoColorButton.Id, autoColorButton.ColorInfo );
                    autoColorButton.Caption = Engine.StringManager.GetString( "IDS_AutoColor", false );
                }
            }

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Maps a picker id to the id of the colour button it belongs to. Any other id gives an
        /// empty string, which SetButtonColorInfo's caller skips.
        /// </summary>
        private string GetButtonID( string pickerID )
        { 
            switch( pickerID )
            {
                case "IDC_COLORPICKER_FontColor":
                    return "IDC_BUTTON_FontColor";
                case "IDC_COLORPICKER_UnderlineColor":
                    return "IDC_BUTTON_UnderlineColor";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Maps a colour button id to its auto button id, matching the "IDC_BUTTON_" + name +
        /// "Auto" ids that InitColor wires up. Any other id gives an empty string.
        /// </summary>
        private string GetAutoColorButtonID( string BtnID )
        {
            switch ( BtnID )
            {
                case "IDC_BUTTON_FontColor":
                    return "IDC_BUTTON_FontColorAuto";
                case "IDC_BUTTON_UnderlineColor":
                    return "IDC_BUTTON_UnderlineColorAuto";
                default:
                    return "";
            }
        }

        /// <summary>
        /// If the button is not found, nothing is stored in Set and the previews are not redrawn.
        /// Otherwise the colour is shown on the button, converted into a colour parameter set and
        /// stored in item 23 (font colour) or item 26 (underline colour). The converted set is
        /// disposed right after it is stored.
        /// </summary>
        private void SetButtonColorInfo( string buttonID, ColorInfo colorInfo )
        {
            ColorButton colorButton = this.Find( buttonID, true ) as ColorButton;

            if ( null == colorButton )
                return;

            colorButton.ColorInfo = colorInfo;

            HncParameterSet dstSet = HwordParameterSetUtil.ToColorParameterSet( colorInfo );

            // A button id other than these two is still shown and converted, but nothing is
            // written to Set.
            switch ( buttonID )
            { 
                case "IDC_BUTTON_FontColor":
                    Set.SetItemSet( ( int )ItemId.IDC_COLORPICKER_FontColor, dstSet );
                    break;
                case "IDC_BUTTON_UnderlineColor":
                    Set.SetItemSet( ( int )ItemId.IDC_COLORPICKER_UnderlineColor, dstSet );
                    break;
            }

            dstSet.Dispose();

            dstSet = null;

            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Drawing waits until both previews are found. InitComponent assigns them last, so
        /// handlers that fire while the views are being filled do not draw. Each preview receives
        /// its own result of ToEngineSet(Set), taken from the current Set, and is then invalidated
        /// so it repaints with it.
        /// </summary>
        private void OnDrawFontDlgPreview()
        {
            if ( mFontPreview == null || mFontPreview1 == null ) 
                return;

            mFontPreview.Set = ToEngineSet( Set );
            mFontPreview.InvalidateVisual();

            mFontPreview1.Set = ToEngineSet( Set );
            mFontPreview1.InvalidateVisual();
        }

        #endregion

        #region Data Members

        /// <summary>
        /// Assigned by InitSignedSpin; it may be null when the spin or its combo is missing from
        /// the layout.
        /// </summary>
        private Spin mFontSpacingSpin = null;
        
        private Spin mPositionSpin = null;
        
        private Spin mFontKerningSpin = null;
        
        private Button mBoldButton = null;
        
        private Button mItalicButton = null;
        
        private Button mUnderLineButton = null;
        
        private Button mStrikeButton = null;

        private Button mDoubleStrikeButton = null;

        private Button mSuperScriptButton = null;

        private Button mSubScriptButton = null;

        private Button mSmallCapsButton = null;

        private Button mAllCapsButton = null;

        private FontDlgPreview mFontPreview = null;
        
        private FontDlgPreview mFontPreview1 = null;

        /// <summary>
        /// Set from item 30 in InitComponent.
        /// </summary>
        private bool mInstalledKeyboardCS = false;

        /// <summary>
        /// Current tab index, mirrored in Set item 32 by activeTab_Commanding.
        /// </summary>
        private int mActivePage = 0;

        /// <summary>
        /// Ten theme colours used as the pickers' default palette. Like mColorScheme, this is
        /// filled only when a theme parameter set is found.
        /// </summary>
        private ColorInfo[] mThemeColors;

        /// <summary>
        /// Null when no theme was found; InitColor then skips both the scheme and the palette.
        /// </summary>
        private ColorScheme mColorScheme;

        private bool disposed;

        /// <summary>
        /// Spin value saved when "none" is chosen for spacing; -1 means nothing has been saved yet.
        /// </summary>
        private double mSavedSpacing = -1;

        /// <summary>
        /// Same sentinel rule as mSavedSpacing, for the position spin.
        /// </summary>
        private double mSavedPosition = -1;

        #endregion

        /// <summary>
        /// Finds the views, shows the set's values in them (the items the handlers write back),
        /// fills the three font combos from FontNameList and attaches the handlers. The previews
        /// are drawn last, from the values shown.
        /// </summary>
        private void InitComponent()
        {
            // With no UI helper or no theme set, mColorScheme and mThemeColors stay null and the
            // pickers keep their own defaults.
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

            // Only the value 1 counts as installed; any other value leaves the flag false.
            mInstalledKeyboardCS = Set.GetInt( ( int )ItemId.ID_InstalledKeyboardCS ) == 1;

            Tab tab = Find( "IDC_TAB_ActivePage", true ) as Tab;
            if ( tab != null )
            {
                // The stored tab index is copied into the field and selects the tab at the same
                // time.
                tab.SelectedIndex = mActivePage = Set.GetInt( ( int )ItemId.ID_ActiveTab );
                tab.Commanding += activeTab_Commanding;
            }

            // The local, main and complex-script font combos (items 0, 2 and 3) list the engine's fonts.
            string[] fontNames = FontNameList();
            // The two arrays are parallel: the combo at position i shows and stores Set item
            // fontItems[i]. The same items, 0, 2 and 3, are used by OnOK and
            // LocalFaceName_Commanding.
            string[] fontComboIds = { "IDC_COMBO_LocalFaceName", "IDC_COMBO_Font", "IDC_COMBO_CharShapeCsFontList" };
            int[] fontItems = { 0, 2, 3 };
            for ( int i = 0; i < fontComboIds.Length; ++i )
            {
                IncSearchCombo fontCombo = Find( fontComboIds[i], true ) as IncSearchCombo;
                if ( fontCombo == null )
                    continue;

                foreach ( string name in fontNames )
                    fontCombo.AddItem( new Data( name ) );

                // The stored name is shown even if it is not in the list. SelectedIndex is then
                // taken from that text, so the highlight follows the name.
                fontCombo.Text = Set.GetString( fontItems[i] );
                fontCombo.SelectedIndex = fontCombo.GetItemIndex( fontCombo.Text );
                // All three combos share this one handler, so a change in any of them re-commits
                // all three.
                fontCombo.Commanding += LocalFaceName_Commanding;
            }

            SpinCombo sizeSpinCombo = Find( "IDC_SPINCOMBO_StandardSize", true ) as SpinCombo;
            if ( sizeSpinCombo != null )
            {
                // Items 1 and 4 are read as floats, the same form the size handlers write back.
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
                // The stored value is used directly as the combo index, which relies on the list
                // being in csFontStyleType order.
                combo.SelectedIndex = Set.GetInt( ( int )ItemId.ID_CSFont_Style );
                combo.Commanding += CSFontStyle_Commanding;
            }

            // The scale is written back by the binder, not by its handler.
            Spin spin = Find( "IDC_SPIN_FontScale", true ) as Spin;
            if ( spin != null )
            {
                // The binding writes the spin into item 7, so FontScale_Commanding only needs to
                // redraw.
                Binder.BindNumberEdit( spin, Set, ( int )ItemId.IDC_SPIN_FontScale, 3 );
                spin.Commanding += FontScale_Commanding;
            }

            // Spacing and position are stored signed: combo index 0 stores 0, 1 the spin's value and
            // 2 the value negated, as their handlers write them.
            mFontSpacingSpin = InitSignedSpin( "FontSpacing", ItemId.IDC_SPIN_FontSpacing, FontSpacingCombo_Commanding, FontSpacing_Commanding );
            mPositionSpin = InitSignedSpin( "Position", ItemId.IDC_SPIN_Position, PositionCombo_Commanding, FontPosition_Commanding );

            // Item 10 holds the kerning size; 0 means no kerning.
            int kerning = Set.GetInt( ( int )ItemId.IDC_SPIN_FontKerning );
            mFontKerningSpin = Find( "IDC_SPIN_FontKerning", true ) as Spin;
            Check kerningCheck = Find( "IDC_CHECK_FontKerning", true ) as Check;
            if ( mFontKerningSpin != null && kerningCheck != null )
            {
                // A stored 0 shows an unchecked box and a disabled spin at 0. For example, a
                // stored 2 shows a checked box and an enabled spin at 2. After this, the binding
                // keeps item 10 in step with the spin.
                mFontKerningSpin.Cur = kerning;
                mFontKerningSpin.IsEnabled = kerning != 0;
                Binder.BindNumberEdit( mFontKerningSpin, Set, ( int )ItemId.IDC_SPIN_FontKerning, 2 );
                kerningCheck.IsChecked = kerning != 0;
                kerningCheck.Commanding += FontKerningCheck_Commanding;
            }

            // Each toggle starts checked only if its item holds exactly 1. A button missing from
            // the layout leaves its field null.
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

            // Normal has no item of its own; it only clears the other toggles.
            Button normalButton = Find( "IDC_BUTTON_Normal", true ) as Button;
            if ( normalButton != null )
                normalButton.Commanding += NormalButton_Commanding;

            // The reverse of UnderlineListCombo_Commanding's mapping: a stored value above 0 is
            // one past its combo index.
            int underline = Set.GetInt( ( int )ItemId.IDC_COMBO_UnderlineList );
            combo = Find( "IDC_COMBO_UnderlineList", true ) as Combo;
            if ( combo != null )
            {
                // For example, a stored 3 selects index 2. A stored 0, or any negative value,
                // selects index 0 (none).
                combo.SelectedIndex = underline > 0 ? underline - 1 : 0;
                combo.Commanding += UnderlineListCombo_Commanding;
            }

            combo = Find( "IDC_COMBO_EmphasisMark", true ) as Combo;
            if ( combo != null )
            {
                combo.SelectedIndex = Set.GetInt( ( int )ItemId.IDC_COMBO_EmphasisMark );
                combo.Commanding += EmphasisMarkCombo_Commanding;
            }

            // Item 23 feeds the font colour controls and item 26 the underline colour controls.
            InitColor( "FontColor", ItemId.IDC_COLORPICKER_FontColor, AutoColor_Commanding );
            InitColor( "UnderlineColor", ItemId.IDC_COLORPICKER_UnderlineColor, AutoUnderlineColor_Commanding );

            ColorButton underlineColorButton = Find( "IDC_BUTTON_UnderlineColor", true ) as ColorButton;
            // The underline colour can be edited only while a style is set, which the underline
            // handlers keep true afterwards.
            if ( underlineColorButton != null )
                underlineColorButton.IsEnabled = underline > 0;

            // The previews are looked up after all handlers are attached. OnDrawFontDlgPreview
            // does nothing until both are found, so this call draws the initial state once.
            mFontPreview = Find( "IDC_Preview_Font", true ) as FontDlgPreview;
            mFontPreview1 = Find( "IDC_Preview_Font1", true ) as FontDlgPreview;
            OnDrawFontDlgPreview();
        }

        /// <summary>
        /// Shows the signed value under item in IDC_COMBO_name (none, positive, negative) and
        /// IDC_SPIN_name (its size), and attaches their handlers.
        /// </summary>
        private Spin InitSignedSpin( string name, ItemId item, EventHandler comboHandler, EventHandler spinHandler )
        {
            // For example, a stored -4 shows 4 in the spin, enables it and selects combo index 2.
            // A stored 0 shows 0, disables the spin and selects index 0. If either view is
            // missing, neither handler is attached, but the spin, or null, is still returned to
            // the caller.
            int value = Set.GetInt( ( int )item );
            Spin spin = Find( "IDC_SPIN_" + name, true ) as Spin;
            Combo combo = Find( "IDC_COMBO_" + name, true ) as Combo;
            if ( spin != null && combo != null )
            {
                // The spin shows only the size; the sign is carried by the combo.
                spin.Cur = Math.Abs( value );
                spin.IsEnabled = value != 0;
                combo.SelectedIndex = value == 0 ? 0 : value > 0 ? 1 : 2;
                combo.Commanding += comboHandler;
                spin.Commanding += spinHandler;
            }

            return spin;
        }

        /// <summary>
        /// Checks the button only when its item holds exactly 1 and attaches the handler. Returns
        /// null if the id is not in the layout, so the handlers that test their field for null skip
        /// that button.
        /// </summary>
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
            // A missing item leaves info null, which is the automatic colour. The temporary item
            // set is disposed once it has been converted.
            if ( Set.ItemExist( ( int )item ) )
            {
                HncParameterSet colorSet = Set.GetItemSet( ( int )item );
                info = colorSet.ToColorInfo();
                colorSet.Dispose();
                // Attaching the dialog's colour scheme lets a colour that refers to a theme slot
                // resolve against the current theme.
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
                // The ten theme colours become the picker's default palette only when a theme was
                // found.
                if ( mColorScheme != null )
                {
                    picker.ColorScheme = mColorScheme;
                    picker.SetDefaultPaletteColors( mThemeColors, null );
                }

                // The current colour is set before the change handler is attached, so this initial
                // value does not go through ColorPicker_CurrentColorChanged.
                picker.CurrentColor = info;
                picker.CurrentColorChanged += ColorPicker_CurrentColorChanged;
            }

            // This id follows the same pattern GetAutoColorButtonID produces, so
            // ColorPicker_CurrentColorChanged can find the button and uncheck it.
            Button autoButton = Find( "IDC_BUTTON_" + name + "Auto", true ) as Button;
            if ( autoButton != null )
            {
                autoButton.IsChecked = info == null;
                autoButton.Commanding += autoHandler;
            }
        }
    }
}
