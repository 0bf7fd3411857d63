/*
 * Table template dialog: a PageDialog hosting one TableTemplatePage. The page reads template names
 * and file names from a per-culture table.ini, fills the list with them, and keeps eight option
 * flags in boolean fields that the check boxes toggle. Every list or option change redraws a
 * native preview view control through ShowTable, and the default button is enabled only while the
 * options differ from the default set. On save the flags are packed into two bit words and written
 * to the parameter set with the chosen file name; on load they are unpacked again. The view
 * control is created in OnInitControls and deleted in OnDispose.
 */
using System;
using System.Text;
using Hnc.Controls;
using Hwp.XControl;
using Hnc.Controls.Native;
using System.Windows;
using HncOfficeModule;

namespace Hwp.Dlg
{
    /// <summary>  Template Table 다이얼로그  </summary>
    internal sealed class TableTemplateDlg : PageDialog
    {
        /// <summary>  Template Table 정보 페이지  </summary>
        public class TableTemplatePage : DialogPage
        {
            /// <summary>
            /// Style bits for the first flag word; the row and column constants below reuse the
            /// values 1, 2, 4 and 8 because they are packed into a separate word.
            /// </summary>
            private const uint TABLETEMPLATE_BORDER = 0x00000001;
            private const uint TABLETEMPLATE_ALIGN = 0x00000002;
            private const uint TABLETEMPLATE_CELL = 0x00000004;
            private const uint TABLETEMPLATE_GREYSCALE = 0x00000008;
            private const uint TABLETEMPLATE_TATLE_ROW = 0x00000001;
            private const uint TABLETEMPLATE_END_ROW = 0x00000002;
            private const uint TABLETEMPLATE_LEFT_COLUMN = 0x00000004;
            private const uint TABLETEMPLATE_RIGHT_COLUMN = 0x00000008;

            private const string TABLE_TEMPLATEINFO_FILENAME = "table.ini";
            private const string INI_TABLE_SECTION_CATEGORY = "[CATEGORY]";
            private const string INI_TABLE_NAMEKEY = "Name{0}";
            private const string INI_TABLE_FILEKEY = "File{0}";

            private const int MAX_PATH = 260;

            // 리스트 컨트롤을 선택했을 경우
            private static int m_nListSel;	// 리스트에서 선택 항목 번호

            // 선택된 표 템플릿 정보 리턴
            private string m_TemplateFileName;
            /// <summary>
            /// These eight fields are the working state: OnUpdateData fills them on load and reads
            /// them on save, OnInitPage copies them into the check boxes, and the toggle handlers
            /// flip them, so they must stay in step with the controls.
            /// </summary>
            private bool m_bBorder;
            private bool m_bAlign;
            private bool m_bCell;
            private bool m_bGrayscale;
            private bool m_bTitleRow;
            private bool m_bEndRow;
            private bool m_bLeftColumn;
            private bool m_bRightColumn;

            private AbstractControl m_cTemplateList;
            private AbstractControl m_cBorder;
            private AbstractControl m_cAlign;
            private AbstractControl m_cCell;
            private AbstractControl m_cGrayscale;
            private AbstractControl m_cTitleRow;
            private AbstractControl m_cEndRow;
            private AbstractControl m_cLeftColumn;
            private AbstractControl m_cRightColumn;
            private AbstractControl m_cOptDefault;
            private AbstractControl m_cPreview;

            /// <summary>
            /// Native preview view, created in OnInitControls from the size of rect and released in
            /// OnDispose; its pointer goes into every preview update.
            /// </summary>
            private nint m_pHwpViewCtrl = IntPtr.Zero;
            private RECT rect = RECT.Empty;

            /// <summary>  생성자  </summary>
            public TableTemplatePage() { }

            // 미리보기 뷰 컨트롤을 해제한다.
            protected override void OnDispose()
            {
                Native.DeleteViewCtrl(m_pHwpViewCtrl);
                base.OnDispose();
            }

