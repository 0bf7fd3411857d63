/*
 * Character composition dialog that edits a parameter set holding the text to compose, an
 * enclosure type, a size index and an inside-shape flag. OnInitDialog runs the Init methods in
 * order, each reading its value from the set or from static values kept from the last dialog
 * closed with OK, then calls UpdateData once. Every change to the text, the enclosure buttons, the
 * size combo or the inside-shape check goes back through UpdateData, which writes all four values
 * to the set, redraws the preview and enables or disables controls. ComposeCharsDlgLoader builds
 * the preview control from its XML node.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using System.Xml;

using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Frame.Loader;

namespace Hwp.Dlg
{
    /// <summary>
    /// 문자 조합 대화상자
    /// </summary>
    internal sealed class ComposeCharsDlg : Hnc.Office.Dlg.ParameterSetDlg
    {
        /// <summary>
        /// Length cap, used as the edit box MaxLength and as the cut-off when text is read from or
        /// written to the set.
        /// </summary>
        const int LIMIT_TEXT_COMP_CHARS = 9; // unicode char 개수

        /// <summary>
        /// Item keys in the parameter set; PARAM_ITEM_TYPE_INT32 is the item type passed to every
        /// SetInt call.
        /// </summary>
        const int PARAM_TEXT = 16385;
        const int PARAM_ENCLOSE_TYPE = 16386;
        const int PARAM_CHAR_SIZE = 16387;
        const int PARAM_ENCLOSE_IN_SHAPE = 16388;
        const int PARAM_ITEM_TYPE_INT32 = 5;

        /// <summary>
        /// Static, so the choices of the last dialog closed with OK carry over to later instances
        /// whose set lacks those items; OldEncloseType starts at 1, the IDC_COMP_CIRCLE button.
        /// </summary>
        static int OldEncloseType = 1;
        static bool OldCharCompose = false;

        Edit CompositeText;
        SpinCombo TextSize;
        Label TextSizeLabel;
        Check EncloseInsideShape;
        Hnc.Controls.Widgets.Button OkButton;
        ComposeCharsDlgPreview preview;

        /// <summary>
        /// Maps each enclosure button to its type number, from 0 for IDC_COMP_CHAR to 13 for
        /// IDC_COMP_EXTRA9.
        /// </summary>
        IDictionary<Hnc.Controls.Widgets.Button, int> ComposeButtonMap;
        int EncloseType;

        bool InsideComposeText = false;
        int TextSizeIndex = -3;

        public ComposeCharsDlg(Hnc.Controls.Engine engine)
            : base(engine, @"hwp_insert_compose_char_dlg.xml")
        {
        }

        /// <summary>
        /// The Init calls must come before UpdateData, which uses every control they find, and
        /// InitComposeTypeCtrl must precede InitEtcCtrl, which walks ComposeButtonMap to hook the
        /// buttons.
        /// </summary>
        protected override void OnInitDialog()
        {
            base.OnInitDialog();

            InitComposeTextCtrl();
            InitInsideShapeCtrl();
            InitComposeTypeCtrl();
            InitTextSizeCtrl();
            InitEtcCtrl();

            UpdateData();
            CompositeText.Focus();
        }

        /// <summary>
        /// Stored text longer than the cap is not shown: the text and size items are both removed
        /// from the set, and the box stays empty.
        /// </summary>
        private void InitComposeTextCtrl()
        {
            CompositeText = Find("IDC_COMPOSITE_EDIT") as Edit;
            CompositeText.MaxLength = LIMIT_TEXT_COMP_CHARS;
            if (Set.ItemExist(PARAM_TEXT))
            {
                string text = Set.GetString(PARAM_TEXT);

                // 제한 길이를 넘는 문자열은 조합 정보를 지운다.
                if (text.Length > LIMIT_TEXT_COMP_CHARS)
                {
                    Set.RemoveItem(PARAM_TEXT);
                    Set.RemoveItem(PARAM_CHAR_SIZE);
                }
                else
                    CompositeText.Text = text;
            }
            // Handlers are attached only after the initial text is set, so loading it cannot run
            // UpdateData before the other controls are found.
            CompositeText.InnerTextChanged += CompositeText_TextChanged;
            CompositeText.PreviewKeyDown += CompositeText_PreviewKeyDown;
        }

        /// <summary>
        /// A nonzero stored flag checks the box and zero clears it; without the item, the last
        /// confirmed choice is used.
        /// </summary>
        private void InitInsideShapeCtrl()
        {
            EncloseInsideShape = Find("IDC_EncloseInsideShape") as Check;
            if (Set.ItemExist(PARAM_ENCLOSE_IN_SHAPE))
            {
                if (Set.GetUInt(PARAM_ENCLOSE_IN_SHAPE) != 0)
                    EncloseInsideShape.IsChecked = true;
                else
                    EncloseInsideShape.IsChecked = false;
            }
            else
            {
                EncloseInsideShape.IsChecked = OldCharCompose;
            }
            InsideComposeText = EncloseInsideShape.IsChecked ?? false;
            EncloseInsideShape.Commanding += UpdateData_Commanding;
        }

        private void InitComposeTypeCtrl()
        {
            ComposeButtonMap = new Dictionary<Hnc.Controls.Widgets.Button, int>();
            ComposeButtonMap.Add(Find("IDC_COMP_CHAR") as Hnc.Controls.Widgets.Button, 0);
            ComposeButtonMap.Add(Find("IDC_COMP_CIRCLE") as Hnc.Controls.Widgets.Button, 1);
            ComposeButtonMap.Add(Find("IDC_COMP_CIRCLE_F") as Hnc.Controls.Widgets.Button, 2);
            ComposeButtonMap.Add(Find("IDC_COMP_SQUARE") as Hnc.Controls.Widgets.Button, 3);
            ComposeButtonMap.Add(Find("IDC_COMP_SQUARE_F") as Hnc.Controls.Widgets.Button, 4);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA1") as Hnc.Controls.Widgets.Button, 5);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA2") as Hnc.Controls.Widgets.Button, 6);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA3") as Hnc.Controls.Widgets.Button, 7);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA4") as Hnc.Controls.Widgets.Button, 8);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA5") as Hnc.Controls.Widgets.Button, 9);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA6") as Hnc.Controls.Widgets.Button, 10);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA7") as Hnc.Controls.Widgets.Button, 11);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA8") as Hnc.Controls.Widgets.Button, 12);
            ComposeButtonMap.Add(Find("IDC_COMP_EXTRA9") as Hnc.Controls.Widgets.Button, 13);

            // Takes the type from the set or from the last confirmed value, then checks the
            // matching button; a value with no button leaves every button unchecked.
            if (Set.ItemExist(PARAM_ENCLOSE_TYPE))
                EncloseType = Set.GetInt(PARAM_ENCLOSE_TYPE);
            else
                EncloseType = OldEncloseType;

            foreach (KeyValuePair<Hnc.Controls.Widgets.Button, int> p in ComposeButtonMap)
            {
                if (p.Value == EncloseType)
                {
                    Hnc.Controls.Widgets.Button compTypeBtn = p.Key;
                    compTypeBtn.IsChecked = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fills the size combo with 150 down to 50 in steps of 10, shown as fixed non-editable
        /// entries, and selects the entry for the stored size index, or for index 0 when the set
        /// has none.
        /// </summary>
        private void InitTextSizeCtrl()
        {
            TextSize = Find("IDC_TextSize") as SpinCombo;
            TextSizeLabel = Find("IDC_TextSizeLabel") as Label;
            string[] sizes = { "150", "140", "130", "120", "110", "100", "90", "80", "70", "60", "50" };
            int defaultIndex = 0;
            foreach (string text in sizes)
            {
                TextSize.AddItem(new Hnc.Controls.Data(text));
            }
            TextSize.IsPopupUnitPoint = false;
            TextSize.IsEditable = false;

            if (Set.ItemExist(PARAM_CHAR_SIZE))
                TextSizeIndex = Set.GetInt(PARAM_CHAR_SIZE);
            else
                TextSizeIndex = defaultIndex;

            // Stored index i selects sizes[2 - i]: 0 selects 130, 2 selects 150 and -8 selects 50.
            // Values below -8 fall back to position 5, which is 100, and values above 2 give a
            // negative position, so Cur is left unset.
            int index = TextSizeIndex >= -8 ? 2 - TextSizeIndex : 5;
            if (index >= 0 && index < 11)
            {
                TextSize.Cur = int.Parse(sizes[index]);
            }

            TextSize.Commanding += UpdateData_Commanding;
        }

        /// <summary>
        /// Finds the OK button and the preview, and hooks every enclosure button to the same
        /// handler.
        /// </summary>
        private void InitEtcCtrl()
        {
            OkButton = Find("IDC_Ok") as Hnc.Controls.Widgets.Button;
            preview = Find("IDC_COMPOSECHAR_PREVIEW") as ComposeCharsDlgPreview;

            foreach (KeyValuePair<Hnc.Controls.Widgets.Button, int> p in ComposeButtonMap)
            {
                Hnc.Controls.Widgets.Button compTypeBtn = p.Key;
                compTypeBtn.Commanding += composeTypeButton_Commanding;
            }
        }

        /// <summary>
        /// Looks the clicked button up in ComposeButtonMap to set EncloseType before refreshing;
        /// TryGetValue sets EncloseType to 0 for a sender that is not in the map.
        /// </summary>
        private void composeTypeButton_Commanding(Object sender, System.EventArgs e)
        {
            Hnc.Controls.Widgets.Button ctrl = sender as Hnc.Controls.Widgets.Button;
            ComposeButtonMap.TryGetValue(ctrl, out EncloseType);
            UpdateData();
        }

        private void UpdateData_Commanding(Object sender, System.EventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Swallows the space key so it never reaches the edit box.
        /// </summary>
        private void CompositeText_PreviewKeyDown(Object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Space)
                e.Handled = true;
        }

        private void CompositeText_TextChanged(Object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            UpdateData();
        }

        /// <summary>
        /// Writes the full state into the set on each change, so the preview and the OK result
        /// follow the controls.
        /// </summary>
        private void UpdateData()
        {
            Set.SetInt(PARAM_ENCLOSE_TYPE, PARAM_ITEM_TYPE_INT32, EncloseType);
            Set.SetInt(PARAM_ENCLOSE_IN_SHAPE,
                PARAM_ITEM_TYPE_INT32, (EncloseInsideShape.IsChecked ?? false) ? 1 : 0);

            // Inverse of the mapping in InitTextSizeCtrl; the cast applies to the difference
            // before the integer division, so 130 gives 2 - 20 / 10 = 0 and 50 gives 2 - 100 / 10
            // = -8.
            int index = 2 - (int)(150d - TextSize.Cur) / 10;
            Set.SetInt(PARAM_CHAR_SIZE, PARAM_ITEM_TYPE_INT32, index);

            // Text beyond the cap is cut to its first 9 characters before it is stored.
            if (CompositeText.Text.Length > LIMIT_TEXT_COMP_CHARS)
            {
                Set.SetString(PARAM_TEXT, CompositeText.Text.Substring(0, LIMIT_TEXT_COMP_CHARS));
            }
            else
            {
                Set.SetString(PARAM_TEXT, CompositeText.Text);
            }

            // The preview draws from this same set and the dialog handle, so it is redrawn only
            // after the set is updated.
            preview.Set = Set;
            preview.Handle = GetHandle();
            preview.InvalidateVisual();

            if (CompositeText.Text.Length == 0)
            {
                OkButton.IsEnabled = false;
            }
            else
            {
                OkButton.IsEnabled = true;
            }

            // Type 0, the IDC_COMP_CHAR button, disables the size combo and its label.
            if (EncloseType == 0)
            {
                TextSize.IsEnabled = false;
                TextSizeLabel.IsEnabled = false;
            }
            else
            {
                TextSize.IsEnabled = true;
                TextSizeLabel.IsEnabled = true;
            }
        }

        /// <summary>
        /// Refreshes the set one last time, then saves the enclosure type and inside-shape choice
        /// in the statics for the next dialog before the base OK runs.
        /// </summary>
        protected override void OnOK()
        {
            UpdateData();
            OldEncloseType = EncloseType;
            OldCharCompose = EncloseInsideShape.IsChecked ?? false;

            base.OnOK();
        }
    }

    /// <summary>
    /// Xml의 ComposeCharsDlgPreview를 읽는 Loader
    /// </summary>
    public class ComposeCharsDlgLoader : ViewLoader
    {
        public ComposeCharsDlgLoader(Hnc.Frame.FrameEngine frameEngine) : base(frameEngine) { }

        /// <summary>
        /// Builds a ComposeCharsDlgPreview only for a node of that name; a null node or any other
        /// name gives null.
        /// </summary>
        public override Hnc.Controls.Views.View Load(XmlNode node, ContainerType containerType = default(ContainerType), params object[] args)
        {
            if (node == null || node.Name != "ComposeCharsDlgPreview")
                return null;

            ComposeCharsDlgPreview preview = new ComposeCharsDlgPreview(base.FrameEngine.ControlEngine);

            // Widget Attr Load
            SetWidgetAttrs(preview as Hnc.Controls.Widgets.Widget, node);

            // 보더 Load
            bool? hasBorder = Hnc.Frame.Loader.Loader.ConvertNullableBool(node.Attributes[Hnc.Frame.UxXml.AttributeName.HasBorder]);
            // The border flag is applied only when the HasBorder attribute converts to a value;
            // otherwise the preview keeps its default.
            if (hasBorder != null)
                preview.BorderVisibility = (bool)hasBorder;


            return preview;
        }
    }
}
