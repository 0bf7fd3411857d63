/*
 * Shows and edits the character part of the style dialog: language, font, size, colour, and bold,
 * italic and underline. InitComponentFormat finds each control by id, keeps most of them in
 * fields, hooks their change handlers and then fills them through UpdateComponentFormat.
 */
using System;
using Hnc.Controls.Widgets;

namespace Hword.Dlg
{
    /// <summary>
    /// 스타일 대화상자: 글자 서식 영역(언어, 글꼴, 크기, 색, 굵게/기울임/밑줄)
    /// </summary>
    public partial class StylePropertiesDlg
    {
        /// <summary>
        /// Finds the character-format controls, hooks their handlers and shows the style's
        /// character properties in them (the same values UpdateComponentFormat shows).
        /// </summary>
        private void InitComponentFormat()
        {
            // Each lookup uses as, so a control the dialog lacks, or one of another type, leaves
            // its field null. No handler is hooked for it, and the lookup does not throw.
            this.fontLanguageCombo = this.Find("IDC_Combo_FontLanguage") as Combo;
            if (this.fontLanguageCombo != null)
            {
                this.fontLanguageCombo.Commanding += new EventHandler(this.FormatLanguageCombo_Commanding);
            }

            this.fontListCombo = this.Find("IDC_Combo_FontList") as Combo;
            if (this.fontListCombo != null)
            {
                this.fontListCombo.Commanding += new EventHandler(this.FontListCombo_Commanding);
            }

            this.fontSizeSpinCombo = this.Find("IDC_SpinCombo_FontSize") as SpinCombo;
            if (this.fontSizeSpinCombo != null)
            {
                this.fontSizeSpinCombo.Commanding += new EventHandler(this.FontSizeSpinCombo_Commanding);
            }

            // The colour button is stored but gets no handler. The colour picker and the
            // automatic-colour button below are only hooked and are not kept in fields.
            this.fontColorButton = this.Find("IDC_ColorButton_FontColor") as ColorButton;

            ColorPicker colorPicker = this.Find("IDC_ColorPicker_FontColor") as ColorPicker;
            if (colorPicker != null)
            {
                colorPicker.CurrentColorChanged += new EventHandler(this.ColorPicker_CurrentColorChanged);
            }

            Button autoColorButton = this.Find("IDC_Button_FontColorAuto") as Button;
            if (autoColorButton != null)
            {
                autoColorButton.Commanding += new EventHandler(this.AutoColor_Commanding);
            }

            this.boldButton = this.Find("IDC_Button_Bold") as Button;
            if (this.boldButton != null)
            {
                this.boldButton.Commanding += new EventHandler(this.BoldButton_Commanding);
            }

            this.italicButton = this.Find("IDC_Button_Italic") as Button;
            if (this.italicButton != null)
            {
                this.italicButton.Commanding += new EventHandler(this.ItalicButton_Commanding);
            }

            this.underlineButton = this.Find("IDC_Button_Underline") as Button;
            if (this.underlineButton != null)
            {
                this.underlineButton.Commanding += new EventHandler(this.UnderlineButton_Commanding);
            }

            // The controls are filled only when the language combo was found. This happens after
            // every handler above has been hooked.
            if (this.fontLanguageCombo != null)
            {
                this.UpdateComponentFormat();
            }
        }
    }
}
