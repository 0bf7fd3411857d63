/*
 * Shows the properties dialog for a content control. The title edit is bound to the set, and the
 * type read from set item 0x200 decides which one type-specific group box is made visible. A set
 * without that item is treated as rich text. Only Visible is ever assigned, so the panels for
 * other types keep whatever visibility the layout gives them, and rich text, picture and unknown
 * types reveal no panel here.
 */
using Hnc.Controls;
using Hnc.Controls.Panels;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using HncParameterSetModule;

namespace Hword.Dlg
{
    internal sealed class ContentControlPropertiesDlg: Hnc.Office.Dlg.ParameterSetDlg
    {
        public enum SetId
        {
            Main,
        }

        // 主集合参数
        public enum ItemId
        {
            /// <summary>
            /// Ordinal values start at 0; in this code only IDC_EDIT_Title is passed to the set, as
            /// item 0.
            /// </summary>
            IDC_EDIT_Title,
            IDC_EDIT_Tag,

            IDC_CHECK_RemoveContentControl,
            IDC_CHECK_NotDeleteContentControl,
            IDC_CHECK_NotEditContent,

            IDC_PlainTextAttribute,
            IDC_CHECK_CarriageReturn,

            IDC_DocumentBlockProperties,
            IDC_COMBO_DocumentBlockProperties,
            IDC_COMBO_Category,

            IDC_FormField_CheckBoxs,
            IDC_EDIT_SelectSymbol,
            IDC_BUTTON_SelectSymbol,
            IDC_EDIT_UnSelectSymbol,
            IDC_BUTTON_UnSelectSymbol,

            IDC_DropDonwListProperties,
            IDS_DisplayName,

            IDC_DatePickerProperty,
            IDC_EDIT_DateDisplayFollow,
            IDC_Language,
            IDC_CalendarType,
            IDC_SaveXMLContent,

            IDC_RepeatedSectionProperty,
            IDC_CHECK_AddAndRemoveZone,
            IDC_EDIT_AddAndRemoveZone,
        }

        public ContentControlPropertiesDlg(Engine engine)
            : base(engine, "hword_content_control_properties_dlg.xml")
        {
        }

        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            this.InitComponent();
        }

        void InitComponent()
        {
            // A missing title box leaves the title item unbound, and the dialog still opens.
            ITextEditable titleEdit = this.Find("IDC_EDIT_Title", true) as ITextEditable;
            if (null != titleEdit)
            {
                Binder.BindEdit(titleEdit, this.Set, (int)ItemId.IDC_EDIT_Title, false);
            }

            /*
               内容控件类型：
            */
            const int contentControlTypeItem = 0x00000200;//内容控件类型参数
            const int controlRichTextValue = 0x00000002;//富文本，对应富文本属性面板
            const int controlPlainTextValue = 0x00000003;//纯文本，对应纯文本属性面板
            const int controlPictureValue = 0x00000004;
            const int controlBuildingBlockGalleryValue = 0x00000005;//文档部件库,对应文档部件库代码页
            const int ControlCheckBox = 0x00000006;//复选框
            const int controlComboxBoxValue = 0x00000007;
            const int controlDropDownListValue = 0x00000008;//下拉列表,对应下拉列表属性面板
            const int controlDatePickerValue = 0x00000009;
            const int controlRepeatedSectionValue = 0x0000000A;//重复文本,对应重复文本属性面板

            // Defaulting to rich text means that a missing type item shows no extra panel.
            int contentControlType = controlRichTextValue;//默认为富文本域
            if (this.Set.ItemExist(contentControlTypeItem))
                contentControlType = (int)this.Set.GetInt(contentControlTypeItem);

            switch (contentControlType)
            {
                // Rich text and picture controls have no dedicated panel, so their cases only
                // break.
                case controlRichTextValue:
                    break;
                case controlPlainTextValue:
                    // Each panel is looked up by its layout id and skipped when absent, so a
                    // layout without that panel leaves the dialog unchanged.
                    GroupBox plianTextAttribute = this.Find("IDC_PlainTextAttribute", true) as GroupBox;
                    if (null != plianTextAttribute)
                    {
                        plianTextAttribute.Visibility = AttrType.Visibility.Visible;
                    }
                    break;
                case controlPictureValue:
                    break;
                case controlBuildingBlockGalleryValue:
                    GroupBox documentBlockProperties = this.Find("IDC_DocumentBlockProperties", true) as GroupBox;
                    if (null != documentBlockProperties)
                    {
                        documentBlockProperties.Visibility = AttrType.Visibility.Visible;
                    }
                    break;
                case ControlCheckBox:
                    GroupBox fromFieldCheckBoxs = this.Find("IDC_FormField_CheckBoxs", true) as GroupBox;
                    if (null != fromFieldCheckBoxs)
                    {
                        fromFieldCheckBoxs.Visibility =  AttrType.Visibility.Visible;
                    }
                    break;
                // Combo box and drop-down list controls share the drop-down list panel through the
                // fall-through.
                case controlComboxBoxValue:
                case controlDropDownListValue:
                    GroupBox dropDownListProperties = this.Find("IDC_DropDonwListProperties", true) as GroupBox;
                    if (null != dropDownListProperties)
                    {
                        dropDownListProperties.Visibility = AttrType.Visibility.Visible;
                    }
                    break;
                case controlDatePickerValue:
                    GroupBox datePickerProperty = this.Find("IDC_DatePickerProperty", true) as GroupBox;
                    if (null != datePickerProperty)
                    {
                        datePickerProperty.Visibility = AttrType.Visibility.Visible;
                    }
                    break;
                case controlRepeatedSectionValue:
                    // Repeated sections show their own panel; its check and edit items have no
                    // binding in this code.
                    GroupBox repeatedSectionProperty = this.Find("IDC_RepeatedSectionProperty", true) as GroupBox;
                    if (null != repeatedSectionProperty)
                    {
                        repeatedSectionProperty.Visibility = AttrType.Visibility.Visible;
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
