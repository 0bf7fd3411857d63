/*
 * Dialog loaded from its XML layout; as each control initializes, it fills the group-name tree
 * with one entry.
 */
using Hnc.Controls.Widgets;
using Hnc.Controls;
using Hnc.Controls.Views;
using Hwp.XControl;

namespace Hwp.Dlg
{
    internal sealed class XmlTemplateDlg : Hwp.XControl.Dialog
    {
        public XmlTemplateDlg(Engine engine)
            : base(engine, "hwp_xml_template_dlg.xml", "XmlTemplateDlg")
        {
        }

        /// <summary>
        /// Runs once per view during initialization. Only the view with the group-name id, and only
        /// if it is an XTreeView, gets a fresh data source with a single item that has an empty
        /// caption and the group-tree symbol image. Other views are left untouched.
        /// </summary>
        protected override void OnInitControl(View view)
        {
            if (view.Id == "IDC_XML_GROUPNAME")
            {
                XTreeView tree = view as XTreeView;
                if (tree != null)
                {
                    DataSource ds = new DataSource(this.Engine);
                    ds.Add(new Data("", this.Engine.ImageManager.GetImage("xmlgrouptree.png", Hnc.Controls.Manager.ImageCategory.Symbol), null));
                    tree.DataSource = ds;
                }
            }
        }
    }
}
