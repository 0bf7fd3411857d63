/*
 * Renames a style: the dialog shows the name of the style whose index is in Set, combined with its
 * alias when there is one. On OK it checks the entered text and writes it to ID_StyleAlias.
 */
using System;
using  Hnc.Controls.Widgets;
using  Hnc.Controls;
using  Hnc.Frame;
using  Hnc.Frame.Loader;

namespace Hword.Dlg
{
    public class StyleRenameDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        public StyleRenameDlg( Engine engine )
            : base( engine, "hword_style_rename_dlg.xml" )
        {

        }

        public enum SetId
        {
            Main = 0
        }

        public enum ItemId
        {
            None = -1,
            ID_StyleIndex = 0,
            ID_StyleAlias = 1
        }


        /// <summary>
        /// Returns an empty string when there is no active frame; isAlias selects the alias instead
        /// of the name.
        /// </summary>
        private  string GetStyleName( int styleIndex, Boolean isAlias )
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;

            if (frame == null)
            {
                return "";
            }

           return frame.FrameProxy.GetUIHelper().GetStyleName(styleIndex, isAlias, true);
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();
            styleNameEdit = this.Find( "IDC_Edit_Style_Name", true ) as Edit;

            if (styleNameEdit == null)
                return;


            // With no ID_StyleIndex item, the edit stays unchanged and editStyleIndex keeps its
            // default of 0.
            if ( Set.ItemExist( (int)ItemId.ID_StyleIndex ) )
            {
                editStyleIndex = Set.GetInt( ( int ) ItemId.ID_StyleIndex );
                string styleName = GetStyleName(editStyleIndex, false);
                string localeName = GetStyleName(editStyleIndex, true);

                if (localeName.Length == 0)
                {
                    styleNameEdit.Text = styleName;
                    return;
                }

                // Joins name and alias with a comma, e.g. "Heading" and "Title" become
                // "Heading,Title".
                styleName = styleName.Insert(styleName.Length, ",");
                styleName = styleName.Insert(styleName.Length, localeName);
                styleNameEdit.Text = styleName;
            }

        }


        protected override void OnOK()
        {
            string styleName =  styleNameEdit.Text;
            // The text is checked against the index read in OnInitDialog; an empty result keeps
            // the dialog open.
            styleName = StyleDlgUtil.CheckStyleName( editStyleIndex, styleName, false );

            if ( string.IsNullOrEmpty( styleName ) )
            {
                string str = HwordApp.StringManager.GetString( "IDS_StyleAddErrorName" );
                HwordApp.Framework.WarningMessage( str );
                return;
            }

            Set.SetString( ( int ) ItemId.ID_StyleAlias, styleName );
            base.OnOK();
        }

        private int editStyleIndex;
        private ITextEditable styleNameEdit;
    }

}
