// Stand-in for HwordAppModule.HwordTranslateManagerProxy of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    /// <summary>
    /// Only the per-type valid flags last between calls: SetValidData stores one flag per nType and
    /// a repeat overwrites it, and IsValidData reads it back, giving false for a type never set.
    /// Every other member ignores its arguments, leaves ref arguments as they came, and returns
    /// false, zero, or null for strings, arrays and lists.
    /// </summary>
    public class HwordTranslateManagerProxy
    {
        public void OnAllApplyOverwrite() { }
        public void OnTranslateReset() { }
        public void OnPayNowTranslation() { }
        public bool IsServiceInfoFlags(int arg0, bool arg1) { return default(bool); }
        public void UpdateTranslateRemainAmount() { }
        public void GetTranslateResource(ref string strMsg) { }
        public int GetLastError() { return default(int); }
        public double GetProgressValue() { return default(double); }
        public void OnTranslateAction() { }
        public void OnTranslateLanguageStart() { }
        public int GetTranslateState() { return default(int); }
        public void OnTranslateShowTooltip(bool arg0) { }
        public void SetTranslateLanguageCode(int selectedIndex) { }
        public string[] GetTranslateLanguage(int curDocSelectIndex) { return default(string[]); }
        public string GetUserAccount() { return default(string); }
        public string[] GetDocumentLanguage() { return default(string[]); }
        public bool CanTranslation(int arg0) { return default(bool); }
        public int GetTranslateRemainAmount() { return default(int); }
        public int GetTranslateTotalAmount() { return default(int); }
        public int GetTranslateChargedAmount() { return default(int); }
        public global::System.Collections.ArrayList GetInvaildTranslateItems(int nType) { return default(global::System.Collections.ArrayList); }
        public bool GetTranslateList(int nType, int itemsCount, ref global::System.Collections.Generic.List<global::HwordAppModule.TranslateData> ltItem) { return default(bool); }
        public int GetTranslateListCount(int nType) { return default(int); }
        private readonly global::System.Collections.Generic.Dictionary<int, bool> m_ValidData = new global::System.Collections.Generic.Dictionary<int, bool>();
        public void SetValidData(int nType, bool arg1) { m_ValidData[nType] = arg1; }
        public bool IsValidData(int nType) { bool valid; return m_ValidData.TryGetValue(nType, out valid) && valid; }
        public bool IsPreviousHistory() { return default(bool); }
        public void OnAccountSetting() { }
        public void OnRefreshTranslationCapacity() { }
        public void OnExpertTranslation() { }
        public void SetDocumentLanguageCode(int idx) { }
        public void OnTranslateStart() { }
        public void OnTranslateHelp() { }
        public void SelectTranslationItem(object storyType, object itemId) { }
        public void SetApplyDefaultFormat(bool arg0) { }
        public void OnAllApplyPreParagraph() { }
        public void OnAllApplyPostParagraph() { }
        public void OnAllApplyAsComment() { }
        public void OnApplyAsComment(object storyType, object itemId) { }
        public void OnApplyCopy(object storyType, object itemId) { }
        public void OnApplyPostParagraph(object storyType, object itemId) { }
        public void OnApplyPreParagraph(object storyType, object itemId) { }
        public void OnApplyPostText(object storyType, object itemId) { }
        public void OnApplyPreText(object storyType, object itemId) { }
        public void OnApplyOverwrite(object storyType, object itemId) { }
        public void OnPreviousHistory() { }
        public void OnReserveAction(int translateReserveType) { }
    }
}
