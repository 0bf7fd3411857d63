/*
 * Edits the track-changes display options kept in the inherited parameter set `Set`, using a
 * layout file named in the constructor. `OnInitDialog` runs the base setup and then
 * `InitComponent`, which finds each control by name. Plain combos, checks and the spin are bound
 * through `Binder`. The seven color groups are wired through `InitColorInfo`, and each group has
 * four fields: a kind combo, a color button, a picker and a remembered previous color. The
 * handlers map a sender back to its group by comparing references against those fields, so the
 * fields must be assigned before the handlers can run. The handlers then write the chosen kind and
 * color into `Set` under the `ItemId` keys.
 */
namespace Hword.Dlg
{
	using System;

	/// <summary>
	/// Every control field stays null until `InitComponent` runs, so the handlers and lookup
	/// helpers depend on the dialog having been initialised first.
	/// </summary>
	public class TrackingChangesOptionDlg : Hnc.Office.Dlg.ParameterSetDlg
	{
		// マクロでは、相対指定する可能性があるので、コンテキストと依存しない
		public enum SetId
		{
			/// <summary>
			/// `Main` is the only set id here, and every `ItemId` below is a key within that one
			/// set.
			/// </summary>
			Main = 0
		}

		// マクロでは、相対指定する可能性があるので、コンテキストと依存しない
		public enum ItemId
		{
			/// <summary>
			/// Starting at -1 gives `IDC_COMBO_Insertion` the value 0, and each later member counts
			/// up by one. For example, `IDC_BUTTON_InsertionColor` is 2, `IDC_COMBO_Format` is 25
			/// and `IDC_CHECK_DisplayConnectedLineWithText` is 32. These numbers are the keys used
			/// with `Set`, so inserting or reordering a member moves the key of every member after
			/// it.
			/// </summary>
			None = -1,
			IDC_COMBO_Insertion,
			IDC_COMBO_InsertionColorList,
			IDC_BUTTON_InsertionColor,
			IDC_COLORPICKER_InsertionColor,
			IDC_COMBO_Delete,
			IDC_COMBO_DeleteColorList,
			IDC_BUTTON_DeleteColor,
			IDC_COLORPICKER_DeleteColor,
			IDC_COMBO_MemoList,
			IDC_BUTTON_MemoColor,
			IDC_COLORPICKER_MemoColor,
			IDC_COMBO_ChangedLine,
			IDC_COMBO_ChangedLineColorList,
			IDC_BUTTON_ChangedLineColor,
			IDC_COLORPICKER_ChangedLineColor,
			IDC_LABEL_ChangedLine,
			IDC_COMBO_InsertedCellsList,
			IDC_BUTTON_InsertedCellsColor,
			IDC_COLORPICKER_InsertedCellsColor,
			IDC_MergedCellColor,
			IDC_COMBO_DeletedCellsList,
			IDC_BUTTON_DeletedCellsColor,
			IDC_COLORPICKER_DeletedCellsColor,
			IDC_SplitedCellColor,
			IDC_CHECK_TrackFormatting,
			IDC_COMBO_Format,
			IDC_COMBO_FormatList,
			IDC_BUTTON_FormatColor,
			IDC_COLORPICKER_FormatColor,
			IDC_COMBO_UseBalloons,
			IDC_SPIN_PreferredWidth,
			IDC_COMBO_Margin,
			IDC_CHECK_DisplayConnectedLineWithText
		}

