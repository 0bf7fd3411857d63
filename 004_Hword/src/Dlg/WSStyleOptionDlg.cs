/*
 * Shows style display settings that are stored as integer items in the dialog's parameter Set. On
 * init, the combo selection is derived from four Set items, and five checkboxes are bound to their
 * own Set items through Binder. Changing the combo writes the four items back in a pattern that
 * maps back to the same index on the next open. changeHeadingFlag records the show-next-heading
 * item when the dialog opens and is flipped in OnOK when that item is 1.
 */
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;
using System;

namespace Hword.Dlg
{
    /// <summary>
    /// 样式显示选项
    /// </summary>
    public class WSStyleOptionDlg : ParameterSetDlg
    {
        /// <summary>
        /// Id
        /// </summary>
        public enum ItemId
        {
            /// <summary>
            /// Sits outside the range of valid Set item keys.
            /// </summary>
            None = -1,

            /// <summary>
            /// Values 0 to 3 double as combo indexes in the switch of StyleShowType_Commanding.
            /// </summary>
            ID_ALL_STYLES = 0,

            ID_LATENT_STYLES,

            ID_STYLES_INUSE,
            
            ID_VISIBLE_STYLES,

            /// <summary>
            /// Values 4 to 8 are Set item keys for the checkboxes, each bound to the control of the
            /// same name.
            /// </summary>
            IDC_CHECK_ParaLevelFormatting,

            IDC_CHECK_FontFormatting,

            IDC_CHECK_BulletAndNumberringFormatting,

            IDC_CHECK_ShowNextHeading,

            IDC_CHECK_HideBuiltinName
        }

        /// <summary>
        /// Configure object set.
        /// </summary>
        public enum SetId
        {
            Main = 0,
        }

        /// <summary>
        /// Cases: 1 at open and 1 at OK gives false; 0 at open and 1 at OK gives true; a 0 at OK
        /// leaves the value it had at open. It is reset only when the combo is found.
        /// </summary>
        public bool changeHeadingFlag = false;

        public WSStyleOptionDlg(Engine engine)
            : base(engine, "hword_ws_style_option_dlg.xml")
        {

        }
        protected override void OnOK()
        {           
            // The XOR flips the flag only when the item exists and equals 1.
            if (Set.ItemExist((int)ItemId.IDC_CHECK_ShowNextHeading))
            {
                if (Set.GetInt((int)ItemId.IDC_CHECK_ShowNextHeading) == 1)
                   changeHeadingFlag ^= true;
            }
            base.OnOK();
        }
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComponent();
        }

