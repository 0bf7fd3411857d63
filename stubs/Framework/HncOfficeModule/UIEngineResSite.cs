// Stand-in for HncOfficeModule.UIEngineResSite of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace HncOfficeModule
{
    public class UIEngineResSite
    {
        public UIEngineResSite() { }
        public UIEngineResSite(global::Hnc.Controls.Engine controlEngine) { }
        public string GetTextureImage(int patternIndex) { return default(string); }
    }
}
