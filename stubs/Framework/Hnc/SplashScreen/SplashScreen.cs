// Stand-in for Hnc.SplashScreen.SplashScreen of the outside UI framework, used by Hword: the start-up splash window. A plain type that keeps what is set on it.
namespace Hnc.SplashScreen
{
    public class SplashScreen
    {
        public SplashScreen(string appName, string uxXmlName, string defaultUxXmlName, string cultureName, bool isRtl, string exeDir, global::System.Windows.Rect monitorRect) { }
        public double Progress { get; set; }
        public void Show(double progress) { Progress = progress; }
        public void Hide() { }
        public void ChangeSplashImage() { }
        public void Close() { }
        public static string GetImageUri(string appName, string uxXmlName, string defaultUxXmlName, string cultureName, bool arg4, string exeDir, string arg6) { return default(string); }
    }
}