		/// <summary>
		/// Each color group has four fields: a kind combo, a color button, a picker, and a `Prev`
		/// color. The `Prev` color holds the last button color seen before the combo switched to a
		/// no-color kind, so a later switch back can restore it.
		/// </summary>
		private Hnc.Controls.Widgets.Combo mInsertColorCombo;
		private Hnc.Controls.Widgets.ColorButton mInsertColorButton;
		private Hnc.Controls.Widgets.ColorPicker mInsertColorPicker;
		/// <summary>
		/// This stays null until `ColorCombo_Commanding` stores a color through
		/// `InformPreviousColorInfo`. The other six `Prev` fields follow the same rule.
		/// </summary>
		private Hnc.Controls.Widgets.ColorInfo mPrevInsertColor;
		private Hnc.Controls.Widgets.Combo mDeleteColorCombo;
		private Hnc.Controls.Widgets.ColorButton mDeleteColorButton;
		private Hnc.Controls.Widgets.ColorPicker mDeleteColorPicker;
		private Hnc.Controls.Widgets.ColorInfo mPrevDeleteColor;
		private Hnc.Controls.Widgets.Combo mMemoColorCombo;
		private Hnc.Controls.Widgets.ColorButton mMemoColorButton;
		private Hnc.Controls.Widgets.ColorPicker mMemoColorPicker;
		private Hnc.Controls.Widgets.ColorInfo mPrevMemoColor;
		private Hnc.Controls.Widgets.Combo mChangedLineColorCombo;
		private Hnc.Controls.Widgets.ColorButton mChangedLineColorButton;
		private Hnc.Controls.Widgets.ColorPicker mChangedLineColorPicker;
		private Hnc.Controls.Widgets.Label mChangedLineLabel;
		private Hnc.Controls.Widgets.ColorInfo mPrevChangedLineColor;
		private Hnc.Controls.Widgets.Combo mInsertedCellColorCombo;
		private Hnc.Controls.Widgets.ColorButton mInsertedCellColorButton;
		private Hnc.Controls.Widgets.ColorPicker mInsertedCellColorPicker;
		private Hnc.Controls.Widgets.ColorInfo mPrevInsertedCellColor;
		private Hnc.Controls.Widgets.Combo mDeletedCellColorCombo;
		private Hnc.Controls.Widgets.ColorButton mDeletedCellColorButton;
		private Hnc.Controls.Widgets.ColorPicker mDeletedCellColorPicker;
		private Hnc.Controls.Widgets.ColorInfo mPrevDeletedCellColor;
		private Hnc.Controls.Widgets.Combo mFormatColorCombo;
		private Hnc.Controls.Widgets.ColorButton mFormatColorButton;
		private Hnc.Controls.Widgets.ColorPicker mFormatColorPicker;
		private Hnc.Controls.Widgets.ColorInfo mPrevFormatColor;

		/// <summary>
		/// Only the layout file name is passed here; no controls are looked up until `OnInitDialog`
		/// runs.
		/// </summary>
		public TrackingChangesOptionDlg(Hnc.Controls.Engine engine)
			: base(engine, "hword_change_tracking_option_dlg.xml")
		{
		}

		/// <summary>
		/// The base initialisation runs first, and only then are the controls found and the event
		/// handlers attached in `InitComponent`.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
		
			// 追加情報を初期化する。
			this.InitComponent();
		}

