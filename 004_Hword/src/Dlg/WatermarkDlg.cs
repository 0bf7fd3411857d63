/*
 * Shows a watermark dialog with three modes (none, picture and text), whose values are read from
 * and written back to the parameter Set under the ItemId integers. The constructor builds a table
 * of languages, each with a display name, an LCID and preset watermark phrases. OnInitDialog fills
 * the controls from Set and then enables the control group for the stored mode. The mode radio,
 * language combo, picture browser and colour picker update controls or Set as soon as they change.
 * OnOK parses the ratio, text, font, size, colour check and language index back into Set before
 * calling the base.
 */
namespace Hword.Dlg
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Windows;

    using Hnc.Controls;
    using Hnc.Controls.Widgets;
    using Hnc.Office.Dlg;

    using HwordDefine;

    public partial class WaterMarkDlg : ParameterSetDlg
    {
        /// <summary>
        /// Raised to obtain the font names that InitComponent fills the font combo with.
        /// </summary>
        public event Func<string[]> FontNameList;

        public WaterMarkDlg(Engine engine)
                    : base(engine, "hword_watermark_dlg.xml")
        {
            // Preset phrases for each language. Most arrays hold ten entries, while the CHT list
            // holds fourteen and the CHS list fifteen; GetInitValue hands these arrays to the text
            // combo as they are.
            string[] text_nld = { "Z.S.M.", "VERTROUWELIJK", "KOPIE", "NIET KOPIËREN", "CONCEPT", "ORIGINEEL", "PERSOONLIJK", "VOORBEELD", "TOPGEHEIM", "SPOED" };
            string[] text_deu = { "SFWM", "VERTRAULICH", "KOPIEREN", "NICHT KOPIEREN", "ENTWURF", "ORIGINAL", "PERSÖNLICH", "BEISPIEL", "STRENG GEHEIM", "EILT" };
            string[] text_rus = { "КАК МОЖНО СКОРЕЕ", "СЕКРЕТНО", "КОПИЯ", "НЕ КОПИРОВАТЬ", "ЧЕРНОВИК", "ОРИГИНАЛ", "ЛИЧНОЕ", "ОБРАЗЕЦ", "СВЕРХСЕКРЕТНО", "СРОЧНО" };
            string[] text_esp = { "PRIORITARIO", "CONFIDENCIAL", "COPIAR", "NO COPIAR", "BORRADOR", "ORIGINAL", "PERSONAL", "MUESTRA", "CONFIDENCIAL", "URGENTE" };
            string[] text_ara = { "أصلي", "النسخ ممنوع", "سري", "سري للغاية", "شخصي", "عاجل", "في أسرع وقت ممكن", "مسودة", "نسخة", "نموذج" };
            string[] text_eng = { "ASAP", "CONFIDENTIAL", "COPY", "DO NOT COPY", "DRAFT", "ORIGINAL", "PERSONAL", "SAMPLE", "TOP SECRET", "URGENT" };
            string[] text_eng2 = { "ASAP", "CONFIDENTIAL", "COPY", "DO NOT COPY", "DRAFT", "ORIGINAL", "PERSONAL", "SAMPLE", "TOP SECRET", "URGENT" };
            string[] text_ita = { "MOLTO URGENTE", "RISERVATO", "COPIA", "NON COPIARE", "BOZZA", "ORIGINALE", "PERSONALE", "ESEMPIO", "TOP SECRET", "URGENTE" };
            string[] text_jpn = { "至急", "社外秘", "写し", "複製禁止", "下書き", "原本", "親展", "サンプル", "極秘", "至急" };
            string[] text_cht = { "公司機密", "禁止拷貝", "禁止複印", "禁止複製", "禁止攜出", "急件", "機密", "部門機密", "副本", "樣本", "原件", "原稿", "傳閱", "請勿複製" };
            string[] text_chn = { "拷贝", "公司绝密", "禁止拷贝", "禁止复制", "紧急", "保密", "部门绝密", "样例", "样本", "原件", "原本", "传阅", "请勿拷贝", "请勿带出", "请勿复制" };
            string[] text_ptb = { "OMBP", "CONFIDENCIAL", "CÓPIA", "NÃO COPIAR", "RASCUNHO", "ORIGINAL", "PESSOAL", "AMOSTRA", "CONFIDENCIAL", "URGENTE" };
            string[] text_plk = { "CITO", "POUFNE", "KOPIA", "NIE KOPIOWAĆ", "WERSJA ROBOCZA", "ORYGINAŁ", "OSOBISTE", "PRZYKŁAD", "ŚCIŚLE TAJNE", "PILNE" };
            string[] text_fra = { "Dès que possible", "CONFIDENTIEL", "COPIER", "NE PAS COPIER", "BROUILLON", "ORIGINAL", "PERSONNEL", "EXEMPLE", "TOP SECRET", "URGENT" };
            string[] text_kor = { "개인", "극비", "급함", "긴급", "대외비", "복사", "복사 금지", "예제", "원본", "초안" };
            string[] text_vie = { "Càng sớm càng tốt", "Bí mât", "Sao chép", "Không sao chép", "Bản thảo", "Bản gốc", "Cá nhân", "Mẫu", "Bí mật hàng đầu", "Khẩn cấp" };

            // Each entry pairs a bracketed key with a caption from the string manager, the LCID
            // that GetLocaleName matches against and its phrase array. The caption is what the
            // language combo shows and what GetInitValue searches by, so if two sections shared a
            // caption, only one of them could be reached there.
            WatermarkSectionDic = new Dictionary<string, WatermarkSection>();
            WatermarkSectionDic.Add("[NLD]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_NLD"), 1043, text_nld));
            WatermarkSectionDic.Add("[DEU]", new WatermarkSection(Engine.StringManager.GetString("IDS_TRANSLATE_LANG_DE"), 1031, text_deu));
            WatermarkSectionDic.Add("[RUS]", new WatermarkSection(Engine.StringManager.GetString("IDS_TRANSLATE_LANG_RU"), 1049, text_rus));
            WatermarkSectionDic.Add("[ESP]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_SPA"), 3082, text_esp));
            WatermarkSectionDic.Add("[ARA]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_ARA"), 1025, text_ara));
            WatermarkSectionDic.Add("[ENU]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_ENG"), 1033, text_eng));
            WatermarkSectionDic.Add("[ENG]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_ENU"), 2057, text_eng2));
            WatermarkSectionDic.Add("[ITA]", new WatermarkSection(Engine.StringManager.GetString("IDS_LangIta"), 1040, text_ita));
            WatermarkSectionDic.Add("[JPN]", new WatermarkSection(Engine.StringManager.GetString("IDS_TRANSLATE_LANG_JA"), 1041, text_jpn));
            WatermarkSectionDic.Add("[CHT]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_CHT"), 1028, text_cht));
            WatermarkSectionDic.Add("[CHS]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_CHN"), 2052, text_chn));
            WatermarkSectionDic.Add("[PTB]", new WatermarkSection(Engine.StringManager.GetString("IDS_TRANSLATE_LANG_PT"), 1046, text_ptb));
            WatermarkSectionDic.Add("[PLK]", new WatermarkSection(Engine.StringManager.GetString("IDS_TRANSLATE_LANG_PL"), 1045, text_plk));
            WatermarkSectionDic.Add("[FRA]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_FRA"), 1036, text_fra));
            WatermarkSectionDic.Add("[KOR]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_KOR"), 1042, text_kor));
            WatermarkSectionDic.Add("[VIE]", new WatermarkSection(Engine.StringManager.GetString("IDS_LANG_VIE"), 1066, text_vie));

        }

        /// <summary>
        /// The order matches the mode index that UpdateComponentEnable tests (0 none, 1 picture, 2
        /// text), although the code compares raw integers rather than using this enum.
        /// </summary>
        public enum WatermarkType
        {
            NO_WATERMARK,
            PICTURE_WATERMARK,
            TEXT_WATERMARK
        }

        public enum SetId
        {
            Main
        }

        /// <summary>
        /// Cast to int, these are the Set item keys, from 0 for the mode radio up to 10 for the
        /// language index; InitComponent, OnOK and the handlers all read and write through them.
        /// </summary>
        public enum ItemId
        {
            None = -1,
            IDC_RADIO_NoWaterMark,
            IDC_EDIT_WaterMarkPath,
            IDC_COMBO_Ratio,
            IDC_CHECK_Radio,
            IDC_COMBO_InputText,
            IDC_COMBO_FontName,
            IDC_COMBO_Size,
            IDC_BUTTON_TextColor,
            IDC_CHECK_TextColor,
            IDC_RADIO_WaterMarkLayoutDiagonal,
            IDC_COMBO_Language,
        }

        #region private members
        /// <summary>
        /// Holds one language: resString is the caption shown in the language combo,
        /// nationalRegCode is compared with CultureInfo.LCID, and intpuText is the phrase list
        /// offered for that language.
        /// </summary>
        private struct WatermarkSection
        {
            public string resString;
            public int nationalRegCode; // LCID
            public string[] intpuText;

            public WatermarkSection(string res, int regCode, string[] text)
            {
                this.resString = res;
                this.nationalRegCode = regCode;
                this.intpuText = text;
            }
        }
        /// <summary>
        /// Built once in the constructor and only read afterwards, by GetInitSectionName,
        /// GetLocaleName and GetInitValue.
        /// </summary>
        private Dictionary<string, WatermarkSection> WatermarkSectionDic;
        /// <summary>
        /// Set by Dispose so that a second call returns at once.
        /// </summary>
        private bool disposed;
        #endregion

        #region Override Method

        private void UnregisterEvent()
        {
            // Dropping every subscriber means the dialog no longer holds references to the
            // handlers' targets.
            this.FontNameList = null;
        }

        /// <summary>
        /// Event clean-up runs only when disposing is true; the base class is disposed in both
        /// cases, and then the flag blocks repeat calls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                this.UnregisterEvent();
            }

            base.Dispose(disposing);
            // Flag set
            disposed = true;
        }
        #endregion Override Method

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            // InitComponent must run first, because it fills the combos; InitEnable then disables
            // the controls that the stored mode does not use.
            InitComponent();
            InitEnable();
        }

        /// <summary>
        /// Finds the views, shows the set's values in them, fills the language, phrase and font
        /// combos and attaches the handlers.
        /// </summary>
        private void InitComponent()
        {
            Radio watermarkRadio = this.Find("IDC_RADIO_NoWaterMark", true) as Radio;
            if (null != watermarkRadio)
            {
                Binder.BindSelect(watermarkRadio, this.Set, (int)ItemId.IDC_RADIO_NoWaterMark, 5);
                // Switching mode re-runs UpdateComponentEnable with the radio's new index.
                watermarkRadio.Commanding += new EventHandler(WatermarkRadio_Commanding);
            }
            Edit pathEdit = this.Find("IDC_EDIT_WaterMarkPath", true) as Edit;
            if (null != pathEdit)
            {
                Binder.BindEdit(pathEdit, this.Set, (int)ItemId.IDC_EDIT_WaterMarkPath, false);
            }
            Button insertButton = this.Find("IDC_BUTTON_SavePathBrowser", true) as Button;
            if (null != insertButton)
            {
                insertButton.Commanding += new EventHandler(InsertPictureButton_Commanding);
            }
            Combo ratioCombo = this.Find("IDC_COMBO_Ratio", true) as Combo;
            if (null != ratioCombo && this.Set.ItemExist((int)ItemId.IDC_COMBO_Ratio))
            {
                // The stored ratio is an integer shown with a percent sign, so 50 becomes "50%";
                // OnOK strips the sign again.
                ratioCombo.Text = this.Set.GetInt((int)ItemId.IDC_COMBO_Ratio) + "%";
            }
            Check checkRadio = this.Find("IDC_CHECK_Radio", true) as Check;
            if (null != checkRadio)
            {
                Binder.BindCheck(checkRadio, this.Set, (int)ItemId.IDC_CHECK_Radio, false);
            }
            // 语种: the stored position, else the language of the current culture; its phrases fill the text combo
            Combo languageCombo = this.Find("IDC_COMBO_Language", true) as Combo;
            if (null != languageCombo)
            {
                string[] sectionNames = GetInitSectionName();
                if (null != sectionNames)
                {
                    foreach (string sectionName in sectionNames)
                    {
                        languageCombo.AddItem(new Data(sectionName, null, null));
                    }
                }
                // A stored index is used only if it lies in 0..ItemsCount-1. For example, a stored
                // 20 with 16 entries falls back to the caption of the section whose LCID matches
                // the current culture.
                int language = this.Set.ItemExist((int)ItemId.IDC_COMBO_Language) ? this.Set.GetInt((int)ItemId.IDC_COMBO_Language) : -1;
                if (0 > language || languageCombo.ItemsCount <= language)
                {
                    language = languageCombo.GetItemIndex(GetLocaleName());
                }
                if (0 <= language)
                {
                    languageCombo.SelectedIndex = language;
                    languageCombo.Text = languageCombo.GetItemAt(language).Caption;
                }
                // The handler is attached and then called once directly, so the phrase list for
                // the initial language is filled before the stored text is applied below.
                languageCombo.Commanding += new EventHandler(LanguageCombo_Commanding);
                LanguageCombo_Commanding(languageCombo, EventArgs.Empty);
            }
            Combo textCombo = this.Find("IDC_COMBO_InputText", true) as Combo;
            if (null != textCombo && this.Set.ItemExist((int)ItemId.IDC_COMBO_InputText))
            {
                // This runs after the phrase list was filled and its first item selected, so a
                // stored text replaces that default.
                textCombo.Text = this.Set.GetString((int)ItemId.IDC_COMBO_InputText);
            }
            Combo fontCombo = this.Find("IDC_COMBO_FontName", true) as Combo;
            if (null != fontCombo)
            {
                // The event is invoked like a delegate: with several subscribers only the last
                // one's array is used, and with none the combo gets no names.
                string[] fontNames = (null != this.FontNameList) ? this.FontNameList() : null;
                if (null != fontNames)
                {
                    foreach (string fontName in fontNames)
                    {
                        fontCombo.AddItem(new Data(fontName, null, null));
                    }
                }
                if (this.Set.ItemExist((int)ItemId.IDC_COMBO_FontName))
                {
                    fontCombo.Text = this.Set.GetString((int)ItemId.IDC_COMBO_FontName);
                }
            }
            Combo sizeCombo = this.Find("IDC_COMBO_Size", true) as Combo;
            if (null != sizeCombo && this.Set.ItemExist((int)ItemId.IDC_COMBO_Size))
            {
                // Size is stored as an integer and shown as its decimal text; OnOK stores -1 for
                // text it cannot use.
                sizeCombo.Text = this.Set.GetInt((int)ItemId.IDC_COMBO_Size).ToString();
            }
            ColorPicker colorPicker = this.Find("IDC_COLORPICKER_TextColor", true) as ColorPicker;
            if (null != colorPicker)
            {
                // The picker's handler writes the packed colour straight into Set instead of
                // waiting for OnOK.
                colorPicker.CurrentColorChanged += new EventHandler(ColorPicker_CurrentColorChanged);
            }
            Check colorCheck = this.Find("IDC_CHECK_TextColor", true) as Check;
            if (null != colorCheck)
            {
                // Only a stored value of exactly 1 checks the box; any other value leaves it
                // unchecked.
                colorCheck.IsChecked = 1 == this.Set.GetInt((int)ItemId.IDC_CHECK_TextColor);
            }
            Radio layoutRadio = this.Find("IDC_RADIO_WaterMarkLayoutDiagonal", true) as Radio;
            if (null != layoutRadio)
            {
                // The layout radio is bound like the mode radio; elsewhere only its enabled state
                // is changed, by UpdateComponentEnable.
                Binder.BindSelect(layoutRadio, this.Set, (int)ItemId.IDC_RADIO_WaterMarkLayoutDiagonal, 5);
            }
        }

        protected override void OnOK()
        {
            // 比例
            Combo ratioCombo = this.Find("IDC_COMBO_Ratio", true) as Combo;
            if (null != ratioCombo)
            {
                // Keeps only the part before the first percent sign, so "75%" becomes 75, and so
                // does "75% x".
                string sRatio = ratioCombo.Text;
                if (sRatio.Contains("%"))
                {
                    sRatio = sRatio.Substring(0, sRatio.IndexOf("%"));
                }
                int iRatio = 0;
                // Unparsable, out-of-range or negative ratios become 0.
                try
                {
                    iRatio = Convert.ToInt32(sRatio);
                    if (0 > iRatio)
                    {
                        iRatio = 0;
                    }
                }
                catch (System.Exception e) when (e is System.FormatException || e is System.OverflowException)
                {
                    iRatio = 0;
                }

                this.Set.SetInt((int)ItemId.IDC_COMBO_Ratio, 4, iRatio);
            }
            // 文字
            Combo textCombo = this.Find("IDC_COMBO_InputText", true) as Combo;
            if (null != textCombo)
            {
                // The combo's current text is stored whether it came from the preset list or was
                // typed.
                this.Set.SetString((int)ItemId.IDC_COMBO_InputText, (string)textCombo.Text);
            }

            // 字体名
            Combo fontCombo = this.Find("IDC_COMBO_FontName", true) as Combo;
            if (null != fontCombo)
            {
                this.Set.SetString((int)ItemId.IDC_COMBO_FontName, (string)fontCombo.Text);
            }
            // 字号
            Combo sizeCombo = this.Find("IDC_COMBO_Size", true) as Combo;
            if (null != sizeCombo)
            {
                int iSize = -1; // 默认为-1
                try
                {
                    // A number that fails to parse or overflows is stored as -1, and so is 0 or 1.
                    // For example, "12" stores 12, while "1" and "abc" store -1; negative numbers
                    // are kept as typed.
                    iSize = Convert.ToInt32(sizeCombo.Text);

                    if (iSize == 0 || iSize == 1)
                    {
                        iSize = -1;
                    }
                }
                catch (System.Exception e) when (e is System.FormatException || e is System.OverflowException)
                {
                    iSize = -1;
                }
                this.Set.SetInt((int)ItemId.IDC_COMBO_Size, 4, iSize);
            }
            // 颜色
            Check colorCheck = this.Find("IDC_CHECK_TextColor", true) as Check;
            if (null != colorCheck)
            {
                bool? color = colorCheck.IsChecked;
                int check = 0;
                // Checked stores 1 and unchecked stores 0, the same encoding that InitComponent
                // reads back.
                if (color.Value)
                    check = 1;

                this.Set.SetInt((int)ItemId.IDC_CHECK_TextColor, 5, check);
            }
            // 语种
            Combo languageCombo = this.Find("IDC_COMBO_Language", true) as Combo;
            if (null != languageCombo)
            {
                // Stores the position in the combo rather than the caption; InitComponent reuses
                // it only while it is still in range.
                int iLanguage = languageCombo.SelectedIndex;
                this.Set.SetInt((int)ItemId.IDC_COMBO_Language, 4, iLanguage);
            }
            // The base OK runs last, after every value above has been written into Set.
            base.OnOK();
        }

        private void InitEnable()
        {
            if (this.Set != null)
            {
                // If the mode item is absent, no control is disabled and all of them keep their
                // layout state.
                if (this.Set.ItemExist((int)ItemId.IDC_RADIO_NoWaterMark))
                {
                    int index = this.Set.GetInt((int)ItemId.IDC_RADIO_NoWaterMark);
                    UpdateComponentEnable(index);
                }
            }
        }

        #region Event Handler
        private void WatermarkRadio_Commanding(object sender, EventArgs e)
        {
            Radio radioControl = sender as Radio;
            if (null != radioControl)
            {
                // Uses the new mode position (0 none, 1 picture, 2 text) to switch which group of
                // controls can be used.
                UpdateComponentEnable(radioControl.SelectedIndex);
            }
        }

        private void InsertPictureButton_Commanding(object sender, EventArgs e)
        {
            HwordFileDialogManager.HwordFileDialogInfo info;
            // The image dialog is shown with this dialog's window handle; a true return with null
            // info ends the handler here.
            if (HwordFileDialogManager.Instance.OnPopupDialog(HwordFileDialogManager.Type.Image, "", "", false, out info, this.GetHandle()))
            {
                if (null == info)
                {
                    return;
                }
            }
            // When no file was chosen, the path edit and Set are left unchanged.
            if (null == info.FileNames || info.FileNames.Length == 0)
            {
                return;
            }
            string resultValue = info.FileNames[0];

            Edit PictureEditor = this.Find("IDC_EDIT_WaterMarkPath", true) as Edit;
            if (null != PictureEditor)
            {
                PictureEditor.Text = resultValue;
                // Both the edit and Set are updated at once, so the path is kept even though OnOK
                // does not read this edit.
                this.Set.SetString((int)ItemId.IDC_EDIT_WaterMarkPath, resultValue);
            }
            // 检查确定是否可用
            DialogButton ok = this.Find("IDC_Ok", true) as DialogButton;
            if (null != ok && null != PictureEditor)
            {
                // OK stays disabled while the path is empty, the same rule UpdateComponentEnable
                // applies in picture mode.
                ok.IsEnabled = 0 != PictureEditor.Text.Length;
            }
        }

        private void LanguageCombo_Commanding(object sender, EventArgs e)
        {
            Combo LanguageCombo = sender as Combo;
            if (null != LanguageCombo)
            {
                Combo TextCombo = this.Find("IDC_COMBO_InputText", true) as Combo;
                if (null != TextCombo)
                {
                    // 清空不需要的文字
                    TextCombo.RemoveAll();
                    // 填入所选语种的默认文字
                    string[] initText = GetInitValue(LanguageCombo.Text);
                    // The lookup is by the combo's caption text, so a typed caption that matches
                    // no section gives null and leaves the phrase list empty.
                    if (initText != null)
                    {
                        for (int i = 0; i < initText.Length; i++)
                        {
                            TextCombo.AddItem(new Data(initText[i], null, null));
                        }
                    }
                    //默认选择第一项
                    if (TextCombo.ItemsCount != 0)
                    {
                        TextCombo.SelectedIndex = 0;
                    }
                }
            }
        }

        private void ColorPicker_CurrentColorChanged(object sender, EventArgs e)
        {
            ColorPicker colorPicker = sender as ColorPicker;

            if (null == colorPicker)
            {
                return;
            }
            byte alpha = colorPicker.CurrentColor.Argb.A;
            byte blue = colorPicker.CurrentColor.Argb.B;
            byte green = colorPicker.CurrentColor.Argb.G;
            byte red = colorPicker.CurrentColor.Argb.R;
            // Packs the colour as A, B, G, R from the high byte down, so red and blue swap places
            // compared with an ARGB value. For example, opaque pure red (A 255, R 255) gives
            // 0xFF0000FF, which as an int is -16776961.
            int color = alpha << 24 | blue << 16 | green << 8 | red;
            // Written at once under the IDC_BUTTON_TextColor key; OnOK does not write the colour
            // again.
            this.Set.SetInt((int)ItemId.IDC_BUTTON_TextColor, 5, color);
        }

        #endregion Event Handler

        #region Private Method
        /// <summary>
        /// Index 1 enables only the picture controls and index 2 only the text controls; any other
        /// index, such as 0, disables both groups.
        /// </summary>
        private void UpdateComponentEnable(int index)
        {
            Edit waterMarkPathEdit = this.Find("IDC_EDIT_WaterMarkPath", true) as Edit;
            if (null != waterMarkPathEdit)
            {
                waterMarkPathEdit.IsEnabled = (1 == index);
            }
            Button insertButton = this.Find("IDC_BUTTON_SavePathBrowser", true) as Button;
            if (null != insertButton)
            {
                insertButton.IsEnabled = (1 == index);
            }
            Combo ratioCombo = this.Find("IDC_COMBO_Ratio", true) as Combo;
            if (null != ratioCombo)
            {
                ratioCombo.IsEnabled = (1 == index);
            }
            Check checkRadio = this.Find("IDC_CHECK_Radio", true) as Check;
            if (null != checkRadio)
            {
                checkRadio.IsEnabled = (1 == index);
            }
            Combo languageCombo = this.Find("IDC_COMBO_Language", true) as Combo;
            if (null != languageCombo)
            {
                languageCombo.IsEnabled = (2 == index);
            }
            Combo inputTextCombo = this.Find("IDC_COMBO_InputText", true) as Combo;
            if (null != inputTextCombo)
            {
                inputTextCombo.IsEnabled = (2 == index);
            }
            Combo fontNameCombo = this.Find("IDC_COMBO_FontName", true) as Combo;
            if (null != fontNameCombo)
            {
                fontNameCombo.IsEnabled = (2 == index);
            }
            Combo sizeCombo = this.Find("IDC_COMBO_Size", true) as Combo;
            if (null != sizeCombo)
            {
                sizeCombo.IsEnabled = (2 == index);
            }
            ColorButton colorButton = this.Find("IDC_BUTTON_TextColor", true) as ColorButton;
            if (null != colorButton)
            {
                colorButton.IsEnabled = (2 == index);
            }
            Check colorCheck = this.Find("IDC_CHECK_TextColor", true) as Check;
            if (null != colorCheck)
            {
                colorCheck.IsEnabled = (2 == index);
            }
            Radio layoutDiagonalRadio = this.Find("IDC_RADIO_WaterMarkLayoutDiagonal", true) as Radio;
            if (null != layoutDiagonalRadio)
            {
                layoutDiagonalRadio.IsEnabled = (2 == index);
            }
            Radio layoutHorizontalRadio = this.Find("IDC_RADIO_WaterMarkLayoutHorizontal", true) as Radio;
            if (null != layoutHorizontalRadio)
            {
                layoutHorizontalRadio.IsEnabled = (2 == index);
            }
            // 确定按钮
            DialogButton ok = this.Find("IDC_Ok", true) as DialogButton;
            if (null != ok && null != waterMarkPathEdit)
            {
                // OK is disabled only in picture mode with an empty path. For example, index 1
                // with path "" disables it, while index 0 or 2 enables it whenever the path edit
                // exists.
                ok.IsEnabled = !((1 == index) && (waterMarkPathEdit.Text.Length == 0));
            }
        }

        private string[] GetInitSectionName()
        {
            // 区域个数
            int count = this.WatermarkSectionDic.Count;
            // An empty table returns null, which leaves the language combo with no items.
            if (0 == count)
            {
                return null;
            }
            else
            {
                string[] rStr;
                rStr = new string[count];
                int index = -1;
                foreach (KeyValuePair<string, WatermarkSection> pair in this.WatermarkSectionDic)
                {
                    // A blank key or caption discards the whole list rather than skipping that
                    // entry, so the language combo gets no items.
                    if (string.IsNullOrEmpty(pair.Key) || string.IsNullOrEmpty(pair.Value.resString))
                    {
                        return null;
                    }
                    else
                    {
                        // Captions are written in the dictionary's enumeration order, and the
                        // language index that OnOK stores refers to this order.
                        rStr[++index] = pair.Value.resString;
                    }
                }
                return rStr;
            }
        }

        /// <summary>
        /// 返回当前区域对应的语言名称
        /// 不存在 或 无法识别, 返回NULL
        /// </summary>
        private string GetLocaleName()
        {
            // Takes the culture name from the path manager; an empty or missing name gives null,
            // which InitComponent then passes to GetItemIndex.
            string sPathManagerCultureName = HwordApp.PathManager.CultureName;
            if (string.IsNullOrEmpty(sPathManagerCultureName))
            {
                return null;
            }

            // es-XL 按 es-ES 处理
            if (sPathManagerCultureName == "es-XL")
                sPathManagerCultureName = "es-ES";

            // useUserOverride false reads the culture's default settings. Only its LCID is used,
            // and the first section with that LCID supplies the caption.
            CultureInfo ci = new CultureInfo(sPathManagerCultureName, false);
            int LCID = ci.LCID;
            foreach (KeyValuePair<string, WatermarkSection> pair in WatermarkSectionDic)
            {
                WatermarkSection section = pair.Value;
                if (section.nationalRegCode == LCID)
                {
                    string resString = section.resString;
                    return resString;
                }
            }
            return null;
        }
        // 获取初始化文字
        private string[] GetInitValue(string sectionName)
        {
            string[] rStr = null;
            // A linear search by caption that returns the section's own phrase array, not a copy,
            // or null when no caption matches.
            foreach (KeyValuePair<string, WatermarkSection> pair in this.WatermarkSectionDic)
            {
                WatermarkSection section = pair.Value;

                if (section.resString == sectionName)
                {
                    rStr = section.intpuText;
                    return rStr;
                }
            }

            return rStr;
        }
        #endregion Private Method
    }
}