            /// <summary>  컨트롤들을 초기화 한다.  </summary>
            protected override void OnInitControls(ControlEventManager eventManager)
            {
                base.OnInitControls(eventManager);

                // 컨트롤에 대한 iniditem 과 enent 처리.
                m_cTemplateList = AbstractControlGroup.Get("IDC_TABLE_TAMPLATES_LIST");
                m_cBorder = AbstractControlGroup.Get("IDC_BORDER");
                m_cAlign = AbstractControlGroup.Get("IDC_ALIGN");
                m_cCell = AbstractControlGroup.Get("IDC_CELL_BORDER");
                m_cGrayscale = AbstractControlGroup.Get("IDC_GRASCALE");
                m_cTitleRow = AbstractControlGroup.Get("IDC_TITLE_ROW");
                m_cEndRow = AbstractControlGroup.Get("IDC_END_ROW");
                m_cLeftColumn = AbstractControlGroup.Get("IDC_LEFT_COLUMN");
                m_cRightColumn = AbstractControlGroup.Get("IDC_RIGHT_COLUMN");
                m_cOptDefault = AbstractControlGroup.Get("IDC_OPT_DEFAULT");
                m_cPreview = AbstractControlGroup.Get("IDC_STATIC_VIEW_CTRL_BORDER");

                m_pHwpViewCtrl = Native.CreateViewCtrl(rect.right, rect.Height);

                // A size change of the preview border redraws the preview; list and option events
                // go through OnUpdateUI by tag, and each control is also registered for preview
                // updates.
                eventManager.AddHandler(m_cPreview, "SizeChanged", OnPreviewSizeChanged);
                eventManager.AddUpdateUI(m_cTemplateList, "SelectionChanged", "TableTemplateChanged");
                eventManager.AddUpdateUI(m_cBorder, null, "OnBorder");
                eventManager.AddUpdateUI(m_cAlign, null, "OnAlign");
                eventManager.AddUpdateUI(m_cCell, null, "OnCellBorder");
                eventManager.AddUpdateUI(m_cGrayscale, null, "OnGrayscale");
                eventManager.AddUpdateUI(m_cTitleRow, null, "OnTitleRow");
                eventManager.AddUpdateUI(m_cEndRow, null, "OnEndRow");
                eventManager.AddUpdateUI(m_cLeftColumn, null, "OnLeftColumn");
                eventManager.AddUpdateUI(m_cRightColumn, null, "OnRightColumn");
                eventManager.AddUpdateUI(m_cOptDefault, null, "OnOptDefault");

                eventManager.AddPreview(m_cTemplateList);
                eventManager.AddPreview(m_cBorder);
                eventManager.AddPreview(m_cAlign);
                eventManager.AddPreview(m_cCell);
                eventManager.AddPreview(m_cGrayscale);
                eventManager.AddPreview(m_cTitleRow);
                eventManager.AddPreview(m_cEndRow);
                eventManager.AddPreview(m_cLeftColumn);
                eventManager.AddPreview(m_cRightColumn);
                eventManager.AddPreview(m_cOptDefault);
            }

            /// <summary>  컨트롤들을 초기화 한다.  </summary>
            protected override void OnInitPage()
            {
                base.OnInitPage();

                // The fields must already hold the loaded flags here, since they are copied into
                // the check boxes as they stand.
                m_cBorder.IsChecked = m_bBorder;
                m_cAlign.IsChecked = m_bAlign;
                m_cCell.IsChecked = m_bCell;
                m_cGrayscale.IsChecked = m_bGrayscale;
                m_cTitleRow.IsChecked = m_bTitleRow;
                m_cEndRow.IsChecked = m_bEndRow;
                m_cLeftColumn.IsChecked = m_bLeftColumn;
                m_cRightColumn.IsChecked = m_bRightColumn;

                // InitTemplateList also selects an item and draws the first preview.
                InitTemplateList();
                CheckDefaultBtn();
            }

            // Preview 창에 Table 을 보이게 하는 함수
            protected override void OnUpdatePreview(string tag)
            {
                // Hands the native view pointer to the preview control as item 1 of a fresh set,
                // for redraws requested by the framework or by a size change.
                HncParameterSetModule.HncParameterSet parameterSet = CreateManagedParameterSet(1);
                parameterSet.SetPointer(1, 14, m_pHwpViewCtrl);
                m_cPreview.UpdatePreview("TableTemplate", parameterSet);
            }

