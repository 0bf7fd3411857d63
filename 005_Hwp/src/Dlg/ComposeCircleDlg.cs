/*
 * Lets the user pick an enclosure style for composed characters and whether the text sits inside
 * the shape, and keeps both choices in the dialog's parameter set. OnInitDialog reads the starting
 * values from the set, or from static fields remembered at the last OK, checks the matching
 * controls, and writes the values straight back. Every style click or checkbox change rewrites the
 * set through UpdateData, and OnOK also stores the choices statically for the next dialog.
 * InitComposeTypeCtrl must run before InitEtcCtrl, which subscribes through ComposeButtonMap, and
 * UpdateData needs the checkbox found by InitInsideShapeCtrl.
 */
using System;
using System.Collections.Generic;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using HncParameterSetModule;

namespace Hwp.Dlg
{
	internal sealed class ComposeCircleDlg : ParameterSetDlg
	{
		public ComposeCircleDlg(Hnc.Controls.Engine engine)
			: base(engine, "hwp_change_compose_chars_dlg.xml")
		{
		}

		protected override void OnInitDialog()
		{
			base.OnInitDialog();

			InitInsideShapeCtrl();
			InitComposeTypeCtrl();
			InitEtcCtrl();

			UpdateData();
			OkButton.Focus();
		}

		private Hnc.Controls.Widgets.Check EncloseInsideShape;
		private void InitInsideShapeCtrl()
		{
			EncloseInsideShape = Find("IDC_EncloseInsideShape", true) as Check;

			// When IDC_FLAG is present, any nonzero value checks the box. Otherwise the box takes
			// the state remembered at the last OK.
			if (Set.ItemExist((int)CharCompose.IDC_FLAG))
			{
				if (Set.GetUInt((int)CharCompose.IDC_FLAG) != 0)
				{
					EncloseInsideShape.IsChecked = true;
				}
				else
				{
					EncloseInsideShape.IsChecked = false;
				}
			}
			else
			{
				EncloseInsideShape.IsChecked = OldCharCompose;
			}

			InsideComposeText = (bool)EncloseInsideShape.IsChecked;
			EncloseInsideShape.Commanding += UpdateData_Commanding;
		}

		/// <summary>
		/// These are static, so they carry the last confirmed choices across dialog instances. Only
		/// OnOK updates them, so a cancelled dialog leaves them unchanged.
		/// </summary>
		private static int OldEncloseType = 1;
		private static bool OldCharCompose = false;

		private Button OkButton;
		/// <summary>
		/// Maps each style button to its EnclosedCharType value. Clicks look up the sender here to
		/// find the chosen type.
		/// </summary>
		private IDictionary<Button, int> ComposeButtonMap;
		private int EncloseType;
		private bool InsideComposeText;
		private void InitComposeTypeCtrl()
		{
			ComposeButtonMap = new Dictionary<Button, int>();
			ComposeButtonMap.Add(Find("IDC_COMP_CHAR", true) as Button, (int)EnclosedCharType.ANYCHAR);
			ComposeButtonMap.Add(Find("IDC_COMP_CIRCLE", true) as Button, (int)EnclosedCharType.CIRCLE);
			ComposeButtonMap.Add(Find("IDC_COMP_CIRCLE_F", true) as Button, (int)EnclosedCharType.CIRCLE_EDGE);
			ComposeButtonMap.Add(Find("IDC_COMP_SQUARE", true) as Button, (int)EnclosedCharType.SQUARE);
			ComposeButtonMap.Add(Find("IDC_COMP_SQUARE_F", true) as Button, (int)EnclosedCharType.SQUARE_EDGE);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA1", true) as Button, (int)EnclosedCharType.EXTRA1);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA2", true) as Button, (int)EnclosedCharType.EXTRA2);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA3", true) as Button, (int)EnclosedCharType.EXTRA3);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA4", true) as Button, (int)EnclosedCharType.EXTRA4);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA5", true) as Button, (int)EnclosedCharType.EXTRA5);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA6", true) as Button, (int)EnclosedCharType.EXTRA6);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA7", true) as Button, (int)EnclosedCharType.EXTRA7);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA8", true) as Button, (int)EnclosedCharType.EXTRA8);
			ComposeButtonMap.Add(Find("IDC_COMP_EXTRA9", true) as Button, (int)EnclosedCharType.EXTRA9);

			// With no IDC_DATA in the set and no earlier OK, EncloseType starts at 1, the static
			// default.
			EncloseType = Set.ItemExist((int)CharCompose.IDC_DATA) ? Set.GetInt((int)CharCompose.IDC_DATA) : OldEncloseType;

			// Only the first button whose value matches is checked. If no button matches, none
			// starts checked.
			foreach (var x in ComposeButtonMap)
			{
				if (x.Value == EncloseType)
				{
					Button compose_type = x.Key;
					compose_type.IsChecked = true;
					break;
				}
			}
		}

		private void InitEtcCtrl()
		{
			OkButton = Find("IDC_Ok", true) as Button;

			foreach (var x in ComposeButtonMap)
			{
				Button compose_button = x.Key;
				compose_button.Commanding += composeTypeButton_Commanding;
			}
		}

		void composeTypeButton_Commanding(object sender, EventArgs e)
		{
			Button compose_button = sender as Button;

			// If the sender is not a mapped button, TryGetValue sets EncloseType to 0 through its
			// out parameter.
			ComposeButtonMap.TryGetValue(compose_button, out EncloseType);

			UpdateData();
		}

		void UpdateData_Commanding(object sender, EventArgs e)
		{
			UpdateData();
		}

		void UpdateData()
		{
			// A null checkbox state is written as 0, the same as unchecked.
			Set.SetInt((int)CharCompose.IDC_DATA, 5, EncloseType);
			Set.SetInt((int)CharCompose.IDC_FLAG, 5, EncloseInsideShape.IsChecked == true ? 1 : 0);
		}

		protected override void OnOK()
		{
			UpdateData();

			// The choices are remembered only here, after the set has been refreshed.
			OldEncloseType = EncloseType;
			OldCharCompose = EncloseInsideShape.IsChecked == true;

			base.OnOK();
		}
	}
}
