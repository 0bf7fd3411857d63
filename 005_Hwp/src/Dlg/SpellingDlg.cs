/*
 * Drives the spelling dialog's status sign image and its collapsible spelling guide. OnInitDialog
 * caches the guide RichEdit, and Dispose releases it. The user-defined methods fill the guide with
 * text pulled from the shared SpellManagerProxy for a given help item. UDM_ShowAssistWindow
 * toggles the guide's visibility, while UDM_ChangeAssistWindow only replaces its text.
 */
using System;
using System.Drawing;
using Hnc.Controls;
using static Hnc.Controls.AttrType;
using Hnc.Controls.Widgets;
using Hnc.Controls.Manager;
using HncOfficeModule;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Text;

namespace Hwp.Dlg
{
    sealed class SpellingDlg : XControl.Dialog
    {
        /// <summary>
        /// Cached in OnInitDialog and set to null after disposal.
        /// </summary>
        private RichEdit spellGuideEdit;
        /// <summary>
        /// Flipped on each UDM_ShowAssistWindow call. It starts false, so the first call shows the
        /// guide.
        /// </summary>
        private Boolean isShowSpellGuide;

        public SpellingDlg(Engine engine)
            : base(engine, "common_spelling_dlg_hwp.xml", "SpellingDlg")
        {
        }

        /// <summary>
        /// Guards against running the dispose steps more than once.
        /// </summary>
        private Boolean disposed = false;

        protected override void Dispose(bool disposing)
        {
            if (disposed)
                return;
            // The guide edit is released only when disposing is true.
            if (disposing && spellGuideEdit != null)
            {
                spellGuideEdit.Dispose();
                spellGuideEdit = null;
            }

            base.Dispose(disposing);
            disposed = true;
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            spellGuideEdit = (RichEdit)Find("IDC_SpellGuideEdit", true);
        }

        protected override Boolean OnUserDefinedMethod(String method, ref HncParameterSetModule.HncParameterSet args, ref HncParameterSetModule.HncParameterSet result)
        {
            if (method == "UDM_UpdateSignImage")
            {
                Label signImage = Find("SignImage", true) as Label;

                // Sign types map to images as follows: 0 grey, 2 red, 3 yellow, 4 green, 6 violet.
                // Any other value, such as 1 or 5, falls to blue.
                int signType = args.GetInt(1);
                if (signType == 0)
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_grey.png", ImageCategory.Dialog);
                }
                else if (signType == 2)
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_red.png", ImageCategory.Dialog);
                }
                else if (signType == 3)
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_yellow.png", ImageCategory.Dialog);
                }
                else if (signType == 4)
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_green.png", ImageCategory.Dialog);
                }
                else if (signType == 6)
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_violet.png", ImageCategory.Dialog);
                }
                else
                {
                    signImage.Image = Engine.ImageManager.GetImage("dlg_spelling_blue.png", ImageCategory.Dialog);
                }
                return true;
            }
            else if (method == "UDM_ShowAssistWindow")
            {
                // Without item 40961, the call returns false and the guide is left unchanged.
                if (!args.ItemExist(40961)) { return false; }

                String errWord = args.GetString(40962);
                int helpNum = args.GetInt(40961);
                int jongSung = args.GetInt(40963);
                // A nonzero value at 40963 becomes true.
                String spellGuideText = GetAssistText(errWord, helpNum, jongSung == 0 ? false : true);

                // This toggles rather than sets, so two calls in a row show and then hide the
                // guide. The text is replaced even when hiding.
                isShowSpellGuide = !isShowSpellGuide;
                if (spellGuideEdit != null)
                {
                    spellGuideEdit.Visibility = isShowSpellGuide == true ? Visibility.Visible : Visibility.Collapsed;
                    spellGuideEdit.Text = spellGuideText;
                }

                UpdateHeight();
                return true;
            }
            else if (method == "UDM_ChangeAssistWindow")
            {
                if (!args.ItemExist(40961)) { return false; }

                String errWord = args.GetString(40962);
                int helpNum = args.GetInt(40961);
                int jongSung = args.GetInt(40963);
                String spellGuideText = GetAssistText(errWord, helpNum, jongSung == 0 ? false : true);

                // Updates the text only and keeps the current visibility.
                spellGuideEdit.Text = spellGuideText;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the guide text. A helpNum of -1 gives an empty string. Otherwise it sets the
        /// proxy's current item to helpNum and returns the plain text of its FlowDocument, or an
        /// empty string when no document comes back.
        /// </summary>
        private String GetAssistText(String errWord, Int32 helpNum, Boolean existJongSung)
        {
            if (helpNum == -1)
            {
                return "";
            }

            SpellManagerProxy spellManagerProxy = SpellManagerProxy.GetInstance();

            StringBuilder txtbld = new StringBuilder();

            spellManagerProxy.SetCurrentItem(helpNum);
            FlowDocument doc = spellManagerProxy.GetDrawSpellText();
            if (doc != null)
            {
                // A TextRange over the whole document yields its plain text without formatting.
                String hwpTxt = (new TextRange(doc.ContentStart, doc.ContentEnd)).Text;
                txtbld.Append(hwpTxt);
            }

            return txtbld.ToString();
        }
    }
}
