/*
 * Runs a bookmark dialog that lists bookmark names from HwordApp.Marker, keeps a name edit box in
 * step with the selected entry, checks typed names character by character, and passes Add, Delete
 * and Goto requests to outside subscribers through events. OnInitDialog calls InitComponent to
 * wire and bind the controls, then UpdateButtonEnable to set the buttons from the resulting
 * selection and text. Sort order and the hidden-bookmark flag are static, so every dialog instance
 * shares them and they persist between openings. Add closes the dialog after raising its event,
 * while Delete and Goto leave it open.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using Hnc.Controls;
using Hnc.Controls.Native;
using Hnc.Controls.Widgets;
using Hnc.Office.Dlg;

using HwordAppModule;

namespace Hword.Dlg
{
  /// <summary>
  /// 书签插入管理插入对话框类
  /// </summary>
  public class BookmarkDlg : ParameterSetDlg
  {
    #region Members

    /// <summary>
    /// Shared by all instances and used as the starting state of the two sort radios. It must hold
    /// a value whenever the list is rebuilt, because .Value is read when names are fetched.
    /// </summary>
    public static bool? IS_SORT_BY_NAME = true;
    /// <summary>
    /// InitComponent overwrites this from engine property 108u on every opening, so the initial
    /// false only lasts until the first dialog is shown.
    /// </summary>
    public static bool? IS_HIDDEN_BOOKMARK = false;
    /// <summary>
    /// Backing delegates for the public events below. UnregisterEvent drops every subscriber when
    /// the dialog is disposed.
    /// </summary>
    private RoutedEventHandler OnAddEvent;
    private RoutedEventHandler OnDeleteEvent;
    private RoutedEventHandler OnGotoEvent;
    // 实际插入的书签的名称
    Edit mBookmarkNameEdit;
    // 书签名列表
    List mBookmarkNameList;
    // 已经有的书签名称的数组
    private string[] mBookmarkNames;
    private bool disposed;

    #endregion

    // ~ Public.
    #region Constructions and Destructor

    // 构造对话框
    public BookmarkDlg(Engine engine)
      : base(engine, "hword_bookmark_dlg.xml")
    {
    }

    /// <summary>
    /// The disposed flag makes repeat calls return early. Subscribers are released only on an
    /// explicit dispose (disposing true), and the base class is disposed once.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposed)
      {
        return;
      }

      if (disposing)
      {
        UnregisterEvent();
      }

      base.Dispose(disposing);
      disposed = true;
    }

    #endregion

    #region Operations

    public string[] BookmarkNames
    {
      set { this.mBookmarkNames = value; }
    }

    public List BookmarkNameList
    {
      get { return mBookmarkNameList; }
    }

    /// <summary>
    /// Returns the caption of the highlighted list item. It returns null when the list was never
    /// found or nothing is selected (index -1).
    /// </summary>
    public string SelectedBookmarkName
    {
      get
      {
        if (mBookmarkNameList != null)
        {
          int selectedIndex = mBookmarkNameList.SelectedIndex;
          if (selectedIndex != -1)
          {
            return mBookmarkNameList.ItemsSource.GetAt(selectedIndex).Caption;
          }
        }
        return null;
      }
    }

    public Edit BookmarkNameEdit
    {
      get { return this.mBookmarkNameEdit; }
    }

    public event RoutedEventHandler OnAdd
    {
      add { OnAddEvent += value; }
      remove { OnAddEvent -= value; }
    }

    public event RoutedEventHandler OnDelete
    {
      add { OnDeleteEvent += value; }
      remove { OnDeleteEvent -= value; }
    }

    public event RoutedEventHandler OnGoto
    {
      add { OnGotoEvent += value; }
      remove { OnGotoEvent -= value; }
    }

    // Unregists events.
    private void UnregisterEvent()
    {
      OnAddEvent = null;
      OnDeleteEvent = null;
      OnGotoEvent = null;
    }

    /// <summary>
    /// The order matters: UpdateButtonEnable reads the selection and edit text that InitComponent
    /// has just set up.
    /// </summary>
    protected override void OnInitDialog()
    {
      base.OnInitDialog();

      // Initialize the controls.
      InitComponent();

      UpdateButtonEnable();
    }

    // 初始化对话框上的各个组件
    private void InitComponent()
    {
      // 排序方法：按名称
      Radio radio = Find("IDC_RADIO_Name", true) as Radio;
      if (radio != null)
      {
        radio.IsChecked = IS_SORT_BY_NAME;
        radio.Commanding += SortByName_Commanding;
      }

      // 排序方法：按位置
      radio = Find("IDC_RADIO_Location", true) as Radio;
      if (radio != null)
      {
        // The Location radio always shows the opposite of IS_SORT_BY_NAME. A null flag stays null,
        // leaving both radios unset.
        radio.IsChecked = !IS_SORT_BY_NAME;
        radio.Commanding += SortByPosition_Commanding;
      }

      // 隐藏书签：获取是否显示隐藏书签
      int ppropVal = 0;
      // A value of exactly 1 turns hidden bookmarks on, and any other value turns them off.
      HwordApp.Instance.EngineSiteProxy.GetProperty(108u, ref ppropVal);
      if (ppropVal == 1)
      {
        IS_HIDDEN_BOOKMARK = true;
      }
      else
      {
        IS_HIDDEN_BOOKMARK = false;
      }

      Check check = Find("IDC_CHECK_HiddenBookMark", true) as Check;
      if (check != null)
      {
        check.IsChecked = IS_HIDDEN_BOOKMARK;
        check.Commanding += HiddenBookmark_Commanding;
      }

      // 插入按钮
      DialogButton addButton = Find("IDC_Add", false) as DialogButton;
      if (addButton != null)
      {
        addButton.Commanding += ExecuteOnAdd;
        Binder.BindCheck(addButton, Set, (int)ItemId.IDC_Add, false);
      }

      // 删除按钮
      DialogButton deleteButton = Find("IDC_DeleteBookMark", false) as DialogButton;
      if (deleteButton != null)
      {
        deleteButton.Commanding += ExecuteOnDelete;
        Binder.BindCheck(deleteButton, Set, (int)ItemId.IDC_DeleteBookMark, false);
      }

      // 定位按钮
      DialogButton gotoButton = Find("IDC_Goto", false) as DialogButton;
      if (gotoButton != null)
      {
        gotoButton.Commanding += ExecuteOnGoTo;
        Binder.BindCheck(gotoButton, Set, (int)ItemId.IDC_Goto, false);
      }

      // 书签名列表
      List nameList = Find("IDC_LIST_BookmarkList", true) as List;
      if (nameList != null)
      {
        // The list is filled once here, and the first entry is selected, so Delete and Goto start
        // enabled whenever a bookmark exists.
        string[] names = HwordApp.Marker.GetBookmarkNames(IS_SORT_BY_NAME.Value, IS_HIDDEN_BOOKMARK.Value);
        if (names != null)
        {
          foreach (string name in names)
          {
            nameList.AddItem(new Hnc.Controls.Data(name, null, null));
          }

          if (nameList.ItemsCount > 0)
          {
            nameList.SelectedIndex = 0;
          }
        }

        // The list is kept even when no names came back, so SelectedBookmarkName and
        // BookmarkNameList still work on an empty list.
        mBookmarkNameList = nameList;
        nameList.Commanding += OnSelectBookmark_Commanding;
      }

      // 书签名输入
      Edit nameEdit = Find("IDC_EDIT_BookMarkName", true) as Edit;
      if (nameEdit != null)
      {
        if (mBookmarkNameList != null)
        {
          Hnc.Controls.Data data = mBookmarkNameList.SelectedItem;
          if (data != null)
          {
            // Pre-fills the edit with the selected name (the first bookmark), so Add is usable
            // straight away.
            nameEdit.Text = data.Caption;
          }
        }

        mBookmarkNameEdit = nameEdit;
        nameEdit.TextChanged += OnEditBookname_TextChanged;
        Binder.BindEdit(nameEdit, Set, (int)ItemId.IDC_EDIT_BookMarkName, false);
      }
    }

    // 更新插入/定位/删除按钮启用状态
    private void UpdateButtonEnable()
    {
      // Add is enabled only when the edit holds text, and Delete and Goto only when a list item is
      // selected (index above -1).
      DialogButton addButton = Find("IDC_Add", false) as DialogButton;
      addButton.IsEnabled = true;

      Edit nameEdit = Find("IDC_EDIT_BookMarkName", true) as Edit;
      if (nameEdit != null)
      {
        string name = nameEdit.Text;
        if (string.IsNullOrEmpty(name))
        {
          if (addButton != null)
          {
            addButton.IsEnabled = false;
          }
        }
      }

      DialogButton deleteButton = Find("IDC_DeleteBookMark", false) as DialogButton;
      deleteButton.IsEnabled = true;

      DialogButton gotoButton = Find("IDC_Goto", false) as DialogButton;
      gotoButton.IsEnabled = true;

      List nameList = Find("IDC_LIST_BookmarkList", true) as List;
      if (nameList != null)
      {
        bool canUse = nameList.SelectedIndex > -1;
        if (deleteButton != null)
        {
          deleteButton.IsEnabled = canUse;
        }

        if (gotoButton != null)
        {
          gotoButton.IsEnabled = canUse;
        }
      }
    }

    // 更新书签名称
    private void UpdateBookmarkName()
    {
      List nameList = Find("IDC_LIST_BookmarkList", true) as List;
      Edit nameEdit = Find("IDC_EDIT_BookMarkName", true) as Edit;
      if (nameList != null)
      {
        // Copies the name only when something is selected. SelectAll lets the user's next
        // keystroke replace the copied name.
        int selected = nameList.SelectedIndex;
        if (selected >= 0 && nameEdit != null)
        {
          Hnc.Controls.Data data = nameList.GetItemAt(selected);
          nameEdit.Text = data.Caption;
          nameEdit.SelectAll();
        }
      }
    }

    // 更新书签列表
    private void UpdateBookmarkList()
    {
      List nameList = Find("IDC_LIST_BookmarkList", true) as List;
      if (nameList != null)
      {
        string[] names = HwordApp.Marker.GetBookmarkNames(IS_SORT_BY_NAME.Value, IS_HIDDEN_BOOKMARK.Value);
        if (names != null)
        {
          // The list is cleared only when a fresh array arrives, so a null result keeps the old
          // entries. UpdateBookmarkName then mirrors whatever is selected after the refill.
          nameList.RemoveAll();
          foreach (string name in names)
          {
            nameList.AddItem(new Hnc.Controls.Data(name, null, null));
          }
        }
      }

      UpdateBookmarkName();
    }

    // SelectionChanged事件响应函数
    private void OnSelectBookmark_Commanding(object sender, EventArgs e)
    {
      // The edit is refreshed first; its TextChanged handler then re-checks Add before the button
      // states are recomputed.
      UpdateBookmarkName();
      UpdateButtonEnable();
    }

    // Edit TextChange响应事件
    private void OnEditBookname_TextChanged(object sender, TextChangedEventArgs e)
    {
      DialogButton addButton = Find("IDC_Add", false) as DialogButton;
      Edit editCtrl = sender as Edit;
      if (addButton == null || editCtrl == null)
      {
        return;
      }

      // 校验逻辑
      string name = editCtrl.Text;
      // Checks every character and stops at the first bad one. For example, "a1" passes ('1' is
      // not first), "1a" fails (leading digit), and "my mark" fails (space, code 32). Characters
      // above 126 are never rejected.
      int strLength = name.Length;
      if (strLength > 0)
      {
        bool isIncorrect = false;
        for (int index = 0; index < strLength; index++)
        {
          isIncorrect = InCorrectChar(name[index], index == 0);
          if (isIncorrect)
          {
            addButton.IsEnabled = false;
            return;
          }
        }
      }

      // Reached only when no character was rejected, so Add now depends solely on whether the text
      // is empty.
      addButton.IsEnabled = string.IsNullOrEmpty(editCtrl.Text) ? false : true;
    }

    // 插入响应绑定函数
    private void ExecuteOnAdd(object sender, EventArgs e)
    {
      // The event is raised with the dialog as sender and null args. Subscribers read
      // SelectedBookmarkName or BookmarkNameEdit to learn the name.
      if (OnAddEvent != null)
      {
        OnAddEvent(this, null);
      }

      // The dialog closes after Add, whether or not anyone subscribed.
      Close();
    }

    // 删除响应绑定函数
    private void ExecuteOnDelete(object sender, EventArgs e)
    {
      if (OnDeleteEvent != null)
      {
        OnDeleteEvent(this, null);
      }

      // The list is not reloaded here. Subscribers can reach it through BookmarkNameList, and
      // button states and focus are refreshed afterwards.
      UpdateButtonEnable();
      SetDefaultFocus();
    }

    // 定位响应绑定函数
    private void ExecuteOnGoTo(object sender, EventArgs e)
    {
      // Goto leaves the dialog open, so the user can jump between several bookmarks.
      if (OnGotoEvent != null)
      {
        OnGotoEvent(this, null);
      }
    }

    // 按名称排序
    private void SortByName_Commanding(object sender, EventArgs e)
    {
      Radio radio = sender as Radio;
      // Each radio writes the shared flag from its own checked state, then the list is refetched
      // in the new order.
      IS_SORT_BY_NAME = radio.IsChecked;
      UpdateBookmarkList();
    }

    // 按位置排序
    private void SortByPosition_Commanding(object sender, EventArgs e)
    {
      bool? isChecked = (sender as Radio).IsChecked;
      IS_SORT_BY_NAME = !isChecked;
      UpdateBookmarkList();
    }

    // 是否显示隐藏书签
    private void HiddenBookmark_Commanding(object sender, EventArgs e)
    {
      Check check = sender as Check;
      IS_HIDDEN_BOOKMARK = check.IsChecked;
      // Stores the choice back as 1 or 0, the same encoding InitComponent reads, so the next
      // dialog opens with this setting.
      HwordApp.Instance.EngineSiteProxy.SetProperty(108u, IS_HIDDEN_BOOKMARK == true ? 1 : 0);
      UpdateBookmarkList();

      Edit name = Find("IDC_EDIT_BookMarkName", true) as Edit;
      if (name != null && name.Text.Length > 0)
      {
        name.SelectAll();
      }
    }

    // 校验逻辑
    private bool InCorrectChar(int asciiCode, bool isFirstChar)
    {
      // Rejects ASCII punctuation and space: 32–47 (space to '/'), 58–64 (':' to '@'), 91–94 ('['
      // to '^'), 96 ('`') and 123–126 ('{' to '~'). Letters pass, and so do digits and '_' unless
      // they come first.
      if ((asciiCode >= 32 && asciiCode <= 47) ||
        (asciiCode >= 58 && asciiCode <= 64) ||
        (asciiCode >= 91 && asciiCode <= 94) ||
        (asciiCode >= 123 && asciiCode <= 126) ||
        (asciiCode == 96))
      {
        return true;
      }

      if (isFirstChar)
      {
        if ((asciiCode >= 48 && asciiCode <= 57) ||
          (asciiCode == 95))
        {
          return true;
        }
      }

      return false;
    }

    #endregion

    // ~ enum.

    // ~ 控件Id枚举类型
    public enum ItemId
    {
      /// <summary>
      /// These numbers are passed to Binder as item ids for the Add, Delete, Goto buttons and the
      /// name edit.
      /// </summary>
      None = -1,
      IDC_EDIT_BookMarkName = 0,
      IDC_LIST_BookmarkList,
      IDC_RADIO_Name,
      IDC_RADIO_Location,
      IDC_CHECK_HiddenBookMark,
      IDC_DeleteBookMark,
      IDC_Goto,
      IDC_Add,
    }

    // ~ 会话参数Id枚举类型
    public enum SetId
    {
      Main = 0,
    }
  }
}