		/// <summary>
		/// Every `Find` result is cast with `as`, so a control that is missing or of another type
		/// gives null and its binding is skipped rather than throwing. For a color group, the
		/// fields keep whatever was found even when `InitColorInfo` skips the group.
		/// </summary>
		private void InitComponent()
		{
			// コンボボックスを変更管理にバインドする
			Hnc.Controls.Widgets.Combo insertionCombo = this.Find("IDC_COMBO_Insertion", true) as Hnc.Controls.Widgets.Combo;

			// The insertion style combo is bound only when it is found. Its selection is read and
			// written through `Binder` under its own item id.
			if (insertionCombo != null)
			{
				// 挿入（挿入されたテキスト・挿入された表）
				Hnc.Office.Dlg.Binder.BindSelect(insertionCombo, this.Set, (int)ItemId.IDC_COMBO_Insertion, 5);
			}

			// 挿入にて、使用する色の設定
			this.mInsertColorCombo = this.Find("IDC_COMBO_InsertionColorList", true) as Hnc.Controls.Widgets.Combo;
			this.mInsertColorButton = this.Find("IDC_BUTTON_InsertionColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mInsertColorPicker = this.Find("IDC_COLORPICKER_InsertionColor", true) as Hnc.Controls.Widgets.ColorPicker;
			// Both keys are passed because the combo stores a color kind under one key, while the
			// button and picker color is stored under the other.
			this.InitColorInfo(this.mInsertColorCombo, this.mInsertColorButton, this.mInsertColorPicker, (int)ItemId.IDC_COMBO_InsertionColorList, (int)ItemId.IDC_BUTTON_InsertionColor);

			// 削除
			Hnc.Controls.Widgets.Combo deleteCombo = this.Find("IDC_COMBO_Delete", true) as Hnc.Controls.Widgets.Combo;

			if (deleteCombo != null)
			{
				// 削除（削除されたテキスト・削除された表）
				Hnc.Office.Dlg.Binder.BindSelect(deleteCombo, this.Set, (int)ItemId.IDC_COMBO_Delete, 5);
			}

			// 削除にて、使用する色の設定
			this.mDeleteColorCombo = this.Find("IDC_COMBO_DeleteColorList", true) as Hnc.Controls.Widgets.Combo;
			this.mDeleteColorButton = this.Find("IDC_BUTTON_DeleteColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mDeleteColorPicker = this.Find("IDC_COLORPICKER_DeleteColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mDeleteColorCombo, this.mDeleteColorButton, this.mDeleteColorPicker, (int)ItemId.IDC_COMBO_DeleteColorList, (int)ItemId.IDC_BUTTON_DeleteColor);

			// メモにて、使用する色の設定
			this.mMemoColorCombo = this.Find("IDC_COMBO_MemoList", true) as Hnc.Controls.Widgets.Combo;
			this.mMemoColorButton = this.Find("IDC_BUTTON_MemoColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mMemoColorPicker = this.Find("IDC_COLORPICKER_MemoColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mMemoColorCombo, this.mMemoColorButton, this.mMemoColorPicker, (int)ItemId.IDC_COMBO_MemoList, (int)ItemId.IDC_BUTTON_MemoColor);
			
			// 変更行
			Hnc.Controls.Widgets.Combo changedLineCombo = this.Find("IDC_COMBO_ChangedLine", true) as Hnc.Controls.Widgets.Combo;
			// The label shows a preview image of the changed-line mark. If it is missing, the
			// combo is still bound but no image handler is attached.
			this.mChangedLineLabel = this.Find("IDC_LABEL_ChangedLine", true) as Hnc.Controls.Widgets.Label;
			if (changedLineCombo != null)
			{
				if (this.mChangedLineLabel != null)
				{
					// The handler is attached and the image is drawn from the stored index before
					// `BindSelect`, so the preview matches the stored value when the dialog opens.
					// For example, a stored 2 shows the right-line image.
					changedLineCombo.Commanding += new EventHandler(this.ChangeLineCombo_Commanding);
					int changeLineIndex = this.Set.GetInt((int)ItemId.IDC_COMBO_ChangedLine);
					this.UpdateChangedLineImage(changeLineIndex);
				}

				// 変更行
				Hnc.Office.Dlg.Binder.BindSelect(changedLineCombo, this.Set, (int)ItemId.IDC_COMBO_ChangedLine, 5);
			}

			// 変更行にて、使用する色の設定
			this.mChangedLineColorCombo = this.Find("IDC_COMBO_ChangedLineColorList", true) as Hnc.Controls.Widgets.Combo;
			this.mChangedLineColorButton = this.Find("IDC_BUTTON_ChangedLineColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mChangedLineColorPicker = this.Find("IDC_COLORPICKER_ChangedLineColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mChangedLineColorCombo, this.mChangedLineColorButton, this.mChangedLineColorPicker, (int)ItemId.IDC_COMBO_ChangedLineColorList, (int)ItemId.IDC_BUTTON_ChangedLineColor);

			// セルの挿入
			this.mInsertedCellColorCombo = this.Find("IDC_COMBO_InsertedCellsList", true) as Hnc.Controls.Widgets.Combo;
			this.mInsertedCellColorButton = this.Find("IDC_BUTTON_InsertedCellsColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mInsertedCellColorPicker = this.Find("IDC_COLORPICKER_InsertedCellsColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mInsertedCellColorCombo, this.mInsertedCellColorButton, this.mInsertedCellColorPicker, (int)ItemId.IDC_COMBO_InsertedCellsList, (int)ItemId.IDC_BUTTON_InsertedCellsColor);

			// セルの削除
			this.mDeletedCellColorCombo = this.Find("IDC_COMBO_DeletedCellsList", true) as Hnc.Controls.Widgets.Combo;
			this.mDeletedCellColorButton = this.Find("IDC_BUTTON_DeletedCellsColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mDeletedCellColorPicker = this.Find("IDC_COLORPICKER_DeletedCellsColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mDeletedCellColorCombo, this.mDeletedCellColorButton, this.mDeletedCellColorPicker, (int)ItemId.IDC_COMBO_DeletedCellsList, (int)ItemId.IDC_BUTTON_DeletedCellsColor);

			// テキスト・表の書式変更を表示する。
			Hnc.Controls.Widgets.Check check = this.Find("IDC_CHECK_TrackFormatting", true) as Hnc.Controls.Widgets.Check;

			if (check != null)
			{
				Hnc.Office.Dlg.Binder.BindCheck(check, this.Set, (int)ItemId.IDC_CHECK_TrackFormatting, false);
			}

			// `formatCombo` is a local variable only. The `Format` color fields below are what
			// `UpdateForamatColorInfos` and `FormatCombo_Commanding` read later.
			Hnc.Controls.Widgets.Combo formatCombo = this.Find("IDC_COMBO_Format", true) as Hnc.Controls.Widgets.Combo;
			this.mFormatColorCombo = this.Find("IDC_COMBO_FormatList", true) as Hnc.Controls.Widgets.Combo;
			this.mFormatColorButton = this.Find("IDC_BUTTON_FormatColor", true) as Hnc.Controls.Widgets.ColorButton;
			this.mFormatColorPicker = this.Find("IDC_COLORPICKER_FormatColor", true) as Hnc.Controls.Widgets.ColorPicker;
			this.InitColorInfo(this.mFormatColorCombo, this.mFormatColorButton, this.mFormatColorPicker, (int)ItemId.IDC_COMBO_FormatList, (int)ItemId.IDC_BUTTON_FormatColor);
			if (formatCombo != null)
			{
				// The format color controls are looked up and their combo set to the saved color
				// kind above, before this handler and UpdateForamatColorInfos run. Both of them
				// read those fields.
				formatCombo.Commanding += new EventHandler(this.FormatCombo_Commanding);
				// The stored format index decides the starting enabled state: 0 disables both the
				// format color combo and its button.
				int formatIndex = this.Set.GetInt((int)ItemId.IDC_COMBO_Format);
				// 初期値よるコントロール状態を作成する
				this.UpdateForamatColorInfos(formatIndex);
				Hnc.Office.Dlg.Binder.BindSelect(formatCombo, this.Set, (int)ItemId.IDC_COMBO_Format, 5);
			}

			// 吹き出しを使用する
			Hnc.Controls.Widgets.Combo balloonCombo = this.Find("IDC_COMBO_UseBalloons", true) as Hnc.Controls.Widgets.Combo;

			if (balloonCombo != null)
			{
				Hnc.Office.Dlg.Binder.BindSelect(balloonCombo, this.Set, (int)ItemId.IDC_COMBO_UseBalloons, 5);
			}

			// 吹き出しの幅
			Hnc.Controls.Widgets.Spin spin = this.Find("IDC_SPIN_PreferredWidth", true) as Hnc.Controls.Widgets.Spin;

			if (spin != null)
			{
				spin.Unit = Hnc.Controls.UnitType.PT;

				// The unit is set to points before `BindNumberEdit` is called for the preferred
				// width.
				Hnc.Office.Dlg.Binder.BindNumberEdit(spin, this.Set, (int)ItemId.IDC_SPIN_PreferredWidth, 4);
			}
			
			// 吹き出しの使用する領域
			Hnc.Controls.Widgets.Combo marginCombo = this.Find("IDC_COMBO_Margin", true) as Hnc.Controls.Widgets.Combo;

			if (marginCombo != null)
			{
				Hnc.Office.Dlg.Binder.BindSelect(marginCombo, this.Set, (int)ItemId.IDC_COMBO_Margin, 5);
			}
			
			// 線で結ぶ
			Hnc.Controls.Widgets.Check connectedLineCheck = this.Find("IDC_CHECK_DisplayConnectedLineWithText", true) as Hnc.Controls.Widgets.Check;

			if (connectedLineCheck != null)
			{
				Hnc.Office.Dlg.Binder.BindCheck(connectedLineCheck, this.Set, (int)ItemId.IDC_CHECK_DisplayConnectedLineWithText, false);
			}
		}

		/// <summary>
		/// `InitColorInfo` attaches this handler to all seven pickers, not just the insertion one.
		/// It finds the matching button and item id by comparing the sender with the picker fields.
		/// The picker color goes through `GetColor` and back through `ToColorInfo`, so the button
		/// shows exactly the value that is written to `Set`.
		/// </summary>
		private void InsertColorPicker_CurrentColorChanged(object sender, System.EventArgs e)
		{
			Hnc.Controls.Widgets.ColorPicker colorPicker = sender as Hnc.Controls.Widgets.ColorPicker;

			if (colorPicker == null)
			{
				return;
			}

			// TALRETEC_COLORに変更する。
			uint colorValue = Hword.Util.HwordParameterSetUtil.GetColor(colorPicker.CurrentColor);
			Hnc.Controls.Widgets.ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo(colorValue);

			Hnc.Controls.Widgets.ColorButton colorButton = this.GetColorButtonByColorPicker(colorPicker);
			colorButton.ColorInfo = colorInfo;

			// パラメータに登録する
			this.Set.SetInt(this.GetColorButtonItemId(colorPicker), 8, (int)colorValue);
		}

		/// <summary>
		/// Matches the picker by reference against the seven picker fields. It returns null when
		/// none of them is the same object.
		/// </summary>
		private Hnc.Controls.Widgets.ColorButton GetColorButtonByColorPicker(Hnc.Controls.Widgets.ColorPicker colorPicker)
		{
			if (colorPicker == this.mInsertColorPicker)
			{
				return this.mInsertColorButton;
			}

			if (colorPicker == this.mDeleteColorPicker)
			{
				return this.mDeleteColorButton;
			}

			if (colorPicker == this.mMemoColorPicker)
			{
				return this.mMemoColorButton;
			}

			if (colorPicker == this.mChangedLineColorPicker)
			{
				return this.mChangedLineColorButton;
			}

			if (colorPicker == this.mInsertedCellColorPicker)
			{
				return this.mInsertedCellColorButton;
			}

			if (colorPicker == this.mDeletedCellColorPicker)
			{
				return this.mDeletedCellColorButton;
			}

			if(colorPicker == this.mFormatColorPicker)
			{
				return this.mFormatColorButton;
			}

			return null;
		}

		/// <summary>
		/// This overload takes a picker and gives the button item id under which that group's color
		/// value is stored. It returns 0 when no field matches.
		/// </summary>
		private int GetColorButtonItemId(Hnc.Controls.Widgets.ColorPicker colorPicker)
		{
			if (colorPicker == this.mInsertColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_InsertionColor;
			}

			if (colorPicker == this.mDeleteColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_DeleteColor;
			}

			if (colorPicker == this.mMemoColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_MemoColor;
			}

			if (colorPicker == this.mChangedLineColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_ChangedLineColor;
			}

			if (colorPicker == this.mInsertedCellColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_InsertedCellsColor;
			}

			if (colorPicker == this.mDeletedCellColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_DeletedCellsColor;
			}

			if (colorPicker == this.mFormatColorPicker)
			{
				return (int)ItemId.IDC_BUTTON_FormatColor;
			}

			return 0;
		}

		/// <summary>
		/// This is the combo-side counterpart of `GetColorButtonByColorPicker`, used when the color
		/// kind changes rather than the color itself.
		/// </summary>
		private Hnc.Controls.Widgets.ColorButton GetColorButtonByColorCombo(Hnc.Controls.Widgets.Combo colorCombo)
		{
			if (colorCombo == this.mInsertColorCombo)
			{
				return this.mInsertColorButton;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				return this.mDeleteColorButton;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				return this.mMemoColorButton;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				return this.mChangedLineColorButton;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				return this.mInsertedCellColorButton;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				return this.mDeletedCellColorButton;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				return this.mFormatColorButton;
			}

			return null;
		}

		/// <summary>
		/// This overload takes a kind combo and resolves the same button item id as the picker
		/// overload. It lets `ColorCombo_Commanding` write a color without going through the
		/// picker.
		/// </summary>
		private int GetColorButtonItemId(Hnc.Controls.Widgets.Combo colorCombo)
		{
			if (colorCombo == this.mInsertColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_InsertionColor;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_DeleteColor;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_MemoColor;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_ChangedLineColor;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_InsertedCellsColor;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_DeletedCellsColor;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				return (int)ItemId.IDC_BUTTON_FormatColor;
			}

			return 0;
		}

		/// <summary>
		/// Gives the key under which the group's color kind index is stored.
		/// `ColorCombo_Commanding` writes to it after every kind change.
		/// </summary>
		private int GetColorComboItemId(Hnc.Controls.Widgets.Combo colorCombo)
		{
			if (colorCombo == this.mInsertColorCombo)
			{
				return (int)ItemId.IDC_COMBO_InsertionColorList;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				return (int)ItemId.IDC_COMBO_DeleteColorList;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				return (int)ItemId.IDC_COMBO_MemoList;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				return (int)ItemId.IDC_COMBO_ChangedLineColorList;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				return (int)ItemId.IDC_COMBO_InsertedCellsList;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				return (int)ItemId.IDC_COMBO_DeletedCellsList;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				return (int)ItemId.IDC_COMBO_FormatList;
			}

			return 0;
		}

		/// <summary>
		/// Remembers the button color for the group that owns the combo. A combo that matches no
		/// field is ignored.
		/// </summary>
		private void InformPreviousColorInfo(Hnc.Controls.Widgets.Combo colorCombo, Hnc.Controls.Widgets.ColorInfo prevColorInfo)
		{
			if (colorCombo == this.mInsertColorCombo)
			{
				this.mPrevInsertColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				this.mPrevDeleteColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				this.mPrevMemoColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				this.mPrevChangedLineColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				this.mPrevInsertedCellColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				this.mPrevDeletedCellColor = prevColorInfo;
				return;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				this.mPrevFormatColor = prevColorInfo;
				return;
			}
		}

		/// <summary>
		/// Returns null both when the group has no remembered color yet and when the combo matches
		/// no field. Callers treat both cases the same way.
		/// </summary>
		private Hnc.Controls.Widgets.ColorInfo GetPreviousColorInfo(Hnc.Controls.Widgets.Combo colorCombo)
		{
			if (colorCombo == this.mInsertColorCombo)
			{
				return this.mPrevInsertColor;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				return this.mPrevDeleteColor;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				return this.mPrevMemoColor;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				return this.mPrevChangedLineColor;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				return this.mPrevInsertedCellColor;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				return this.mPrevDeletedCellColor;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				return this.mPrevFormatColor;
			}

			return null;
		}

		/// <summary>
		/// 色種類がユーザ個別の色かどうかチェックする。
		/// </summary>
		/// <param name="colorCombo">色種類コンボ</param>
		/// <returns>ユーザ個別の色ならtrue、ユーザ共通の色ならfalseを返す。</returns>
		private bool IsPerUserItem(Hnc.Controls.Widgets.Combo colorCombo)
		{
			// Among the seven groups, only the changed-line combo returns false. Callers add one
			// to that combo's index, so its choices line up with the shared scale where 0 and 1
			// are the no-color kinds. For example, changed-line index 0 becomes kind 1, and index
			// 1 becomes kind 2, which is a user color.
			if (colorCombo == this.mInsertColorCombo)
			{
				return true;
			}

			if (colorCombo == this.mDeleteColorCombo)
			{
				return true;
			}

			if (colorCombo == this.mMemoColorCombo)
			{
				return true;
			}

			if (colorCombo == this.mChangedLineColorCombo)
			{
				return false;
			}

			if (colorCombo == this.mInsertedCellColorCombo)
			{
				return true;
			}

			if (colorCombo == this.mDeletedCellColorCombo)
			{
				return true;
			}

			if (colorCombo == this.mFormatColorCombo)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Redraws the changed-line preview from the combo's new selection. The label null check
		/// repeats the condition under which `InitComponent` attached this handler.
		/// </summary>
		private void ChangeLineCombo_Commanding(object sender, System.EventArgs e)
		{
			Hnc.Controls.Widgets.Combo combo = sender as Hnc.Controls.Widgets.Combo;
            
			if ((combo == null) || (this.mChangedLineLabel == null))
			{
				return;
			}

			this.UpdateChangedLineImage(combo.SelectedIndex);
		}

		/// <summary>
		/// Recomputes which format color controls are enabled. The format color combo and button
		/// must both exist, because `UpdateForamatColorInfos` writes to both of them.
		/// </summary>
		private void FormatCombo_Commanding(object sender, System.EventArgs e)
		{
			Hnc.Controls.Widgets.Combo combo = sender as Hnc.Controls.Widgets.Combo;

			if ((combo == null) || (this.mFormatColorCombo == null) || (this.mFormatColorButton == null))
			{
				return;
			}

			this.UpdateForamatColorInfos(combo.SelectedIndex);
		}

		/// <summary>
		/// Format index 0 disables both format color controls. Any other index enables the color
		/// combo, and the button is enabled only when that combo's selection is exactly 2. For
		/// example, format 1 with color selection 0 leaves the combo enabled but the button
		/// disabled.
		/// </summary>
		private void UpdateForamatColorInfos(int index)
		{
			if ((this.mFormatColorCombo == null) || (this.mFormatColorButton == null))
			{
				return;
			}

			if (index == 0)
			{
				this.mFormatColorCombo.IsEnabled = false;
				this.mFormatColorButton.IsEnabled = false;
			}
			else
			{
				this.mFormatColorCombo.IsEnabled = true;

				if (this.mFormatColorCombo.SelectedIndex == 2)
				{
					this.mFormatColorButton.IsEnabled = true;
				}
				else
				{
					this.mFormatColorButton.IsEnabled = false;
				}
			}

		}

		/// <summary>
		/// Any index other than 1, 2 or 3, such as -1, falls through to the none image.
		/// `mChangedLineLabel` must be non-null, which both callers ensure before calling.
		/// </summary>
		private void UpdateChangedLineImage(int index)
		{
			switch (index)
			{
			case 0:
			default:
				this.mChangedLineLabel.Image = this.Engine.ImageManager.GetImage("dlg_trackchange_none.png",
					Hnc.Controls.Manager.ImageCategory.Layout);
				break;
			case 1:
				this.mChangedLineLabel.Image = this.Engine.ImageManager.GetImage("dlg_trackchange_leftline.png",
					Hnc.Controls.Manager.ImageCategory.Layout);
				break;
			case 2:
				this.mChangedLineLabel.Image = this.Engine.ImageManager.GetImage("dlg_trackchange_rightline.png",
					Hnc.Controls.Manager.ImageCategory.Layout);
				break;
			case 3:
				this.mChangedLineLabel.Image = this.Engine.ImageManager.GetImage("dlg_trackchange_outline.png",
					Hnc.Controls.Manager.ImageCategory.Layout);
				break;
			}
		}

		/// <summary>
		/// Handles a change of color kind for any of the seven groups. It enables or clears the
		/// button, keeps or restores the remembered color, and finally stores the effective kind
		/// under the group's combo key.
		/// </summary>
		private void ColorCombo_Commanding(object sender, System.EventArgs e)
		{
			Hnc.Controls.Widgets.Combo colorCombo = sender as Hnc.Controls.Widgets.Combo;
			if (colorCombo != null)
			{
				// For the changed-line group the selected index is moved up by one, so kinds 0 and
				// 1 mean the same no-color choices in every group.
				int effectiveIndex = colorCombo.SelectedIndex;
				if (!this.IsPerUserItem(colorCombo))
				{
					++effectiveIndex;
				}

				Hnc.Controls.Widgets.ColorButton colorButton = this.GetColorButtonByColorCombo(colorCombo);

				// Before the button is cleared, its color is saved, so a later switch back to a
				// user color can restore what the user had picked.
				if (effectiveIndex == 0 || effectiveIndex == 1) // システムの色 or 使用しない
				{
					// The null check keeps a remembered color from being lost when the user moves
					// between the two no-color kinds. For example, going from kind 0 to kind 1
					// finds the button already cleared, so the saved color is left alone.
					if (colorButton.ColorInfo != null)
					{
						this.InformPreviousColorInfo(colorCombo, colorButton.ColorInfo);
					}

					colorButton.IsEnabled = false;
					colorButton.ColorInfo = null;

					// Only kind 1 overwrites the stored color with a fixed value. Kind 0 leaves
					// the stored color as it was, and that stored value is what a restore later
					// replaces.
					if (effectiveIndex == 1)
					{
						uint colorValue = 0xFF000000u;
						this.Set.SetInt(this.GetColorButtonItemId(colorCombo), 8, (int)colorValue);
					}
				}
				else
				{
					// Every kind from 2 upward counts as a user color, so the button is enabled
					// for any of them.
					colorButton.IsEnabled = true;
					Hnc.Controls.Widgets.ColorInfo prevColor = this.GetPreviousColorInfo(colorCombo);

					// With no remembered color, for example when the dialog opened on system or
					// none, the button starts from ToColorInfo(0u). A remembered color is stored
					// again, since the no-color choice has overwritten the stored color.
					if (prevColor != null)
					{
						colorButton.ColorInfo = prevColor;
						this.Set.SetInt(this.GetColorButtonItemId(colorCombo), 8, (int)Hword.Util.HwordParameterSetUtil.GetColor(prevColor));
					}
					else
					{
						colorButton.ColorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo(0u);
					}
				}

				// パラメータに登録する
				this.Set.SetInt(this.GetColorComboItemId(colorCombo), 6, effectiveIndex);
			}
		}

		/// <summary>
		/// The group is wired only when all three controls were found. Otherwise no handlers are
		/// attached and the controls keep their layout defaults.
		/// </summary>
		private void InitColorInfo(Hnc.Controls.Widgets.Combo colorCombo, Hnc.Controls.Widgets.ColorButton colorButton, Hnc.Controls.Widgets.ColorPicker colorPicker,
			int colorTypeItemId, int colorItemId)
		{
			if (colorCombo != null && colorButton != null && colorPicker != null)
			{
				colorCombo.Commanding += new EventHandler(this.ColorCombo_Commanding);
				// Attaching the shared handlers here means every group found in `InitComponent`
				// reports both its picker changes and its kind changes through the same two
				// methods.
				colorPicker.CurrentColorChanged += new EventHandler(this.InsertColorPicker_CurrentColorChanged);

				int savedValue = this.Set.GetInt(colorTypeItemId);
				// For example, a saved 0 in the changed-line group becomes kind 1 and leaves the
				// button disabled. A saved 2 in a per-user group stays 2 and loads the stored
				// color.
				int effectiveIndex = this.IsPerUserItem(colorCombo) ? savedValue : savedValue + 1;
				if (effectiveIndex == 0 || effectiveIndex == 1) // システムの色 or 使用しない
				{
					// No `Prev` color is seeded here. A group that opens on a no-color kind only
					// gets a remembered color after the user picks one and leaves it again.
					colorButton.IsEnabled = false;
					colorButton.ColorInfo = null;	 // システム色
				}
				else	// ユーザ設定色
				{
					// The stored color item is read as unsigned and set on both the button and the
					// picker, so the two start out showing the same color.
					Hnc.Controls.Widgets.ColorInfo colorInfo = Hword.Util.HwordParameterSetUtil.ToColorInfo((uint)this.Set.GetUInt(colorItemId));
					colorButton.ColorInfo = colorInfo;
					colorPicker.CurrentColor = colorInfo;
				}
				// The combo shows the raw saved value, not the shifted kind used above, so for the
				// changed-line group the combo index and the computed kind differ by one.
				colorCombo.SelectedIndex = savedValue;
			}
		}
	}
}
