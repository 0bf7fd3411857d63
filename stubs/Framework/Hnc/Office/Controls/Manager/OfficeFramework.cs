// Stand-in for Hnc.Office.Controls.Manager.OfficeFramework of the outside UI framework: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class OfficeFramework
    {
        public object ChatBotWS { get; set; }
        public object CommandType { get; set; }
        public object ChatBotUtil { get; set; }
        public virtual bool Execute(int actionId, global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual int Modify(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(int); }
        public virtual bool GetDefault(int actionId, ref global::HncParameterSetModule.HncParameterSet engineSet, global::System.IntPtr? marker) { return default(bool); }
        public virtual bool Run(int actionId, global::System.IntPtr? marker) { return default(bool); }
        public virtual void ExecuteCommand(string commandName, string commandArgs = null) { }
        public virtual string GetPathName(string key) { return default(string); }
        public void SetOptionString(string arg0, string arg1, bool arg2) { }
        public string GetOptionString(string arg0) { return default(string); }
        public bool IsOption(string arg0) { return default(bool); }
        public string GetCulture() { return default(string); }
        public void HideToolTip() { }
    }
}