        private void InitComponent()
        {
            Combo combo = this.Find("IDC_COMBO_StyleShowType", true) as Combo;
            if (combo != null)
            {
                combo.Commanding += new EventHandler(StyleShowType_Commanding);
                // Checked in priority order: in use gives index 1, all gives 2, latent with
                // visible gives 0, latent alone gives 3, and none of these gives 0.
                if (Set.GetInt((int)(ItemId.ID_STYLES_INUSE)) == 1)
                {
                    combo.SelectedIndex = 1;
                }
                else if(Set.GetInt((int)(ItemId.ID_ALL_STYLES)) == 1)
                {
                    combo.SelectedIndex = 2;
                }
                else if (Set.GetInt((int)(ItemId.ID_LATENT_STYLES)) == 1)
                {
                    if(Set.GetInt((int)(ItemId.ID_VISIBLE_STYLES)) == 1)
                    {
                        combo.SelectedIndex = 0;
                    }
                    else
                    {
                        combo.SelectedIndex = 3;
                    }
                }
                else
                {
                    combo.SelectedIndex = 0;
                }
                //获取参数  否是修改了显示标题等级和显示样式设置
                changeHeadingFlag = false;
                if (Set.ItemExist((int)ItemId.IDC_CHECK_ShowNextHeading))
                {
                    if (Set.GetInt((int)ItemId.IDC_CHECK_ShowNextHeading) == 1)
                        changeHeadingFlag = true;
                }
            }

            Check styleFormat = this.Find("IDC_CHECK_ParaLevelFormatting", true) as Check;
            if (styleFormat!= null)
            {
                // Each checkbox is bound only if it exists in the layout.
                Binder.BindCheck(styleFormat, Set, (int)ItemId.IDC_CHECK_ParaLevelFormatting, false);
            }

            Check fontFormatting = this.Find("IDC_CHECK_FontFormatting", true) as Check;
            if (fontFormatting != null)
            {
                Binder.BindCheck(fontFormatting, Set, (int)ItemId.IDC_CHECK_FontFormatting, false);
            }

            Check bulletAndNumberring = this.Find("IDC_CHECK_BulletAndNumberringFormatting", true) as Check;
            if (bulletAndNumberring != null)
            {
                Binder.BindCheck(bulletAndNumberring, Set, (int)ItemId.IDC_CHECK_BulletAndNumberringFormatting, false);
            }

            Check showNextHeading = this.Find("IDC_CHECK_ShowNextHeading", true) as Check;
            if (showNextHeading != null)
            {
                Binder.BindCheck(showNextHeading, Set, (int)ItemId.IDC_CHECK_ShowNextHeading, false);
            }

            Check hideName = this.Find("IDC_CHECK_HideBuiltinName", true) as Check;
            if (hideName != null)
            {
                Binder.BindCheck(hideName, Set, (int)ItemId.IDC_CHECK_HideBuiltinName, false);
            }
        }

        private void StyleShowType_Commanding(object sender, EventArgs e)
        {
            Combo combo = this.Find("IDC_COMBO_StyleShowType", true) as Combo;
            if (combo != null)
           {
               // Each index writes a pattern that InitComponent maps back to the same index. For
               // example, index 2 sets only ALL_STYLES to 1 and reopens at 2, and index 3 sets
               // LATENT to 1 with VISIBLE 0 and reopens at 3.
               switch (combo.SelectedIndex)
               {
                   case (int)ItemId.ID_ALL_STYLES:
                       Set.SetInt((int)(ItemId.ID_ALL_STYLES), 9, 0);
                        Set.SetInt((int)(ItemId.ID_LATENT_STYLES), 9, 1);
                        Set.SetInt((int)(ItemId.ID_STYLES_INUSE), 9, 0);
                        Set.SetInt((int)(ItemId.ID_VISIBLE_STYLES), 9, 1);
                       break;
                   case (int)ItemId.ID_LATENT_STYLES:           
                        Set.SetInt((int)(ItemId.ID_ALL_STYLES), 9, 0);
                         Set.SetInt((int)(ItemId.ID_LATENT_STYLES), 9, 0);
                         Set.SetInt((int)(ItemId.ID_STYLES_INUSE), 9, 1);
                         Set.SetInt((int)(ItemId.ID_VISIBLE_STYLES), 9, 0);
                       break;
                   case (int)ItemId.ID_STYLES_INUSE:
                         Set.SetInt((int)(ItemId.ID_ALL_STYLES), 9, 1);
                         Set.SetInt((int)(ItemId.ID_LATENT_STYLES), 9, 0);
                         Set.SetInt((int)(ItemId.ID_STYLES_INUSE), 9, 0);
                         Set.SetInt((int)(ItemId.ID_VISIBLE_STYLES), 9, 0);
                       break;
                   case (int)ItemId.ID_VISIBLE_STYLES:
                       Set.SetInt((int)(ItemId.ID_ALL_STYLES), 9, 0);
                       Set.SetInt((int)(ItemId.ID_LATENT_STYLES), 9, 1);
                       Set.SetInt((int)(ItemId.ID_STYLES_INUSE), 9, 0);
                       Set.SetInt((int)(ItemId.ID_VISIBLE_STYLES), 9, 0);
                       break;
                   // Any other index leaves the Set unchanged.
                   default:
                       break;
               }
           }
        }
    }
}
