/*
 * Lazily created singleton whose one operation points the file-open dialog's starting folder at a
 * given path. It forwards the path to the dialog manager only when that directory exists, so a
 * nonexistent path changes nothing.
 */
using System;

namespace Hword
{
    public class HwordFramework : HwordAppModule.IHwordFrameworkSiteProxy
    {
        static HwordFramework s_Instance;

        private HwordFramework()
        {
        }

        public static HwordFramework Instance
        {
            get
            {
                if (s_Instance == null)
                    s_Instance = new HwordFramework();
                return s_Instance;
            }
        }

        public void ChangeFileOpenDirectory(string path)
        {
            if (System.IO.Directory.Exists(path))
            {
                HwordFileDialogManager.Instance.SetFolderPath(HwordFileDialogManager.Type.FileOpen, path);
            }
        }
    }
}
