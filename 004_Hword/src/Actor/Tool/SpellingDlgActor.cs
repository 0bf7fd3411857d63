/*
 * Bridges the spelling dialog to the document. SpellingDlgActor opens the dialog as modeless,
 * reusing an existing modeless instance, and on first initialization gives it a SpellingDlgSite.
 * The site creates an HwordSpellingHelper for the active frame in SetSite and forwards the
 * dialog's callbacks to it, raising the frame's IsSpellingAction flag around skip and replace
 * calls. After OnExit releases the helper, or when SetSite found no frame, every callback returns
 * -1, null or false, or does nothing.
 */
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using Hnc.Office.Util;
using HwordAppModule;
using System.Collections.Generic;

namespace Hword.Actor.Tool
{
    public class SpellingDlgSite : SpellingDlg.ISpellDlgSite
    {
        /// <summary>
        /// Null until SetSite finds an active frame, and null again after OnExit; every
        /// helper-backed callback checks it first.
        /// </summary>
        HwordSpellingHelper spellingSubjectHelper;

        public void SetSite()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null)
                return;

            // The helper is bound to the frame active at this moment, while later callbacks look
            // up the currently active frame for the flag.
            spellingSubjectHelper = new HwordSpellingHelper(frame.FrameProxy);
        }

        #region ISpellDlgSite
        public bool IsExistDirection()
        {
            return false;
        }

        public void OnSkip(bool isReStart)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if(frame == null || spellingSubjectHelper == null)
                return;

            // The flag stays raised only while the helper call runs.
            frame.IsSpellingAction = true;
            spellingSubjectHelper.OnSkip(isReStart);
            frame.IsSpellingAction = false;
        }

        public void OnSkipAll()
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null || spellingSubjectHelper == null)
                return;

            frame.IsSpellingAction = true;
            spellingSubjectHelper.OnSkipAll();
            frame.IsSpellingAction = false;
        }

        public void OnReplace(string replaceWord)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null || spellingSubjectHelper == null)
                return;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            // Replacing needs a writable document whose DRM authority has bit 2 set. Authority 3
            // gives 3 & 2 = 2 and proceeds; authority 4 gives 0 and returns.
            bool isLocked = (frame.Document.GetDRMAuthority() & 2L) == 2L;
            if (isReadOnly || !isLocked)
                return;

            frame.IsSpellingAction = true;
            spellingSubjectHelper.OnReplace(replaceWord);
            frame.IsSpellingAction = false;
        }

        public void OnReplaceAll(string replaceWord)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            if (frame == null || spellingSubjectHelper == null)
                return;

            bool isReadOnly = frame.Document.GetReadOnlyMode();
            bool isLocked = (frame.Document.GetDRMAuthority() & 2L) == 2L;
            // Same read-only and DRM bit 2 check as OnReplace.
            if (isReadOnly || !isLocked)
                return;

            frame.IsSpellingAction = true;
            spellingSubjectHelper.OnReplaceAll(replaceWord);
          
            frame.IsSpellingAction = false;
        }

        public int GetCurState()
        {
            // -1 stands for no helper, as in the other integer getters.
            if (spellingSubjectHelper == null)
                return -1;
            return spellingSubjectHelper.GetCurState();
        }

        public void OnStartFromCeiling()
        { }

        public void OnCheckOtherArea()
        { }

        public bool OnInsertDic()
        {
            if (spellingSubjectHelper == null)
                return false;

            return spellingSubjectHelper.OnInsertDic();
        }

        public string GetErrorAttr()
        {
            if (spellingSubjectHelper == null)
                return null;
            return spellingSubjectHelper.GetErrorAttr();
        }

        public string GetErrorWord()
        {
            if (spellingSubjectHelper == null)
                return null;
            return spellingSubjectHelper.GetErrorWord();
        }

        public int GetErrorDepthType()
        { 
            if (spellingSubjectHelper == null)
                return -1;

            return spellingSubjectHelper.GetErrorDepthType();
        }

        public void SetSearchOrder(int order)
        { }

        /// <summary>
        /// Reports a fixed order of 1 while a helper exists; SetSearchOrder ignores its argument,
        /// so the order can't change.
        /// </summary>
        public int GetSearchOrder()
        { 
            if (spellingSubjectHelper == null)
                return -1;
            
            return 1;
        }

        public bool IsSuggestionExist()
        {
            if (spellingSubjectHelper == null)
                return false;

            if (spellingSubjectHelper.GetSuggestionCount() > 0)
                return true;
            return false;
        }

        public IList<string> GetSuggestionWordList()
        {
            if (spellingSubjectHelper == null)
                return null;

            IList<string> suggestionWords = spellingSubjectHelper.GetSuggestionWordList();
            return suggestionWords;
        }

        public void OnExit()
        {
            if (spellingSubjectHelper == null)
                return;

            // The helper is exited, disposed and cleared, so any later call falls into the null
            // guards until SetSite runs again.
            spellingSubjectHelper.OnExit();
            spellingSubjectHelper.Dispose();
            spellingSubjectHelper = null;
        }

        public bool IsErrorHelp()
        {
            if (spellingSubjectHelper == null)
                return false;

            return spellingSubjectHelper.IsErrorHelp();
        }
        
        public int GetHelpInfo()
        {
            if (spellingSubjectHelper == null)
                return -1;

            return spellingSubjectHelper.GetHelpInfo();
        }

        /// <summary>
        /// This one does nothing when called after OnExit or when no frame was found.
        /// </summary>
        public void OnDeactivated()
        {
            if (spellingSubjectHelper == null)
                return;

            // Unlike OnExit, this keeps the helper alive: its error state is cleared and its
            // current state is set to 1.
            spellingSubjectHelper.InitErrorState();
            spellingSubjectHelper.SetCurrentState(1);
        }

        public void Reset()
        { }
        #endregion ISpellDlgSite
    }

    internal class SpellingDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Set only on the first initialization of a SpellingDlg that has no site yet.
        /// </summary>
        SpellingDlgSite site = null;

        protected override bool OnInit(HwordCommand command)
        {
            // IsInit is read before base.OnInit, so the first-initialization branch reflects the
            // state on entry.
            var bIsInit = IsInit;

            Dialog dlgModeless = HwordApp.ControlEngine.DlgManager.GetModeless(command.DlgName) as Dialog;
            // An already open modeless dialog is shown again and initialization stops, returning
            // false.
            if (dlgModeless != null)
            {
                dlgModeless.Show();
                return false;
            }

            if (!base.OnInit(command))
                return false;

            if (!bIsInit)
            {
                IsModeless = true;
                // A site is attached only when the dialog has none, so a reused dialog keeps its
                // first site.
                if (Dlg is SpellingDlg && ((SpellingDlg)Dlg).spellingSite == null)
                {
                    site = new SpellingDlgSite();
                    site.SetSite();
                    ((SpellingDlg)Dlg).Init((SpellingDlg.ISpellDlgSite)site);
                }

                return true;
            }
            else
                return true;
        }
    }
}