            /// <summary>  데이터를 저장 및 불러온다.  </summary>
            protected override bool OnUpdateData(bool saveAndValidate)
            {
                base.OnUpdateData(saveAndValidate);

                if (saveAndValidate)
                {
                    uint styleFlags = 0;
                    uint rowColumnFlags = 0;

                    // Example: border and cell checked give styleFlags 1 | 4 = 5; title row and
                    // right column give rowColumnFlags 1 | 8 = 9.
                    styleFlags |= m_bBorder ? TABLETEMPLATE_BORDER : 0;
                    styleFlags |= m_bAlign ? TABLETEMPLATE_ALIGN : 0;
                    styleFlags |= m_bCell ? TABLETEMPLATE_CELL : 0;
                    styleFlags |= m_bGrayscale ? TABLETEMPLATE_GREYSCALE : 0;

                    rowColumnFlags |= m_bTitleRow ? TABLETEMPLATE_TATLE_ROW : 0;
                    rowColumnFlags |= m_bEndRow ? TABLETEMPLATE_END_ROW : 0;
                    rowColumnFlags |= m_bLeftColumn ? TABLETEMPLATE_LEFT_COLUMN : 0;
                    rowColumnFlags |= m_bRightColumn ? TABLETEMPLATE_RIGHT_COLUMN : 0;

                    // Items 16384 and 16385 receive the two flag words and 16386 the selected
                    // template file name.
                    Set.SetUInt(16384, 9, (int)styleFlags);
                    Set.SetUInt(16385, 9, (int)rowColumnFlags);
                    Set.SetString(16386, m_TemplateFileName);
                }
                else
                {
                    uint styleFlags = (uint)Set.GetUInt(16384);
                    uint rowColumnFlags = (uint)Set.GetUInt(16385);

                    // Any nonzero masked bit turns its option on; e.g. styleFlags 13 (1 | 4 | 8)
                    // sets border, cell and grayscale and leaves align off.
                    m_bBorder = (styleFlags & TABLETEMPLATE_BORDER) == 0 ? false : true;
                    m_bAlign = (styleFlags & TABLETEMPLATE_ALIGN) == 0 ? false : true;
                    m_bCell = (styleFlags & TABLETEMPLATE_CELL) == 0 ? false : true;
                    m_bGrayscale = (styleFlags & TABLETEMPLATE_GREYSCALE) == 0 ? false : true;

                    m_bTitleRow = (rowColumnFlags & TABLETEMPLATE_TATLE_ROW) == 0 ? false : true;
                    m_bEndRow = (rowColumnFlags & TABLETEMPLATE_END_ROW) == 0 ? false : true;
                    m_bLeftColumn = (rowColumnFlags & TABLETEMPLATE_LEFT_COLUMN) == 0 ? false : true;
                    m_bRightColumn = (rowColumnFlags & TABLETEMPLATE_RIGHT_COLUMN) == 0 ? false : true;
                }
                return true;
            }

            /// <summary>  이벤트 처리  </summary>
            protected override void OnUpdateUI(string tag)
            {
                // Each tag matches one AddUpdateUI registration and calls exactly one handler.
                if (tag == "TableTemplateChanged") { OnChangedTemplateList(); }
                if (tag == "OnBorder") { OnBorder(); }
                if (tag == "OnAlign") { OnAlign(); }
                if (tag == "OnCellBorder") { OnCellBorder(); }
                if (tag == "OnGrayscale") { OnGrayscale(); }
                if (tag == "OnTitleRow") { OnTitleRow(); }
                if (tag == "OnEndRow") { OnEndRow(); }
                if (tag == "OnLeftColumn") { OnLeftColumn(); }
                if (tag == "OnRightColumn") { OnRightColumn(); }
                if (tag == "OnOptDefault") { OnOptDefault(); }
            }

            // Preview 창에 Table 을 보이게 하는 함수
            private void OnPreviewSizeChanged(string id, string eventName)
            {
                OnUpdatePreview(id);
            }

