using Hnc.Controls;
using System;
using Hnc.Controls.Manager;
using Hnc.Controls.Views;
using Hnc.Controls.Widgets;
using Hword;
using Hword.Util;



namespace Hword.Updater.Review
{
	/// <summary>
	/// 변경내용 검토자 버튼 업데이터
	/// </summary>
	class ReviewersButtonUpdater: HwordUpdater
	{
        protected override void OnUpdate(Widget widget, int flag)
        {
            if (HwordApp.Marker == null)
                return;

            MenuItemBase menu = widget as MenuItemBase;
            if (menu == null)
                return;

            Widget separator = menu.Find("IDC_ReviewersSeparator", true) as Widget;
            // Authors are separated by ';'. An empty list hides the separator and removes a
            // Reviewers item.
            string sSearchString, str = HwordApp.Marker.GetTrackChangeAuthorList(); //저장된 리뷰 사용자 목록

            int length = str.Length;
            if (length > 0)
            {
                //구분선 TRUE
                if (separator != null)
                    separator.Visibility = AttrType.Visibility.visible;

                //저장된 리뷰 사용자가 여러명일때 (구분자는 세미콜론)
                if (str.Contains(";"))
                {
                    string[] strAuthorList = str.Split(new Char[] { ';' });

                    // Stops before the last split entry. Example: "A;B;" splits into "A", "B" and
                    // "", and only A and B are added.
                    for (int i = 0; i < strAuthorList.Length - 1; ++i)
                    {
                        sSearchString = strAuthorList[i];
                        // An empty author name is shown under the unknown-author string, and that
                        // entry is added once.
                        if (0 == sSearchString.Length)
                        {
                            string unknownAuthor = HwordApp.StringManager.GetString("IDS_TRACKANGE_NOICON", false);
                            if (menu.FindByCaption(unknownAuthor) == null) //이미 같은 아이템이 존재하면 add 안함(저장된 목록 중에 중복 항목이 있을 수 있음)
                                menu.Add(unknownAuthor, "Reviewers");
                        }
                        else if (menu.FindByCaption(sSearchString) == null) //이미 같은 아이템이 존재하면 add 안함(저장된 목록 중에 중복 항목이 있을 수 있음)
                        {
                            var newMenu = menu.Add(sSearchString, "Reviewers");
                            
                            // Each author's menu text takes that author's tracked-change colour.
                            var colorInfo = HwordParameterSetUtil.ToColorInfo((UInt32)HwordApp.Marker.GetTrackChangeAuthorColor(sSearchString));
                            newMenu.SetTextColor(colorInfo.ArgbValue);
                        }
                    }
                }
                else //사용자가 한명이거나 동일 커맨드가 동적으로 여러 항목에 뜨면 안됨
                {
                    // A single name is checked with FindIndexById before it is added.
                    int nIndex = menu.FindIndexById(str);
                    var view = menu.GetAt(nIndex);
                    if (view == null) //이미 같은 아이템이 존재하면 add 안함(저장된 목록 중에 중복 항목이 있을 수 있음)
                        menu.Add(str, "Reviewers");
                }
            }
            else
            {
                //구분자 visibility FALSE
                if (separator != null)
                    separator.Visibility = AttrType.Visibility.hidden;

                MenuItemBase itemDel = menu.FindByCommandName("Reviewers");
                if (itemDel != null)
                {
                    // Removes the first item bound to the Reviewers command.
                    int nIndex = menu.FindIndexByCommandName("Reviewers");
                    menu.RemoveAt(nIndex);
                }
            }
        }
    }
}
