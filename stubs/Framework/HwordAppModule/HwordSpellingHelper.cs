// Stand-in for HwordAppModule.HwordSpellingHelper of the native engine wrapper, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HwordAppModule
{
    public class HwordSpellingHelper
    {
        public void SetCurrentState(int arg0) { }
        public void InitErrorState() { }
        public int GetHelpInfo() { return default(int); }
        public bool IsErrorHelp() { return default(bool); }
        public void OnExit() { }
        public void Dispose() { }
        public global::System.Collections.Generic.IList<string> GetSuggestionWordList() { return default(global::System.Collections.Generic.IList<string>); }
        public int GetSuggestionCount() { return default(int); }
        public int GetErrorDepthType() { return default(int); }
        public string GetErrorWord() { return default(string); }
        public string GetErrorAttr() { return default(string); }
        public bool OnInsertDic() { return default(bool); }
        public int GetCurState() { return default(int); }
        public void OnReplaceAll(string replaceWord) { }
        public void OnReplace(string replaceWord) { }
        public void OnSkipAll() { }
        public void OnSkip(bool isReStart) { }
        public HwordSpellingHelper() { }
        public HwordSpellingHelper(global::HwordAppModule.HwordFrameProxy frameProxy) { }
    }
}