            // Preview 창에 Table 을 보이게 하는 함수
            private void ShowTable()
            {
                // The root set carries the view pointer as item 1, an info set with the eight
                // options as 0 or 1 and the template file name at item 9 as item 2, and the page's
                // own parameter set as item 3; Native.ShowTable renders from these.
                HncParameterSetModule.HncParameterSet rootParameterSet = CreateManagedParameterSet(1);
                HncParameterSetModule.HncParameterSet infoParameterSet = CreateManagedParameterSet(1);
                infoParameterSet.SetInt(1, 5, (int)(m_bBorder ? 1 : 0));
                infoParameterSet.SetInt(2, 5, (int)(m_bAlign ? 1 : 0));
                infoParameterSet.SetInt(3, 5, (int)(m_bCell ? 1 : 0));
                infoParameterSet.SetInt(4, 5, (int)(m_bGrayscale ? 1 : 0));
                infoParameterSet.SetInt(5, 5, (int)(m_bTitleRow ? 1 : 0));
                infoParameterSet.SetInt(6, 5, (int)(m_bEndRow ? 1 : 0));
                infoParameterSet.SetInt(7, 5, (int)(m_bLeftColumn ? 1 : 0));
                infoParameterSet.SetInt(8, 5, (int)(m_bRightColumn ? 1 : 0));
                infoParameterSet.SetString(9, m_TemplateFileName);

                rootParameterSet.SetPointer(1, 14, m_pHwpViewCtrl);
                rootParameterSet.SetItemSet(2, infoParameterSet);
                rootParameterSet.SetItemSet(3, Set);

                Native.ShowTable(rootParameterSet);
            }

            // Template Table 파일의 이름을 리턴해 주는 함수
            private bool GetTemplateIniValStr(uint nNum, string pswKeyFormat, ref string swVal)
            {
                // Builds ${Hwp}\Shared\HwpTemplate\Table\<culture>\table.ini, loads it into a new
                // HncIniManager on every call, and reads the key made from pswKeyFormat and nNum
                // in the [CATEGORY] section; e.g. "Name{0}" with 2 reads Name2.
                HncIniManager iniManager = new HncIniManager();
                string swLocaleInfo = Engine.Framework.GetCulture();
                string swPath;
                string swPathFilename;
                string swKey;

                swPath = HncOfficeModule.PathUtil.PathToAbsolute(@"${Hwp}\Shared\HwpTemplate\Table");
                // A path, file name or key of 260 characters or more is skipped without a read, so
                // swVal keeps the value it came in with.
                if (swPath.Length < MAX_PATH)
                {
                    swPathFilename = string.Format(@"{0}\{1}\{2}", swPath, swLocaleInfo, TABLE_TEMPLATEINFO_FILENAME);
                    if (swPathFilename.Length < MAX_PATH)
                    {
                        // A nonzero result from LoadCfgFromFile returns false at once and leaves
                        // swVal unchanged.
                        if (iniManager.LoadCfgFromFile(swPathFilename) != 0) { return false; }
                        swKey = string.Format(pswKeyFormat, nNum);
                        if (swKey.Length < MAX_PATH)
                        {
                            swVal = iniManager.GetValueStr(INI_TABLE_SECTION_CATEGORY, swKey);
                        }
                    }
                }
                // Only a non-empty value counts as found, so an empty one ends the caller's
                // numbered scan.
                return !(swVal.Length == 0);
            }

            // 템플릿 목록의 항목을 채운다.
            private void InitTemplateList()
            {
                uint i;
                string swHdctrlName = "";
                // Reads Name0, Name1 and so on, appending each to the end of the list, until a
                // lookup finds no value or InsertItem returns 0.
                for (i = 0; GetTemplateIniValStr(i, INI_TABLE_NAMEKEY, ref swHdctrlName); ++i)
                {
                    if (m_cTemplateList.InsertItem(-1, swHdctrlName, null, null) == 0) { break; }
                }
                // Restores the selection kept in the static m_nListSel from the page's last use,
                // falling back to the first item when it is -1.
                m_cTemplateList.SetCurSel(m_nListSel == -1 ? 0 : m_nListSel);

                // Updates OK, the template file name and the preview for the restored selection.
                OnChangedTemplateList();
            }

