/*
 * Dialog for choosing the text encoding of a file, with a preview of the file's opening text shown
 * through the chosen code page. SetPreviewText must succeed before the dialog initializes, because
 * OnInitDialog calls UpdatePreview, which reads previewBuf. OnInitDialog maps each offered code
 * page to a string id, fills the combo, and starts on the system default. The two radios switch
 * between that default and the combo choice, and every switch sets CodePage to the code page last
 * previewed. On first activation, the stored path is sent out for the document preview.
 */
using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Hword.Dlg
{
    public class TextCode : Dialog
    {
        /// <summary>
        /// At most 300 characters of the text read from the file are shown in the preview.
        /// </summary>
        private const int MAX_PREVIEW_TEXT = 300;
        /// <summary>
        /// Holds up to 1024 characters read by SetPreviewText, and stays null until a read
        /// succeeds.
        /// </summary>
        private string previewBuf = null;

        /// <summary>
        /// Maps each offered code page to the string resource id of its display name. The combo is
        /// filled from these keys.
        /// </summary>
        private System.Collections.Generic.Dictionary<HwordDefine.CodePage, string> CodePageText = new Dictionary<HwordDefine.CodePage, string>();
        /// <summary>
        /// The code page used when the system-default radio is checked.
        /// </summary>
        private HwordDefine.CodePage defaultCodePage;
        public HwordDefine.CodePage CodePage { get; private set; }

        private string filePath = null;
        /// <summary>
        /// Makes sure NotifyDocumentPreview is sent only on the first activation.
        /// </summary>
        private bool sendNodifyMessage = false;
        
        public TextCode(Engine engine) : base(engine, "hword_text_code.xml")
        {
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each code page can appear only once and
        /// this method must run only once per dialog.
        /// </summary>
        private void _InitCodePage()
        {
            this.CodePageText.Add(HwordDefine.CodePage.CP_KOREAN_EUCKR, "IDS_CODE_KS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KOREAN_WANSUNG, "IDS_CODE_KS_CP949");
            this.CodePageText.Add(HwordDefine.CodePage.CP_JAPANESE, "IDS_CODE_SJIS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLIFIED, "IDS_CODE_GB");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_TRADITIONAL, "IDS_CODE_BIG5");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KOREAN_KPS, "IDS_CODE_KPS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_UTF7, "IDS_CODE_UTF7");
            this.CodePageText.Add(HwordDefine.CodePage.CP_UTF8, "IDS_CODE_UTF8");
            this.CodePageText.Add(HwordDefine.CodePage.DUMMY_CP_BIGENDIAN, "IDS_CODE_BIGEND");
            this.CodePageText.Add(HwordDefine.CodePage.CP_GREEK_DOS737, "IDS_CODE_GREEK_DOS737");
            this.CodePageText.Add(HwordDefine.CodePage.CP_GREEK_DOS869, "IDS_CODE_GREEK_DOS869");
            this.CodePageText.Add(HwordDefine.CodePage.CP_GREEK_ISO8859, "IDS_CODE_GREEK_ISO8859");
            this.CodePageText.Add(HwordDefine.CodePage.CP_GREEK_WIN1253, "IDS_CODE_GREEK_WIN1253");
            this.CodePageText.Add(HwordDefine.CodePage.CP_BALT_ISO, "IDS_CODE_BALT_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_BALT_WIN, "IDS_CODE_BALT_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_BALT_DOS, "IDS_CODE_BALT_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_VETNAM_WIN, "IDS_CODE_VETNAM_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_NORDIC_DOS, "IDS_CODE_NORDIC_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_WESTEUROPE_DOS, "IDS_CODE_WESTEUROPE_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_WESTEUROPE_MAC, "IDS_CODE_WESTEUROPE_MAC");
            this.CodePageText.Add(HwordDefine.CodePage.CP_WESTEUROPE_ISO, "IDS_CODE_WESTEUROPE_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_WESTERN, "IDS_CODE_WESTEUROPE_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_ARABIC_WIN, "IDS_CODE_ARABIC_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_ICELANDIC_DOS, "IDS_CODE_ICELANDIC_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_ESTONIAN_ISO, "IDS_CODE_ESTONIAN_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_JAPAN_MAC, "IDS_CODE_JAPAN_MAC");
            this.CodePageText.Add(HwordDefine.CodePage.CP_JAPAN_JIS1990, "IDS_CODE_JAPAN_JIS1990");
            this.CodePageText.Add(HwordDefine.CodePage.CP_JAPAN_JIS, "IDS_CODE_JAPAN_JIS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLE_GB18030, "IDS_CODE_CHINESE_SIMPLE_GB18030");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLE_GB2312_80, "IDS_CODE_CHINESE_SIMPLE_GB2312_80");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLE_HZ, "IDS_CODE_CHINESE_SIMPLE_HZ");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLE_ISO2022, "IDS_CODE_CHINESE_SIMPLE_ISO2022");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_SIMPLE_MAC, "IDS_CODE_CHINESE_SIMPLE_MAC");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_CNS, "IDS_CODE_CHINESE_CNS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_ISO2022, "IDS_CODE_CHINESE_ISO2022");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CHINESE_MAC, "IDS_CODE_CHINESE_MAC");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CENTRAL_EROUPE_ISO, "IDS_CODE_CENTRAL_EROUPE_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_CENTRAL_EROUPE_DOS, "IDS_CODE_CENTRAL_EROUPE_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_DOS, "IDS_CODE_KIRIL_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_ISO, "IDS_CODE_KIRIL_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_KOI8R, "IDS_CODE_KIRIL_KOI8R");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_KOI8U, "IDS_CODE_KIRIL_KOI8U");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_MAC, "IDS_CODE_KIRIL_MAC");
            this.CodePageText.Add(HwordDefine.CodePage.CP_KIRIL_WIN, "IDS_CODE_KIRIL_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_THAI_WIN, "IDS_CODE_THAI_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_TURKEY_DOS, "IDS_CODE_TURKEY_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_TURKEY_ISO, "IDS_CODE_TURKEY_ISO");
            this.CodePageText.Add(HwordDefine.CodePage.CP_TURKEY_WIN, "IDS_CODE_TURKEY_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_PORTUGAL_DOS, "IDS_CODE_PORTUGAL_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_FRANCE_DOS, "IDS_CODE_FRANCE_DOS");
            this.CodePageText.Add(HwordDefine.CodePage.CP_HEBEW_WIN, "IDS_CODE_HEBEW_WIN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EXT_ALPHABET, "IDS_CODE_EXT_ALPHABET");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EBCDIC_INTER, "IDS_CODE_EBCDIC_INTER");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EBCDIC_JPN, "IDS_CODE_EBCDIC_JPN");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EBCDIC_LATIN5, "IDS_CODE_EBCDIC_LATIN5");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EBCDIC_GREEK, "IDS_CODE_EBCDIC_GREEK");
            this.CodePageText.Add(HwordDefine.CodePage.CP_EBCDIC_US, "IDS_CODE_EBCDIC_US");
            this.CodePageText.Add(HwordDefine.CodePage.CP_OEM_ENGLISH, "IDS_CODE_OEM_ENGLISH");
            this.CodePageText.Add(HwordDefine.CodePage.CP_OEM_KIRIL, "IDS_CODE_OEM_KIRIL");
            this.CodePageText.Add(HwordDefine.CodePage.CP_T61, "IDS_CODE_T61");
            this.CodePageText.Add(HwordDefine.CodePage.CP_US_ASCII, "IDS_CODE_US_ASCII");
            this.CodePageText.Add(HwordDefine.CodePage.CP_LATIN_ISO9, "IDS_CODE_LATIN_ISO9");
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this._InitCodePage();

            // 시스템 기본 값 확인
            this.defaultCodePage = HwordApp.ControlEngine.Framework.GetCulture() == "ko-KR" ? HwordDefine.CodePage.CP_KOREAN_EUCKR : (HwordDefine.CodePage)NativeMethods.GetACP();
            // The code window shows the default's name only when the default is in the table;
            // otherwise the field is left unchanged.
            if (this.CodePageText.Keys.Contains(this.defaultCodePage))
            {
                Edit edit = this.Find("IDC_CodeWindow", true) as Edit;
                if (edit != null)
                {
                    edit.Text = HwordApp.Framework.GetString(this.CodePageText[defaultCodePage]);
                }
            }
            
            Combo combo = this.Find("IDC_TextCP", true) as Combo;
            if (combo != null)
            {
                combo.Commanding += new EventHandler(codeType_Commanding);
                foreach (HwordDefine.CodePage codepage in CodePageText.Keys)
                {
                    Data data = new Data(HwordApp.Framework.GetString(CodePageText[codepage]), null, null);
                    data.Tag = codepage;
                    combo.AddItem(data);
                }

                // The combo starts on its first entry and disabled, because the system-default
                // radio is checked below.
                combo.SelectedIndex = 0;
                combo.IsEnabled = false;
            }

            Radio radio = this.Find("IDS_SystemDefault", true) as Radio;
            if (radio != null)
            {
                radio.Commanding += new EventHandler(codeWindow_Commanding);
                radio.IsChecked = true;
            }

            radio = this.Find("IDS_EtcCode", true) as Radio;
            if (radio != null)
            {
                radio.Commanding += new EventHandler(etcEncode_Commanding);
            }

            // The preview starts in the default code page, matching the radio checked above.
            this.UpdatePreview(this.defaultCodePage);

        }

        protected override void OnActivated()
        {
            base.OnActivated();

            // 미리보기에 내용이 전송되지 않은 경우
            if (!this.sendNodifyMessage)
            {
                this.sendNodifyMessage = true;
                // Passes the stored path, which is null if SetPreviewText never succeeded,
                // together with this dialog's handle.
                HwordApp.Instance.EngineSiteProxy.NotifyDocumentPreview(this.filePath, this.GetHandle());
            }
        }

        private void etcEncode_Commanding(object sender, EventArgs e)
        {
            Combo combo = this.Find("IDC_TextCP", true) as Combo;
            if (combo != null)
            {
                combo.IsEnabled = true;
                // Tag holds the CodePage stored when the item was added, so the preview follows
                // the combo's current entry.
                UpdatePreview((HwordDefine.CodePage)combo.GetSelectedItem().Tag);
            }
        }

        private void codeWindow_Commanding(object sender, EventArgs e)
        {
            Combo combo = this.Find("IDC_TextCP", true) as Combo;
            if (combo != null)
            {
                combo.IsEnabled = false;
            }

            // Going back to the default disables the combo but keeps its selection for the next
            // switch.
            this.UpdatePreview(this.defaultCodePage);
        }

        private void codeType_Commanding(object sender, EventArgs e)
        {
            Combo combo = sender as Combo;
            UpdatePreview((HwordDefine.CodePage)combo.GetSelectedItem().Tag); 
        }

        /// <summary>
        /// 파일의 일부 내용을 읽어 preivew에 출력
        /// </summary>
        /// <param name="codepage">코드페이지</param>
        private void UpdatePreview(HwordDefine.CodePage codepage)
        {
            // CodePage is set even when no installed encoding matches; in that case the preview is
            // left unchanged. The text has already been decoded by StreamReader, so the preview
            // shows how that text survives an encode and decode in this code page. Characters the
            // code page cannot hold come back as its fallback replacement.
            this.CodePage = codepage;

            string appendpreviewBuf = previewBuf;

            if (appendpreviewBuf.Length > MAX_PREVIEW_TEXT)
                appendpreviewBuf = appendpreviewBuf.Substring(0, MAX_PREVIEW_TEXT);

            // The code page is checked against the ones GetEncodings lists, because GetEncoding
            // throws for a code page it does not know.
            foreach (System.Text.EncodingInfo encodinginfo in System.Text.Encoding.GetEncodings())
            {
                if (encodinginfo.CodePage == (int)(codepage))
                {
                    System.Text.Encoding e = System.Text.Encoding.GetEncoding((int)codepage);
                    byte[] encodingBytes = e.GetBytes(appendpreviewBuf);
                    string convString = e.GetString(encodingBytes);

                    RichEdit preview = this.Find("IDC_Preview", true) as RichEdit;
                    if (preview != null)
                    {
                        preview.Text = convString;
                    }
                }
            }
        }

        /// <summary>
        /// Reads at most 1024 characters with StreamReader's default decoding and returns true on
        /// success. For a 200-byte file the buffer holds 200 characters, and an empty file gives an
        /// empty previewBuf. Only IOException is caught, which includes a missing file. Other
        /// exceptions propagate, and a failed call keeps the previous previewBuf and filePath.
        /// </summary>
        public bool SetPreviewText(string filePath)
        {
            try
            {
                using (StreamReader sr = new StreamReader(filePath))
                {
                    // The byte length caps the buffer, since a file shorter than 1024 bytes cannot
                    // decode to more characters than it has bytes.
                    int readSize = 1024 > sr.BaseStream.Length ? (int)sr.BaseStream.Length : 1024;
                    char[] charBuffers = new char[readSize];

                    int readCount = 0;
                    if (readSize > 0)
                        readCount = sr.Read(charBuffers, 0, charBuffers.Length);
                    // readCount can be smaller than the buffer, for example when multi-byte
                    // characters decode to fewer characters than there are bytes, so only the
                    // characters actually read are kept.
                    previewBuf = new string(charBuffers, 0, readCount);
                    sr.Close();
                }

                // The path is stored only after a successful read.
                this.filePath = filePath;

                return true;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
        }
    }
}
