// Stand-in for HwordAppModule.HwordDocProxy of the native engine wrapper, used by Hword: it keeps what is set on it and otherwise returns neutral values.
// As an engine that did the step, it creates a document, opens and saves; an opened file's path is kept unless the
// open makes a new document from a template (OpenAttr TEMPLATEFILE_OPEN 0x1, NEWDOCUMENT_OPEN 0x2), which has none.
// Its statistics answer is a copy of the set it was handed.
namespace HwordAppModule
{
    public class HwordDocProxy
    {
        private string m_Title, m_FilePath, m_LocalFilePath, m_MailMergePath;
        private object m_MailMergeTable;
        private bool m_ReadOnlyMode, m_ReadOnlyFile;
        private int m_MailMergeType, m_PrintOption;
        private uint m_DRMAuthority, m_DocStatus;
        public bool GetReadOnlyFile() { return m_ReadOnlyFile; }
        public string GetTitle() { return m_Title; }
        public void SetMailMergeType(int nType) { m_MailMergeType = nType; }
        public string GetMailMergeTable() { return m_MailMergeTable == null ? null : m_MailMergeTable.ToString(); }
        public string GetMailMergePath() { return m_MailMergePath; }
        public void SetMailMergeSelectedInfo(object arg0) { }
        public void SetMailMergeTable(object arg0) { m_MailMergeTable = arg0; }
        public void SetMailMergePath(string strFile) { m_MailMergePath = strFile; }
        public void RemoveFrame(global::HwordAppModule.HwordFrameProxy frameProxy) { }
        public void SetReadOnlyMode(bool arg0) { m_ReadOnlyMode = arg0; }
        public void SetTitle(string vfsFile) { m_Title = vfsFile; }
        public void SetLocalFilePath(string filePath) { m_LocalFilePath = filePath; }
        public void SetIsLocalPath(bool arg0) { }
        public void SetFilePath(string strPdfPath) { m_FilePath = strPdfPath; }
        public string Password(string password, int type) { return default(string); }
        public void SetMailMergeDoNotOpenDatabase(bool arg0) { }
        public int GetMailMergeType() { return m_MailMergeType; }
        public string GetMailMergeQuery() { return default(string); }
        public int GetDocLastError() { return default(int); }
        public bool Open(global::HwordAppModule.HwordFrameProxy frameProxy, string filePath, string strRPassword, int arg3, int lngCodeConvert)
        {
            if ((arg3 & 0x3) == 0)
                SetFilePath(filePath);
            return true;
        }
        public void SetDRMAuthority(uint arg0) { m_DRMAuthority = arg0; }
        public void AddFrame(global::HwordAppModule.HwordFrameProxy frameProxy) { }
        public uint GetDocumentType() { return default(uint); }
        public int GetDocStatus() { return unchecked((int)m_DocStatus); }
        public string GetFilePath() { return m_FilePath; }
        public int GetDRMAuthority() { return unchecked((int)m_DRMAuthority); }
        public bool GetReadOnlyMode() { return m_ReadOnlyMode; }
        public global::HwordAppModule.HwordDocProxy CreateDocumentProxy() { return new global::HwordAppModule.HwordDocProxy(); }
        public void RemoveDocument(global::HwordAppModule.HwordDocProxy docProxy) { }
        public bool CheckWritePassword(string password) { return default(bool); }
        public void ConvertBetweenFileAndJson(string filePath) { }
        public bool Save(string tempPath, string arg1, uint arg2) { return true; }
        public global::HwordAppModule.Blocks Blocks { get; set; }
        public bool IsTracking() { return default(bool); }
        public int GetSelectedWordCount(global::HwordAppModule.HwordFrameProxy frameProxy, bool isShowTotalDocStatistics) { return default(int); }
        public int GetWordCount(bool isShowTotalDocStatistics) { return default(int); }
        public int GetTotalPage() { return default(int); }
        public int GetPrintOption() { return m_PrintOption; }
        public void SetPrintOption(int arg0) { m_PrintOption = arg0; }
        public global::HncParameterSetModule.HncParameterSet GetStatisticInfo(global::HncParameterSetModule.HncParameterSet engineSet) { global::HncParameterSetModule.HncParameterSet result = new global::HncParameterSetModule.HncParameterSet(engineSet.GetSetID()); engineSet.Clone(result); return result; }
        public string GetLocalFilePath() { return m_LocalFilePath; }
        public void SetReadOnlyFile(bool arg0) { m_ReadOnlyFile = arg0; }
        public void SetDocStatus(uint arg0) { m_DocStatus = arg0; }
        public bool SaveHtml(string strPath, bool arg1) { return default(bool); }
        public bool SaveAsPdf(string resultPath) { return default(bool); }
    }
}
