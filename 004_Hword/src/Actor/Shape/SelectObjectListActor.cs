/*
 * Handles object list commands from an ObjectTreeView and its items. On Execute it parses a number
 * from the end of the selected item's caption and asks the marker to select that shape. On Update,
 * an ObjectTreeView sender runs action 55681 or 55680 depending on its check state. An
 * ObjectTreeViewItem sender sends its int Tag and a select flag in set 69 under ActionId.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using HncParameterSetModule;
using Hnc.Office.Util;

namespace Hword.Actor.Shape
{
	/// <summary> 
	/// 이름 : ObjectTreeViewType command actor class
	/// 기능 : 개체보기 ObjectTreeView type command actor class
	/// </summary>
	class SelectObjectListActor : HwordFrameActor
	{
		#region 오버라이딩 함수
		/// <summary>
		/// Run 함수...
		/// </summary>
		/// <param name="args">RunEventArgs</param>
		/// <returns></returns>
		protected override bool OnRun(RunEventArgs args)
		{
			HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
			if (frame == null)
			{
				return false;
			}
			
			// 마우스나 키보드를 이용해서 List 선택 --> 선택된 객체를 활성화시켜줌 
			if (args.CommandType == CommandType.Execute)
			{
				Hnc.Controls.Widgets.ObjectTreeView listControl = args.Sender as ObjectTreeView;
				if(listControl == null)
				{
					return false;
				}

				string captionName = listControl.SelectedItem.Caption;

				if (string.IsNullOrEmpty(captionName))
				{
					return false;
				}

				// 첫번째 부분 '객체 #' 제거
				char[] charSeparators = new char[] { ' ' };
				string[] result;
				// A caption such as "Shape 12" splits into two tokens, and the last one, "12",
				// becomes index 12. A caption with no space is rejected.
				result = captionName.Split(charSeparators);

				if (result.Length < 2)
				{
					return false;
				}
				string strName = (string)result.GetValue(result.Length - 1);

				if (strName == null)
				{
					return false;
				}
				
				// int.Parse throws FormatException if the last token is not an integer.
				int index = int.Parse(strName);

                HwordAppModule.HwordMarkerProxy markerProxy = frame.Marker;

				if (markerProxy.SelectShape(index) == false)
				{
					return false;
				}
				
			}
			else if (args.CommandType == CommandType.Update)
			{
				// Only the last segment of the full type name is compared, so any type whose
				// simple name is ObjectTreeView takes this branch.
				string strFullType = args.Sender.GetType().FullName;
				char[] charSeparators = new char[] { '.' };

				string[] strType;
				strType = strFullType.Split(charSeparators);
				string strName = (string)strType.GetValue(strType.Length - 1);

				if (strName == "ObjectTreeView")
				{
					Hnc.Controls.Widgets.ObjectTreeView OTreeView = args.Sender as Hnc.Controls.Widgets.ObjectTreeView;
					if (OTreeView != null)
					{
						if (OTreeView.IsChecked == true)
						{
							frame.ExecuteAction(55681);
						}
						else
						{
							frame.ExecuteAction(55680);
						}

						return true;
					}
				}
				else
				{
					Hnc.Controls.Widgets.ObjectTreeViewItem ObjectView = args.Sender as Hnc.Controls.Widgets.ObjectTreeViewItem;
					if (ObjectView == null)
					{
						return false;
					}

					// The Tag must be a boxed int; any other type makes the cast throw
					// InvalidCastException.
					int id = (int)ObjectView.Tag;

					int selectState;
					// The flag is the opposite of the current check state, so a checked item sends
					// 0 and an unchecked item sends 1.
					if (ObjectView.IsChecked == true)
						selectState = 0; // UnSelect
					else
						selectState = 1; // Select

					HncParameterSet parameterSet = new HncParameterSet(69);
					parameterSet.SetInt(513, 5, id);
					parameterSet.SetInt(516, 5, selectState);

					frame.ExecuteSetAction(ActionId, parameterSet);
					parameterSet.Dispose();
					parameterSet = null;
				}
			}

			return true;
		}
		#endregion

	}
}
