// Stand-in for Hnc.Controls.Manager.ImageManager of the outside UI framework, used by Hword and Hwp.Dlg: a plain stand-in with only the members the callers use.
using System;
using Hnc.Controls.Manager;

namespace Hnc.Controls.Manager
{
    public class ImageManager
    {
        public Image GetImage(string name, ImageCategory category)
        {
            return null;
        }

        public Image GetImage(string name)
        {
            return null;
        }
        public static global::Hnc.Controls.Image GetFullPathImage(string path) { return default(global::Hnc.Controls.Image); }
        public void AddOwnerDraw(int arg0, int groupIndex, int dataSourceIndex, global::Hnc.Controls.Data data) { }
        public void AddOwnerDraw(int arg0, object groupIndex, object dataSourceIndex, object data) { }
    }
}
