// Stand-in for HncOfficeModule.DicManagerProxy of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class DicManagerProxy
    {
        public void CloseDIC() { }
        public bool OpenDIC(object arg0) { return default(bool); }
        public string GetDicPath(string arg0) { return default(string); }
        public string[] GetDicList() { return new string[0]; }
        public int GetDicCount() { return 0; }
        public string GetDicPath(int index) { return default(string); }
        /// <summary>
        /// This stub never finds anything: it always gives false, and GetDicList is empty, whereas
        /// the real manager searches its dictionaries.
        /// </summary>
        public bool SearchKeyword(string keyword) { return default(bool); }
        public void SearchWebDic(string keyword) { }
        public string GetCurrentKeyword() { return default(string); }
        public string GetKeyword() { return m_Keyword ?? string.Empty; }
        public void SetKeyword(string keyword) { m_Keyword = keyword; }
        private string m_Keyword;
        public int GetCheckState() { return m_CheckState; }
        public void SetCheckState(int state) { m_CheckState = state; }
        private int m_CheckState;
        public void SetNearlySearch(bool nearly) { }
        public System.Windows.Documents.FlowDocument ToFlowDocument(object arg0, object arg1, object arg2, bool arg3) { return default(System.Windows.Documents.FlowDocument); }
        public void Dispose() { }
        public int GetEnableState() { return default(int); }
    }
}