            // 초기화 버튼 활성화 / 비활성화
            void CheckDefaultBtn()
            {
                // The defaults are every option on except grayscale, so any unchecked option or a
                // checked grayscale enables the button; e.g. all eight on disables nothing and
                // enables it, while all on but grayscale disables it.
                bool bVal = (!m_bBorder || !m_bAlign || !m_bCell || m_bGrayscale || !m_bTitleRow || !m_bEndRow || !m_bLeftColumn || !m_bRightColumn);
                m_cOptDefault.IsEnabled = bVal;
            }

            // 리스트에서 선택 항목이 변경되면 호출 된다.
            private void OnChangedTemplateList()
            {
                // Kept in a static field so the next instance of the page reopens on the same
                // template.
                m_nListSel = m_cTemplateList.GetCurSel();
                // With nothing selected, OK is disabled. It is enabled again once an item is selected.
                AbstractControlGroup.Get("IDOK").IsEnabled = (m_nListSel != -1);
                // The index picks the File<n> key that pairs with the Name<n> entry shown at that
                // position; if no file name is found the preview is not redrawn.
                if (GetTemplateIniValStr((uint)m_nListSel, INI_TABLE_FILEKEY, ref m_TemplateFileName) == false) { return; }
                ShowTable();
            }
            /// <summary>
            /// Each handler flips its field instead of reading the check box, relying on one UI
            /// event per click to keep field and box in step, then redraws the preview and
            /// re-evaluates the default button.
            /// </summary>
            void OnBorder() { m_bBorder = !m_bBorder; ShowTable(); CheckDefaultBtn(); }
            void OnAlign() { m_bAlign = !m_bAlign; ShowTable(); CheckDefaultBtn(); }
            void OnCellBorder() { m_bCell = !m_bCell; ShowTable(); CheckDefaultBtn(); }
            void OnGrayscale() { m_bGrayscale = !m_bGrayscale; ShowTable(); CheckDefaultBtn(); }
            void OnTitleRow() { m_bTitleRow = !m_bTitleRow; ShowTable(); CheckDefaultBtn(); }
            void OnEndRow() { m_bEndRow = !m_bEndRow; ShowTable(); CheckDefaultBtn(); }
            void OnLeftColumn() { m_bLeftColumn = !m_bLeftColumn; ShowTable(); CheckDefaultBtn(); }
            void OnRightColumn() { m_bRightColumn = !m_bRightColumn; ShowTable(); CheckDefaultBtn(); }

            private void OnOptDefault()
            {
                string swMsg = Engine.StringManager.GetString("IDS_TABLE_TEMPLATE_MSG_DEFAULT", false);
                string swCaption = Engine.StringManager.GetString("IDS_TABLE_TEMPLATE_TITLE", false);
                const int MB_YESNO = 0x00000004 | 0x00000030;
                // Returns without asking if either string is 260 characters or longer, and changes
                // nothing unless the message box returns 6.
                if (swMsg.Length >= MAX_PATH || swCaption.Length >= MAX_PATH) { return; }
                if (Engine.Framework.ShowMessageBox(swMsg, swCaption, MB_YESNO, null, 0, "") != 6) { return; }
                // Fields and check boxes are set together so both match the defaults;
                // CheckDefaultBtn then disables the button because nothing differs.
                m_cBorder.IsChecked = m_bBorder = true;
                m_cAlign.IsChecked = m_bAlign = true;
                m_cCell.IsChecked = m_bCell = true;

                m_cGrayscale.IsChecked = m_bGrayscale = false;
                m_cTitleRow.IsChecked = m_bTitleRow = true;
                m_cEndRow.IsChecked = m_bEndRow = true;
                m_cLeftColumn.IsChecked = m_bLeftColumn = true;
                m_cRightColumn.IsChecked = m_bRightColumn = true;

                ShowTable();
                CheckDefaultBtn();
            }
        }

        /// <summary>  생성자  </summary>
        public TableTemplateDlg(Engine engine)
            : base(engine, "hwp_table_template_dlg.xml", new TableTemplatePage()) { }
    }
}
