/*
 * Supplies the Hwp dialog layer with resource image paths, skin colours and modal dialogs, and
 * converts dialog selections to and from engine parameter sets. Image keys resolve through a
 * dictionary that is built on first use, and the result is joined to the engine's resource
 * directory. ShowModal sends the OLE insert and paste-special keys to local dialogs: each reads
 * engine items into dialog settings, shows the dialog, then writes the user's choice back by
 * numeric item id. The equation editor is marshalled onto the WPF dispatcher thread. Dialog
 * creation, converters and set updates are routed by key to HwpDlgFactory, to a per-key
 * IDlgDelegator or to the base class, and HwpControlEngine keeps one XDialogManager in a static
 * field that all its instances share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;

namespace Hwp.Dlg
{
  /// <summary>
  /// Overrides the base framework hooks; most of them dispatch on a string key and fall back to the
  /// base implementation when nothing local matches.
  /// </summary>
  public class HwpDlgOfficeFramework : Hnc.Office.Dlg.OfficeFramework
  {
    /// <summary>
    /// Backing store for ImageMap; it stays null until the first lookup, so the table is built only
    /// when something asks for it.
    /// </summary>
    private Dictionary<String, String> imageMap = null;
    /// <summary>
    /// Maps resource keys to paths relative to the engine's resource directory; GetPathName is its
    /// reader in this class.
    /// </summary>
    private Dictionary<String, String> ImageMap
    {
      get 
      {
        if (imageMap == null)
        {
          // The field is set before InitImageMap runs because InitImageMap adds entries through
          // the field, not through this property; any later access sees a non-null map and skips
          // the rebuild.
          imageMap = new Dictionary<String, String>();
          // Dictionary.Add throws ArgumentException on a duplicate key, so a repeated key in
          // InitImageMap makes this first access fail.
          InitImageMap();
        }
        return imageMap; 
      }
    }

    public HwpDlgOfficeFramework()
    {
    }
    /// <summary>
    /// Fills the table in one pass: ruler marks go under Common\Ruler, bullets under Common\Bullet,
    /// and everything else under Hwp. Lookups use the default case-sensitive string comparer, so
    /// keys must match exactly as entered here.
    /// </summary>
    private void InitImageMap()
    {
      //<Ruler Start>
      imageMap.Add("IDB_RULER_LEFT_TAB"                 , @"Common\Ruler\ruler_left_tab.png");
      imageMap.Add("IDB_RULER_RIGHT_TAB"                , @"Common\Ruler\ruler_right_tab.png");
      imageMap.Add("IDB_RULER_CENTER_TAB"               , @"Common\Ruler\ruler_center_tab.png");
      imageMap.Add("IDB_RULER_DECIMAL_TAB"              , @"Common\Ruler\ruler_decimal_tab.png");
      imageMap.Add("IDB_RULER_BAR_TAB"                  , @"Common\Ruler\ruler_bar_tab.png");
      imageMap.Add("IDB_RULER_INACTIVE_LEFT_TAB"        , @"Common\Ruler\ruler_inactive_left_tab.png");
      imageMap.Add("IDB_RULER_INACTIVE_RIGHT_TAB"       , @"Common\Ruler\ruler_inactive_right_tab.png");
      imageMap.Add("IDB_RULER_INACTIVE_CENTER_TAB"      , @"Common\Ruler\ruler_inactive_center_tab.png");
      imageMap.Add("IDB_RULER_INACTIVE_DECIMAL_TAB"     , @"Common\Ruler\ruler_inactive_decimal_tab.png");
      imageMap.Add("IDB_RULER_INACTIVE_BAR_TAB"         , @"Common\Ruler\ruler_inactive_bar_tab.png");
      imageMap.Add("IDB_RULER_FIRST_LINE_INDENT"        , @"Common\Ruler\ruler_first_line_indent.png");
      imageMap.Add("IDB_RULER_LEFT_INDENT"              , @"Common\Ruler\ruler_left_indent.png");
      imageMap.Add("IDB_RULER_RIGHT_INDENT"             , @"Common\Ruler\ruler_right_indent.png");
      imageMap.Add("IDB_RULER_GUTTER_INDENT"            , @"Common\Ruler\ruler_gutter_indent.png");
      imageMap.Add("IDB_RULER_TOP_MARGIN_INDENT"        , @"Common\Ruler\ruler_top_margin_indent.png");
      imageMap.Add("IDB_RULER_BOTTOM_MARGIN_INDENT"     , @"Common\Ruler\ruler_bottom_margin_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_FIRST_LINE_INDENT", @"Common\Ruler\ruler_inactive_first_line_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_LEFT_INDENT"     , @"Common\Ruler\ruler_inactive_left_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_RIGHT_INDENT"    , @"Common\Ruler\ruler_inactive_right_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_GUTTER_INDENT"   , @"Common\Ruler\ruler_inactive_gutter_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_TOP_MARGIN_INDENT"    , @"Common\Ruler\ruler_inactive_top_margin_indent.png");
      imageMap.Add("IDB_RULER_INACTIVE_BOTTOM_MARGIN_INDENT" , @"Common\Ruler\ruler_inactive_bottom_margin_indent.png");
      imageMap.Add("IDB_RULER_MOVE_COLUMN"              , @"Common\Ruler\ruler_move_column.png");
      // The paragraph start, end and limit markers map to files with a _w suffix, while their keys
      // and the other ruler entries carry no such suffix.
      imageMap.Add("IDB_RULER_PARA_START_INDENT"        , @"Common\Ruler\ruler_para_start_indent_w.png");
      imageMap.Add("IDB_RULER_PARA_END_INDENT"          , @"Common\Ruler\ruler_para_end_indent_w.png");
      imageMap.Add("IDB_RULER_PARA_LIMIT_INDENT"        , @"Common\Ruler\ruler_para_limit_indent_w.png");
      imageMap.Add("IDB_RULER_INACTIVE_PARA_START_INDENT" , @"Common\Ruler\ruler_inactive_para_start_indent_w.png");
      imageMap.Add("IDB_RULER_INACTIVE_PARA_END_INDENT"   , @"Common\Ruler\ruler_inactive_para_end_indent_w.png");
      imageMap.Add("IDB_RULER_RESIZE_CELL"              , @"Common\Ruler\ruler_resize_cell.png");
      imageMap.Add("IDB_RULER_RESIZE_CELL_V"            , @"Common\Ruler\ruler_resize_cell_v.png");
      //<Ruler End>
      imageMap.Add("IDB_PRSNT_PREVIEW0"             , @"Hwp\prsnt0.bmp");
      imageMap.Add("IDB_PRSNT_PREVIEW1"             , @"Hwp\prsnt1.bmp");

      imageMap.Add("IDB_STYLE_TYPE_EX"              , @"Hwp\styletype2.bmp");
      imageMap.Add("IDB_NOTLOAD"                    , @"Hwp\noload.bmp");
      imageMap.Add("IDB_AUTO_SCROLL_ALL"            , @"Hwp\scroll-a.bmp");
      imageMap.Add("IDB_AUTO_SCROLL_HOR"            , @"Hwp\scroll-h.bmp");
      imageMap.Add("IDB_AUTO_SCROLL_VER"            , @"Hwp\scroll-v.bmp");
      imageMap.Add("IDB_DEFAULTBMP"                 , @"Hwp\defaultb.bmp");
      imageMap.Add("IDB_STYLE_TYPE"                 , @"Hwp\styletype.bmp");
      // Each mark group has three numbered variants and a matching set of _VERT keys with their
      // own files; the memo marks below have no _VERT entries.
      imageMap.Add("IDI_MARK_PARA_1"                , @"Hwp\mpara1.ico");
      imageMap.Add("IDI_MARK_PARA_2"                , @"Hwp\mpara2.ico");
      imageMap.Add("IDI_MARK_PARA_3"                , @"Hwp\mpara3.ico");

      imageMap.Add("IDI_MARK_PARA_1_VERT"           , @"Hwp\mpara1v.ico");
      imageMap.Add("IDI_MARK_PARA_2_VERT"           , @"Hwp\mpara2v.ico");
      imageMap.Add("IDI_MARK_PARA_3_VERT"           , @"Hwp\mpara3v.ico");

      imageMap.Add("IDI_MARK_SPACE_1"               , @"Hwp\mspace1.ico");
      imageMap.Add("IDI_MARK_SPACE_2"               , @"Hwp\mspace2.ico");
      imageMap.Add("IDI_MARK_SPACE_3"               , @"Hwp\mspace3.ico");

      imageMap.Add("IDI_MARK_SPACE_1_VERT"          , @"Hwp\msp1v.ico");
      imageMap.Add("IDI_MARK_SPACE_2_VERT"          , @"Hwp\msp2v.ico");
      imageMap.Add("IDI_MARK_SPACE_3_VERT"          , @"Hwp\msp3v.ico");

      imageMap.Add("IDI_MARK_CTRL_1"                , @"Hwp\mctrl1.ico");
      imageMap.Add("IDI_MARK_CTRL_2"                , @"Hwp\mctrl2.ico");
      imageMap.Add("IDI_MARK_CTRL_3"                , @"Hwp\mctrl3.ico");

      imageMap.Add("IDI_MARK_CTRL_1_VERT"           , @"Hwp\mctrl1v.ico");
      imageMap.Add("IDI_MARK_CTRL_2_VERT"           , @"Hwp\mctrl2v.ico");
      imageMap.Add("IDI_MARK_CTRL_3_VERT"           , @"Hwp\mctrl3v.ico");

      imageMap.Add("IDI_MARK_TAB_1"                 , @"Hwp\mtab1.ico");
      imageMap.Add("IDI_MARK_TAB_2"                 , @"Hwp\mtab2.ico");
      imageMap.Add("IDI_MARK_TAB_3"                 , @"Hwp\mtab3.ico");

      imageMap.Add("IDI_MARK_TAB_1_VERT"            , @"Hwp\mtab1v.ico");
      imageMap.Add("IDI_MARK_TAB_2_VERT"            , @"Hwp\mtab2v.ico");
      imageMap.Add("IDI_MARK_TAB_3_VERT"            , @"Hwp\mtab3v.ico");

      imageMap.Add("IDI_MARK_LINE_1"                , @"Hwp\mline1.ico");
      imageMap.Add("IDI_MARK_LINE_2"                , @"Hwp\mline2.ico");
      imageMap.Add("IDI_MARK_LINE_3"                , @"Hwp\mline3.ico");

      imageMap.Add("IDI_MARK_LINE_1_VERT"           , @"Hwp\mline1v.ico");
      imageMap.Add("IDI_MARK_LINE_2_VERT"           , @"Hwp\mline2v.ico");
      imageMap.Add("IDI_MARK_LINE_3_VERT"           , @"Hwp\mline3v.ico");

      imageMap.Add("IDI_MARK_MEMO_1"                , @"Hwp\mmemo1.ico");
      imageMap.Add("IDI_MARK_MEMO_2"                , @"Hwp\mmemo2.ico");
      imageMap.Add("IDI_MARK_MEMO_3"                , @"Hwp\mmemo3.ico"); 

      imageMap.Add("IDI_CUR_CELL"                   , @"Hwp\cur_cell.ico");     
      imageMap.Add("IDI_CUR_CELL_STRICT"            , @"Hwp\cur_cell_strict.ico");

      imageMap.Add("IDI_QUICK_MARK_1"               , @"Hwp\quick_ma1.ico");
      imageMap.Add("IDI_QUICK_MARK_2"               , @"Hwp\quick_ma2.ico");
      imageMap.Add("IDI_QUICK_MARK_3"               , @"Hwp\quick_ma3.ico");

      //Common End---------------------------------------------------------------
      //Main Screen
      imageMap.Add("IDB_VIDEO_PLAY"               , @"Hwp\PlayButton.png");

      imageMap.Add("IDB_PRESENT_NEXTPAGE"         , @"Hwp\present_nextpage.png");
      imageMap.Add("IDB_PRESENT_PREVPAGE"         , @"Hwp\present_prevpage.png");
      imageMap.Add("IDB_PRESENT_FREEDRAW"         , @"Hwp\present_freedraw.png");

      imageMap.Add("IDB_PRESENT_SCROLLMODE"       , @"Hwp\present_scrollmode.png");
      imageMap.Add("IDB_PRESENT_PAGEMODE"         , @"Hwp\present_pagemode.png");
      imageMap.Add("IDB_PRESENT_ZOOMMODE"         , @"Hwp\present_zoommode.png");
      imageMap.Add("IDB_PRESENT_CHANGEDISP"       , @"Hwp\present_dispchange.png");


      imageMap.Add("IDB_PRESENT_PAGEVIEW_FOLD"    , @"Hwp\present_fold_slider.png");
      imageMap.Add("IDB_PRESENT_PAGEVIEW_UNFOLD"  , @"Hwp\present_unfold_slider.png");


      //PRESENT_MEMO_BAR
      imageMap.Add("IDB_PRESENT_PIN_CHECK"        , @"Hwp\present_pin_checked.png");
      imageMap.Add("IDB_PRESENT_PIN_UNCHECK"      , @"Hwp\present_pin_unchecked.png");
      imageMap.Add("IDB_PRESENT_CLOSE_SLIDER"     , @"Hwp\present_close_slider.png");


      imageMap.Add("IDB_HANDLE_CORNER"            , @"Hwp\handle_lefttop.png"); 
      imageMap.Add("IDB_HANDLE_SIDE"              , @"Hwp\handle_width.png");

      imageMap.Add("IDB_BASE_HANDLE_CORNER"       , @"Hwp\handle_base_lefttop.png"); 
      imageMap.Add("IDB_BASE_HANDLE_SIDE"         , @"Hwp\handle_base_width.png");

      imageMap.Add("IDB_ROTATE_HANDLE"            , @"Hwp\handle_rotation_edgeknob.png");
      imageMap.Add("IDB_ROTATE_CENTER"            , @"Hwp\handle_rotation_center.png");

      imageMap.Add("IDB_CONNECT_HANDLE"           , @"Hwp\handle_connectedknob.png"); 
      imageMap.Add("IDB_CONNECTLINE_HANDLE"       , @"Hwp\handle_line.png"); 
      imageMap.Add("IDB_CONNECT_CTRL_HANDLE"      , @"Hwp\handle_adjustknob.png");
      imageMap.Add("IDB_CONNECT_SITE_HANDLE"      , @"Hwp\handle_connectionsiteknob.png"); 
      imageMap.Add("IDB_CONNECT_DOCK_HANDLE"      , @"Hwp\handle_dockconnectionsiteknob.png"); 

      imageMap.Add("IDB_DISABLED_HANDLE"          , @"Hwp\handle_disable.png");
      imageMap.Add("IDR_MAINFRAME"                , @"Hwp\HWPFrame.ico");
      
      imageMap.Add("IDB_CURRENT_CELL_HANDLE"      , @"Hwp\handle_current_cell.png");

      // The bullet images sit in the shared Common\Bullet folder rather than in Hwp, under the
      // same resource directory.
      imageMap.Add("IDB_NONE_BULLET"              , @"Common\Bullet\none_bullet.png");
      imageMap.Add("IDB_EMPTY_BULLET"             , @"Common\Bullet\empty_bullet.png");

      imageMap.Add("IDB_NOIMAGE_LARGE"            , @"Hwp\nonimage_l.png");
      imageMap.Add("IDB_NOIMAGE_SMALL"            , @"Hwp\nonimage_s.png");

      imageMap.Add("IDB_CARET_ENGLISH"            , @"Hwp\caret_english_icon.png");
      imageMap.Add("IDB_CARET_KOREAN"             , @"Hwp\caret_korean_icon.png");

      imageMap.Add("IDB_TEXTBOX_LINKED_NEXT"      , @"Hwp\textbox_connect_01.png");
      imageMap.Add("IDB_TEXTBOX_LINKED_PREV"      , @"Hwp\textbox_connect_02.png");
    }

    /// <summary>
    /// Returns the resource directory immediately followed by the mapped relative path, or an empty
    /// string for an unknown key, so callers test for empty rather than null. No separator is
    /// inserted: for "IDB_NOTLOAD" the result is ResourceDir followed by Hwp\noload.bmp, which is a
    /// valid path only if ResourceDir ends with a separator.
    /// </summary>
    public override String  GetPathName(String key)
    {
      String imageFileName = "";
      String value;

      // Going through the property means the first call here triggers the table build.
      if (ImageMap.TryGetValue(key, out value) == true ) {
        imageFileName = String.Format("{0}{1}", ( Engine ).PathManager.ResourceDir, value) ;
      }
      
      return imageFileName;
    }

    /// <summary>
    /// Looks the key up in the skin dictionary. A SolidColorBrush contributes its Color, any other
    /// stored value is cast to Color, and a missing key yields opaque black (alpha 255, RGB 0, 0,
    /// 0).
    /// </summary>
    public override Color GetColor(String key)
    {
      Color color;

      if (Engine.SkinManager.Dic.Contains(key))
      {
        Object color_obj = Engine.SkinManager.Dic[key];

        if (color_obj is System.Windows.Media.SolidColorBrush)
        {
          color = (color_obj as System.Windows.Media.SolidColorBrush).Color;
        }
        else
        {
          color = (Color)color_obj;
        }
      }
      else
      {
        color = Color.FromArgb(255, 0, 0, 0);
      }


      return color;
    }

    /// <summary>
    /// Only the exact, case-sensitive keys "InsertOleDlg" and "PasteSpecialDlg" are handled here;
    /// marker reaches the base only for the other keys.
    /// </summary>
    public override Boolean ShowModal(string key, ref HncParameterSetModule.HncParameterSet engineSet, IntPtr hParent, IntPtr? marker)
    {
      if (key == "InsertOleDlg")
      {
        return ShowInsertOleDlg(hParent, ref engineSet);
      }
      else if (key == "PasteSpecialDlg")
      {
        return ShowPasteSpecialDlg(hParent, ref engineSet);
      }
      else
      { 
        return base.ShowModal(key, ref engineSet, hParent, marker);
      }
    }
    /// <summary>
    /// Has the same signature as RunEqEditorFunc, so that method can be passed to
    /// Dispatcher.Invoke.
    /// </summary>
    private delegate bool RunEqEditorDelegate(HncOfficeModule.CEqDataSet managedSet, IntPtr hParent);

    private Boolean RunEqEditorFunc(HncOfficeModule.CEqDataSet managedSet, IntPtr hParent)
    {
      // The application mode is read fresh from the engine-site singleton on each run and
      // forwarded to the editor.
      int appliction_mode = HwpEngineWrapper.HwpEngineSiteCli.GetInstance().GetApplicationMode();
      return EqEditor.EqEditor.Run(managedSet, hParent, appliction_mode);
    }

    /// <summary>
    /// Runs the equation editor on the WPF application's dispatcher thread and returns the editor's
    /// result.
    /// </summary>
    public override Boolean RunEqEditor(HncOfficeModule.CEqDataSet managedSet, IntPtr hParent)
    {
      bool result = false;
      if (System.Windows.Application.Current.Dispatcher.CheckAccess() == true)
      {
        // Already on the dispatcher thread, so the editor is called directly.
        result = RunEqEditorFunc(managedSet, hParent);
      }
      else
      {
        RunEqEditorDelegate runEqEditorDelegate = new RunEqEditorDelegate(RunEqEditorFunc);
        // From any other thread, Invoke blocks the caller until the dispatcher runs the delegate
        // at SystemIdle priority, so queued work of higher priority runs first.
        Object obj = System.Windows.Application.Current.Dispatcher.Invoke(runEqEditorDelegate, System.Windows.Threading.DispatcherPriority.SystemIdle, new Object[] { managedSet, hParent });
        // A null or non-Boolean return leaves result at false.
        if (obj != null && obj is Boolean)
        {
          result = (Boolean)obj;
        }
      }
      return result;
    }

    /// <summary>
    /// Shows the OLE insert dialog with the engine's excluded class ids. On OK it checks the chosen
    /// file against the image filter setting before copying the selection into engineSet. Returns
    /// false when the user cancels or the file is blocked, and both return paths dispose the
    /// dialog.
    /// </summary>
    private bool ShowInsertOleDlg(IntPtr hParent, ref HncParameterSetModule.HncParameterSet engineSet)
    {
      HncBaseModule.InsertOLEDlg dlg = new HncBaseModule.InsertOLEDlg(hParent);
      List<Guid> excludeClsIds = new List<Guid>();

      // The excluded class ids come from engine item array 16393; see OnGetExcludeClsids.
      OnGetExcludeClsids(engineSet, excludeClsIds);
      dlg.SetClassIdExclude(excludeClsIds);

      bool result = dlg.ShowDialog();
      if (result == true)
      {
        // 파일 이름에 대해 보안설정에 따른 활성화 여부 확인(HWP 전용)
        if (true != HncOfficeModule.DrawUtil.IsImageFilterEnabled(dlg.SelectedOLEInfo.FilePath))
        {
          // A blocked file shows an error looked up by key and returns false without calling
          // OnOleInfoToParameterSet, so engineSet is left unchanged.
          Engine.Framework.ErrorMessageUsingKey("IDS_TALRETEC_BASE_ERROR_PREVENT_BY_SECURITY", "");
          dlg.Dispose();
          return false;
        }

        // Reached only for an allowed file; the selection is written into engine items 16384 to
        // 16391.
        OnOleInfoToParameterSet(dlg.SelectedOLEInfo, ref engineSet);
      }
      dlg.Dispose();
      return result;
    }

    /// <summary>
    /// Builds the paste-special format list, shows the dialog and, on OK, writes the chosen format
    /// back into engineSet.
    /// </summary>
    private bool ShowPasteSpecialDlg(IntPtr hParent, ref HncParameterSetModule.HncParameterSet engineSet)
    {
      HncBaseModule.PasteSpecialOLEDlg dlg = new HncBaseModule.PasteSpecialOLEDlg(hParent);
      List<HncBaseModule.ClipboardFormat> clipboardFormats = new List<HncBaseModule.ClipboardFormat>();
      
      // The engine formats are read here but handed to the dialog after the embedded-object and
      // link-source entries below.
      OnParameterSetToClipboardFormats(engineSet, clipboardFormats);
      
      // AddFormat 함수 사용법은 bool AddFormat(CFormatId format, DWORD flagTymed, const TCHAR* description, bool resultText = false, bool displayAsIcon = false); 함수에 대한 설명과 같다고 함

      // EmbeddedObject -----------------------------------

      dlg.AddFormat(HncBaseModule.ClipboardFormat.EmbeddedObject, 8u, "%s", true, true);

      // linkObject ---------------------------------------
      dlg.AddFormat(HncBaseModule.ClipboardFormat.LinkSource,     4u, "%s", true, true);

      // other format -------------------------------------
      foreach (HncBaseModule.ClipboardFormat clipboardFormat in clipboardFormats)
      {
        // Engine formats are added with three arguments, so the two trailing flags keep
        // AddFormat's defaults, whereas the two fixed entries pass true for both.
        dlg.AddFormat(clipboardFormat.ClipboardFormatId, clipboardFormat.tymed, clipboardFormat.description);
      }

      // caption ------------------------------------------
      String caption = Engine.StringManager.GetString("IDS_PasteSpecialDlg", false);
      // A null or empty string leaves the dialog's own caption in place.
      if (string.IsNullOrEmpty(caption) == false)
      {
        dlg.SetCaption(caption);
      }

      bool result = dlg.ShowDialog();
      if (result == true)
      {
        // Written only on OK; a cancelled dialog leaves engineSet untouched.
        OnOlePasteInfoToParameterSet(dlg.SelectedOLEInfo, ref engineSet);
      }
      dlg.Dispose();
      return result;
    }

    protected override Hnc.Office.Dlg.ParameterSetDlg OnCreateDlg(String key, HncParameterSetModule.HncParameterSet set)
    {
      Hnc.Office.Dlg.ParameterSetDlg dlg = null;
      String target_key = key;

      if (target_key != null && target_key[0] == '@')
      {
        target_key = target_key.Substring(1);
      }
      else if (((Engine as HwpControlEngine).XDialogManager.GetXControlManager().GetDialogIdTable(key) != null) == true)
      {
        target_key = null;
      }

      if (target_key != null)
      {
        Hnc.Office.Dlg.DlgFactory factory;
        // A new factory is built for each dialog created.
        factory = new HwpDlgFactory(Engine);
        dlg = factory.Create(target_key);
        return dlg;
        // Hwp에서는 생성 실패에 대한 처리가 없어 보임
      }

      return base.OnCreateDlg(key, set);
    }

    /// <summary>
    /// A delegator registered for the key supplies the converter; without one, the base converter
    /// is used.
    /// </summary>
    protected override Hnc.Office.Dlg.IParameterSetConverter OnGetParameterSetConverter(String key)
    {
      IDlgDelegator dlgDelegator = DlgDelegateManager.Instance.GetDlgDelegator(key);
      if (dlgDelegator != null)
      {
        return dlgDelegator.OnParameterSetConverter();
      }
      return base.OnGetParameterSetConverter(key);
    }

    /// <summary>
    /// Does nothing when no delegator is registered; neither this method nor OnUpdateEngineSet
    /// calls the base implementation.
    /// </summary>
    protected override void OnUpdateDlgSet(String key, HncParameterSetModule.HncParameterSet set)
    {
      IDlgDelegator dlgDelegator = DlgDelegateManager.Instance.GetDlgDelegator(key);
      if (dlgDelegator != null)
        dlgDelegator.OnUpdateDlgSet(set);
    }

    protected override void OnUpdateEngineSet(String key, HncParameterSetModule.HncParameterSet set)
    {
      IDlgDelegator dlgDelegator = DlgDelegateManager.Instance.GetDlgDelegator(key);
      if (dlgDelegator != null)
        dlgDelegator.OnUpdateEngineSet(set);
    }

    /// <summary>
    /// Writes the insert-dialog selection into engine items. SelectedType 1 and 2 both store
    /// FilePath in item 16386. Any other type stores the class GUID in item 16385, wrapped in
    /// braces because Guid.ToString() gives the 36-character hyphenated form without them. Item
    /// 16387 gets DrawAspect, and only DrawAspect 4 adds IconPath, IconMM, IconWidth and IconHeight
    /// in items 16388 to 16391.
    /// </summary>
    private void OnOleInfoToParameterSet(HncBaseModule.OLEInfo oleInfo, ref HncParameterSetModule.HncParameterSet set)
    {
      set.SetUInt(16384, 6, oleInfo.SelectedType);

      if (oleInfo.SelectedType == 2)
      {
        set.SetString(16386, oleInfo.FilePath);
      
      }
      else if (oleInfo.SelectedType == 1)
      {
        set.SetString(16386, oleInfo.FilePath);
      }
      else
      {
        String guid = "{" + oleInfo.GUID.ToString() + "}";
        set.SetString(16385, guid);
      }
      
      set.SetInt(16387, 4, oleInfo.DrawAspect);

      if (oleInfo.DrawAspect == 4)
      {
        set.SetString(16388, oleInfo.IconPath);
        set.SetInt(16389, 4, oleInfo.IconMM);
        set.SetInt(16390, 4, oleInfo.IconWidth);
        set.SetInt(16391, 4, oleInfo.IconHeight);
      }
    }

    /// <summary>
    /// Uses the same layout for a paste selection in items 28675 to 28682: type, clipboard format
    /// id and name, aspect and, for DrawAspect 4, the icon fields. The members shared with OLEInfo
    /// are read through a cast to OLEInfo.
    /// </summary>
    private void OnOlePasteInfoToParameterSet(HncBaseModule.OLEPasteInfo oleInfo, ref HncParameterSetModule.HncParameterSet set)
    {
      set.SetUInt(28675, 8, ((HncBaseModule.OLEInfo)oleInfo).SelectedType);
      set.SetUInt(28681, 8, oleInfo.ClipboardFormat);
      set.SetString(28682, oleInfo.FormatName);
      set.SetUInt(28676, 8, ((HncBaseModule.OLEInfo)oleInfo).DrawAspect);

      if (((HncBaseModule.OLEInfo)oleInfo).DrawAspect == 4)
      {
        set.SetString(28677, ((HncBaseModule.OLEInfo)oleInfo).IconPath);
        set.SetInt(28678, 4, ((HncBaseModule.OLEInfo)oleInfo).IconMM);
        set.SetInt(28679, 4, ((HncBaseModule.OLEInfo)oleInfo).IconWidth);
        set.SetInt(28680, 4, ((HncBaseModule.OLEInfo)oleInfo).IconHeight);
      }
    }

    /// <summary>
    /// Appends one Guid for each string in engine item array 16393. new Guid throws FormatException
    /// for a string that is not a valid GUID, so one bad entry stops ShowInsertOleDlg before its
    /// dialog is shown.
    /// </summary>
    private void OnGetExcludeClsids(HncParameterSetModule.HncParameterSet set, List<System.Guid> clsIds)
    {
      HncParameterSetModule.HncParameterArray array = set.GetItemArray(16393);
      for (int index = 0; index < array.GetCount(); ++index)
      {
        String guid = array.GetString(index);
        clsIds.Add(new System.Guid(guid));
      }
    }

    /// <summary>
    /// Combines three parallel engine arrays by index into ClipboardFormat entries: format ids from
    /// 28672, tymed values from 28673 and descriptions from 28674. The count comes from the format
    /// array alone, so the other two arrays must hold at least as many items; for example, 3 format
    /// ids read indexes 0 to 2 from each array.
    /// </summary>
    private void OnParameterSetToClipboardFormats(HncParameterSetModule.HncParameterSet set, List<HncBaseModule.ClipboardFormat> clipboardFormats)
    {
      HncParameterSetModule.HncParameterArray formatArray = set.GetItemArray(28672);
      HncParameterSetModule.HncParameterArray tymedArray = set.GetItemArray(28673);
      HncParameterSetModule.HncParameterArray descriptArray = set.GetItemArray(28674);
      int count = formatArray.GetCount();

      for (int index = 0; index < count; ++index)
      {
        HncBaseModule.ClipboardFormat clipboardFormat = new HncBaseModule.ClipboardFormat();

        clipboardFormat.ClipboardFormatId = (UInt32)formatArray.GetUInt(index);
        clipboardFormat.tymed = (UInt32)tymedArray.GetUInt(index);
        clipboardFormat.description = descriptArray.GetString(index);

        clipboardFormats.Add(clipboardFormat);
      }
    }
    /// <summary>
    /// Lets the key's delegator initialise the dialog when one is registered; the method returns
    /// true whether or not a delegator exists.
    /// </summary>
    protected override bool OnInitDlg(String key, Hnc.Office.Dlg.ParameterSetDlg dlg)
    {
      IDlgDelegator dlgDelegator = DlgDelegateManager.Instance.GetDlgDelegator(key);
      if (dlgDelegator != null)
        dlgDelegator.OnInitDlg(dlg);
      return true;
    }
  }

  /// <summary>
  /// Dialog control engine for Hwp that also exposes the shared XDialogManager used by OnCreateDlg.
  /// </summary>
  public class HwpControlEngine : Hnc.Office.Dlg.OfficeDlgControlEngine
  {
    /// <summary>
    /// Static, so a single manager is shared by every HwpControlEngine instance and lives until
    /// ReleaseXDialogManager runs.
    /// </summary>
    private static XDialogManager s_XDialogManager = null;
    /// <summary>
    /// Only isActiveXMode is forwarded to the base; the other base flags are fixed to false, and
    /// RecentManager is set to an HwpDlgRecentManager.
    /// </summary>
    public HwpControlEngine(HwpDlgOfficeFramework officeFramework, bool isActiveXMode = false) : base(officeFramework, false, false, false, isActiveXMode, false)
    {
      RecentManager = new HwpDlgRecentManager();
    }
    public XDialogManager XDialogManager
    {
      // An instance accessor over the static field, so every engine returns the same manager, or
      // null before one is created.
      get { return s_XDialogManager; }
    }
    /// <summary>
    /// Both Create overloads dispose any existing manager first, so at most one is alive at a time,
    /// and the new manager is bound to the engine passed in.
    /// </summary>
    public static void CreateXDialogManager(HwpControlEngine engine)
    {
      ReleaseXDialogManager();
      s_XDialogManager = new XDialogManager(engine);
    }
    public static void CreateXDialogManager(HwpDialogModule.HwpXControlManager manager,HwpControlEngine engine)
    {
      ReleaseXDialogManager();
      s_XDialogManager = new XDialogManager(manager, engine);
    }
    /// <summary>
    /// Calling this again after a release does nothing, because the field is already null.
    /// </summary>
    public static void ReleaseXDialogManager()
    {
      if (s_XDialogManager != null)
      {
        s_XDialogManager.Dispose();
        s_XDialogManager = null;
      }
    }
  }
}
