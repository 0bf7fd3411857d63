// Stand-in for Hnc.Controls.Manager.PathManager of the outside framework / native engine wrappers; plain stand-in with only the members Hwp.Dlg calls.
using System;

namespace Hnc.Controls.Manager
{
    public class PathManager
    {
        public string ResourceDir { get; set; }

        public string CultureName { get; set; }

        public string AppDataUserAppDir { get; set; }
    }
}
