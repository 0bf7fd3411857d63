// Stand-in for Hnc.Office.Controls.Manager.HncSpaceConfigManager of the outside UI framework, used by Hword: a plain type that keeps what is set on it and returns neutral values.
namespace Hnc.Office.Controls.Manager
{
    public class HncSpaceConfigManager
    {
        public virtual void OnBackUpLocalConfigs() { }
        public virtual void OnRestoreLocalConfigs() { }
        public virtual void OnSaveConfigs() { }
        public virtual void OnApplyConfigs() { }
        public static global::Hnc.Office.Controls.Manager.HncSpaceConfigManager Instance { get; set; }
    }
}
