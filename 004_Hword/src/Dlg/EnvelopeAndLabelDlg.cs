/*
 * Drives a two-tab dialog that gathers envelope or label settings into the shared parameter set
 * and closes with either a print or a document result. OnInitDialog binds controls to Set items,
 * fills a missing envelope size and sender address from engine properties, loads label information
 * without showing a dialog, and then sets up the current tab. Tab changes, the omit and
 * use-return-address checks, and the full-page and single radios switch which controls are enabled
 * and swap the address text. The option button opens a child envelope or label dialog on a fresh
 * parameter set and copies items across by key in both directions. The print and document buttons
 * record the result type, offer to store the sender address, push label names to the engine and
 * then call OnOK.
 */
namespace Hword.Dlg {
	#region usings
	using System;
	using System.Windows;
	using Hnc.Controls;
	using Hnc.Controls.Panels;
	using Hnc.Controls.Widgets;
	using Hnc.Office.Dlg;
	using ParameterType = HwordAppModule.ParameterType;
	#endregion

	sealed class EnvelopeAndLabelDlg : ParameterSetDlg {
		#region ItemId
		/// <summary>
		/// Each value is the integer key of an item in Set, and None is -1. All other members count
		/// up from 0, so reordering or inserting a member changes the key of every member after it.
		/// </summary>
		public enum ItemId {
			None = -1
			, ID_ActivePage = 0
			, ID_ResultType
			, ID_EnvelopeReceiveAddress
			, ID_EnvelopeReturnAddress
			, ID_EnvelopePageWidth
			, ID_EnvelopePageHeight
			, ID_EnvelopePageRightMargin
			, ID_EnvelopePageBottomMargin
			, ID_EnvelopeReceiveFrameWidth
			, ID_EnvelopeReceiveFrameHeight
			, ID_EnvelopeReceiveLeftSpacing
			, ID_EnvelopeReceiveTopSpacing
			, ID_EnvelopeReceiveRunFormat
			, ID_EnvelopeReturnFrameWidth
			, ID_EnvelopeReturnFrameHeight
			, ID_EnvelopeReturnLeftSpacing
			, ID_EnvelopeReturnTopSpacing
			, ID_EnvelopeReturnRunFormat
			, ID_LableReceiveAddress
			, ID_LableSingleRow
			, ID_LableSingleCol
			, ID_LablePpageWidth
			, ID_LablePpageHeight
			, ID_LablePpageTopMargin
			, ID_LablePpageLeftMargin
			, ID_LablePpagePortrait
			, ID_LableWidth
			, ID_LableHeight
			, ID_LableHorizontalPitch
			, ID_LableVerticalPitch
			, ID_LableRowCount
			, ID_LableColCount
			, ID_LableCategoryName
			, ID_LableItemName
		}
		#endregion

		#region ResultType
		/// <summary>
		/// Written to ID_ResultType by the print button (RESULT_PRINT, 0) and the document button
		/// (RESULT_DOCUMENT, 1).
		/// </summary>
		public enum ResultType {
			RESULT_PRINT
			, RESULT_DOCUMENT
		}
		#endregion

		#region SetId
		public enum SetId {
			Main = 0
		}
		#endregion

		#region ActiveTab
		/// <summary>
		/// Compared with the ID_ActivePage item. LABEL_TAB + 1 = 2 is the tab count that is passed
		/// to BindSelect.
		/// </summary>
		public enum ActiveTab {
			ENVELOPE_TAB = 0
			, LABEL_TAB
		}
		#endregion

		#region member
		/// <summary>
		/// Fallback envelope size, used when the engine property for width or height reads 0.
		/// </summary>
		const int defaultEnvelopeWidth = 9360;
		const int defaultEnvelopeHeight = 5221;

		/// <summary>
		/// Hold the two texts that UseReturnAddress_Commanding swaps in and out of the label
		/// address edit. ChangeActiveTab fills them when the label tab becomes active.
		/// </summary>
		string receiveAddress = null;
		string returnAddress = null;
		Edit envelopeReceiveAddress = null;
		Edit envelopeReturnAddress = null;
		Check useReturnAddress = null;
		Edit lableReceiveAddress = null;
		/// <summary>
		/// Read by LabelFullPage_Commanding whichever radio raised the event, to decide what to
		/// enable.
		/// </summary>
		Radio labelFullPage = null;
		/// <summary>
		/// Its caption and enabled state depend on the active tab and on the label layout radios.
		/// </summary>
		Button documentButton = null;
        private bool disposed = false;
		#endregion

		#region event
		public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToEngineSet;
		public event Func<HncParameterSetModule.HncParameterSet, HncParameterSetModule.HncParameterSet> ToDlgSet;
		#endregion

		#region constructor
		public EnvelopeAndLabelDlg(Engine engine) : base(engine, @"hword_envelope_and_label_dlg.xml") {	
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Event handlers are cleared only on an explicit dispose. The flag keeps a second call
		/// from disposing the base class again.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (this.disposed == false) {
				if (disposing == true) {
					UnregisterEvent();
				}

				base.Dispose(disposing);

			    this.disposed = true;
			}
		}

		void UnregisterEvent() {
			this.ToEngineSet = null;

			this.ToDlgSet = null;
		}
		#endregion

		#region OnInitDialog
		/// <summary>
		/// InitComponent has to run first, because ChangeActiveTab uses the documentButton and
		/// lableReceiveAddress fields that it looks up.
		/// </summary>
		protected override void OnInitDialog() {
			base.OnInitDialog();
			InitComponent();
			ChangeActiveTab();
		}

		void InitComponent() {
			Tab tab = this.Find(@"IDC_TAB_ActivePage") as Tab;
			if (tab != null) {
				tab.Commanding += new EventHandler(ActivePageTab_Commanding);
				// Binds the selected tab to ID_ActivePage, with two choices (LABEL_TAB + 1).
				Binder.BindSelect(tab, this.Set, (int)ItemId.ID_ActivePage, (int)ActiveTab.LABEL_TAB + 1);
			}

			this.envelopeReceiveAddress = this.Find(@"IDC_EDIT_DeliveryAddress") as Edit;
			if (this.envelopeReceiveAddress != null) {
				Binder.BindEdit(this.envelopeReceiveAddress, this.Set, (int)ItemId.ID_EnvelopeReceiveAddress, false);
			}

			this.envelopeReturnAddress = this.Find(@"IDC_EDIT_ReturnAddress") as Edit;
			if (this.envelopeReturnAddress != null) {
				Binder.BindEdit(this.envelopeReturnAddress, this.Set, (int)ItemId.ID_EnvelopeReturnAddress, false);
			}

			Check omitReturnAddress = this.Find(@"IDC_CHECK_Omit") as Check;
			if (omitReturnAddress != null) {
				omitReturnAddress.Commanding += new EventHandler(DisableReturnAddress_Commanding);
			}

			// A stored receive address means existing envelope data is being edited: both
			// addresses are restored, and a missing return address is shown as an omitted one.
			// With no stored receive address, the return edit is prefilled from the engine's
			// default sender address.
			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveAddress)) {
				this.envelopeReceiveAddress.Text = this.Set.GetString((int)ItemId.ID_EnvelopeReceiveAddress);
			    if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnAddress)) {
				    this.envelopeReturnAddress.Text = this.Set.GetString((int)ItemId.ID_EnvelopeReturnAddress);
                } else {
                    omitReturnAddress.IsChecked = true;
                }
			} else {
				this.envelopeReturnAddress.Text = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_DEFINE_SENDER_ADDRESS);
			}

			// Fills a missing page width from the engine property and falls back to the constant
			// when the property reads 0. For example, a read of 0 stores 9360, while a read of
			// 8000 stores 8000.
			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageWidth) == false) {
				int envelopWidth = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_WIDTH, ref envelopWidth);
			    this.Set.SetInt((int)ItemId.ID_EnvelopePageWidth, (int)ParameterType.CHARSET_IVALUE, envelopWidth == 0 ? defaultEnvelopeWidth : envelopWidth);
			}

			// Same rule for height: a property read of 0 stores 5221.
			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageHeight) == false) {
				int envelopHeight = 0;
				HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_HEIGHT, ref envelopHeight);
			    this.Set.SetInt((int)ItemId.ID_EnvelopePageHeight, (int)ParameterType.CHARSET_IVALUE, envelopHeight == 0 ? defaultEnvelopeHeight : envelopHeight);
			}

			// A direction read of -1 is written back to the engine as 0. Any other value is left
			// alone.
			int direction = 0;
			HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_DIRECTION, ref direction);
			if (direction == -1) {
				HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_DIRECTION, 0);
			}
			
			this.useReturnAddress = this.Find(@"IDC_CHECK_ReturnAddress") as Check;
			if (this.useReturnAddress != null) {
				this.useReturnAddress.Commanding += new EventHandler(UseReturnAddress_Commanding);
			}

			this.lableReceiveAddress = this.Find(@"IDC_EDIT_Address") as Edit;
			if (this.lableReceiveAddress != null) {
				Binder.BindEdit(this.lableReceiveAddress, this.Set, (int)ItemId.ID_LableReceiveAddress, false);
			}

			this.labelFullPage = this.Find(@"IDC_RADIO_FullPage") as Radio;
			if (this.labelFullPage != null) {
				this.labelFullPage.Commanding += new EventHandler(LabelFullPage_Commanding);
			}

			Radio singleRlabel = this.Find(@"IDC_RADIO_Single") as Radio;
			if (singleRlabel != null) {
				singleRlabel.Commanding += new EventHandler(LabelFullPage_Commanding);
			}

			Button printButton = this.Find(@"IDC_Print") as Button;
			if (printButton != null) {
				printButton.Commanding += new EventHandler(PrintButton_Commanding);
			}

			this.documentButton = this.Find(@"IDC_Document") as Button;
			if (this.documentButton != null) {
				this.documentButton.Commanding += new EventHandler(DocumentButton_Commanding);
			}

			Button optionButton = this.Find(@"IDC_Option") as Button;
			if (optionButton != null) {
				optionButton.Commanding += new EventHandler(OptionButton_Commanding);
			}

			// Passing false loads the label information without showing the option dialog, so the
			// label spins and caption start out filled in.
			ShowLabelOptionDlg(false);
		}

		/// <summary>
		/// Sets up whichever tab ID_ActivePage selects. It runs once at start-up and again after
		/// every tab change.
		/// </summary>
		void ChangeActiveTab() {
			int activeTab = this.Set.GetUInt((int)ItemId.ID_ActivePage);
			if (activeTab == (int)ActiveTab.ENVELOPE_TAB) {
                documentButton.IsEnabled = true;
				// On the envelope tab the document button is always enabled. Its caption depends
				// on whether a receive address already exists in the set.
				if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveAddress)) {
					this.documentButton.Caption = HwordApp.StringManager.GetString("IDS_MAILMERGE_CHANGE_DOCUMENT");
				} else {
                    this.documentButton.Caption = HwordApp.StringManager.GetString("IDS_MAILMERGE_ADD_TO_DOCUMENT");
				}
			} else {
				// When the label tab becomes active, the envelope addresses are cached so the
				// use-return-address check can swap them into the label address edit. Without a
				// stored return address, the engine's default sender address is used.
				if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveAddress)) {
					this.receiveAddress = this.Set.GetString((int)ItemId.ID_EnvelopeReceiveAddress);
				}

				if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnAddress)) {
					this.returnAddress = this.Set.GetString((int)ItemId.ID_EnvelopeReturnAddress);
				} else {
					this.returnAddress = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_DEFINE_SENDER_ADDRESS);
				}

                this.documentButton.Caption = HwordApp.StringManager.GetString("IDS_New");

				// LabelFullPage_Commanding reads the labelFullPage field rather than its sender,
				// so this null call still updates the row/column panel and the document button.
				UseReturnAddress_Commanding(null, null);

				LabelFullPage_Commanding(null, null);
			}
		}

		/// <summary>
		/// Chooses a candidate sender address: the stored return address on the envelope tab, or
		/// the label address on the label tab, but only when use-return-address is checked. An
		/// empty or missing candidate, or one equal to the engine's current default, causes no
		/// prompt. Otherwise the user is asked, and only a Yes stores it as the new default.
		/// </summary>
		void SaveReturnAddress() {
			int activeTab = this.Set.GetUInt((int)ItemId.ID_ActivePage);
			string returnAddress = string.Empty;
			if (activeTab == (int)ActiveTab.ENVELOPE_TAB) {
				if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnAddress)) {
					returnAddress = this.Set.GetString((int)ItemId.ID_EnvelopeReturnAddress);
				} 
			} else {
                if (this.useReturnAddress.IsChecked == true) {
                    returnAddress = this.Set.GetString((int)ItemId.ID_LableReceiveAddress);
                }
			}

			if (string.IsNullOrEmpty(returnAddress) == false) {
				string defaultAddress = HwordApp.Instance.EngineSiteProxy.GetProperty((uint)BuiltInPropertyId.PID_EWORD_DEFINE_SENDER_ADDRESS);
				if (string.Equals(defaultAddress, returnAddress) == false) {
					string message = HwordApp.StringManager.GetString("IDS_MAILMERGE_DEFAULT_ADDRESS");
					if (HwordApp.Framework.ShowMessageBox(message, null, (uint)MessageBoxButton.YesNo | (uint)MessageBoxImage.Question) == (uint)MessageBoxResult.Yes) {
						HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_DEFINE_SENDER_ADDRESS, returnAddress);
					}
				}
			}
		}

		/// <summary>
		/// Label category and item names are pushed to the engine only when the label tab is
		/// active, and each name only if it exists in Set.
		/// </summary>
		void SaveLabelItem() {
			int activeTab = this.Set.GetUInt((int)ItemId.ID_ActivePage);
			if (activeTab == (int)ActiveTab.LABEL_TAB) {
				if (this.Set.ItemExist((int)ItemId.ID_LableCategoryName)) {
                    HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_LABEL_CATEGORY_NAME, this.Set.GetString((int)ItemId.ID_LableCategoryName));
				}

				if (this.Set.ItemExist((int)ItemId.ID_LableItemName)) {
                    HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_LABEL_ITEM_NAME, this.Set.GetString((int)ItemId.ID_LableItemName));
				}
			}
		}
        #endregion

		#region evnet Handler
		void ActivePageTab_Commanding(object sender, EventArgs e) {
			ChangeActiveTab();
		}

		/// <summary>
		/// The order matters. When the return edit is disabled (Omit checked), its item is removed
		/// first so the result carries no return address and SaveReturnAddress sees none. The saves
		/// then run before OnOK closes the dialog.
		/// </summary>
		void PrintButton_Commanding(object sender, EventArgs e) {
			this.Set.SetUInt((int)ItemId.ID_ResultType, 6, (int)ResultType.RESULT_PRINT);
			if (this.envelopeReturnAddress.IsEnabled == false) {
				this.Set.RemoveItem((int)ItemId.ID_EnvelopeReturnAddress);
			}

			SaveReturnAddress();
			SaveLabelItem();
			base.OnOK();
		}

		/// <summary>
		/// Same sequence as the print button, but the result is recorded as RESULT_DOCUMENT.
		/// </summary>
		void DocumentButton_Commanding(object sender, EventArgs e) {
			this.Set.SetUInt((int)ItemId.ID_ResultType, 6, (int)ResultType.RESULT_DOCUMENT);
			if (this.envelopeReturnAddress.IsEnabled == false) {
				this.Set.RemoveItem((int)ItemId.ID_EnvelopeReturnAddress);
			}

			SaveReturnAddress();
			SaveLabelItem();
			base.OnOK();
		}

		#region OptionButton_Commanding
		/// <summary>
		/// Builds a fresh set keyed by the option dialog's own ItemId values, copying only the
		/// envelope items that exist in this Set. After OK, page size, spacings and run formats are
		/// copied back, and width and height are also written to the engine properties. Margins and
		/// frame sizes are only sent to the child dialog.
		/// </summary>
		void ShowEnvelopeOptionDlg() {
			DlgFactory factory = new DlgFactory(HwordApp.ControlEngine);
			Hnc.Office.Dlg.ParameterSetDlg dlg = factory.Create(@"EnvelopeOptionDlg");
			HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0);
			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageWidth)) {
                set.SetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageWidth, (int)ParameterType.CHARSET_IVALUE, this.Set.GetInt((int)ItemId.ID_EnvelopePageWidth));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageHeight)) {
                set.SetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageHeight, (int)ParameterType.CHARSET_IVALUE, this.Set.GetInt((int)ItemId.ID_EnvelopePageHeight));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageRightMargin)) {
                set.SetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageRightMargin, (int)ParameterType.CHARSET_IVALUE, this.Set.GetInt((int)ItemId.ID_EnvelopePageRightMargin));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopePageBottomMargin)) {
                set.SetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageBottomMargin, (int)ParameterType.CHARSET_IVALUE, this.Set.GetInt((int)ItemId.ID_EnvelopePageBottomMargin));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveFrameWidth)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveFrameWidth, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveFrameWidth));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveFrameHeight)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveFrameHeight, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveFrameHeight));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveLeftSpacing)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveLeftSpacing, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveLeftSpacing));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveTopSpacing)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveTopSpacing, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReceiveTopSpacing));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReceiveRunFormat)) {
				// The local subset handle is disposed once it has been stored into the child set.
				HncParameterSetModule.HncParameterSet subset = this.Set.GetItemSet((int)ItemId.ID_EnvelopeReceiveRunFormat);
                set.SetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveRunFormat, subset);
				subset.Dispose();
				subset = null;
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnFrameWidth)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnFrameWidth, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnFrameWidth));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnFrameHeight)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnFrameHeight, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnFrameHeight));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnLeftSpacing)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnLeftSpacing, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnLeftSpacing));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnTopSpacing)) {
                set.SetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnTopSpacing, (int)ParameterType.CHARSET_FVALUE, this.Set.GetFloat((int)ItemId.ID_EnvelopeReturnTopSpacing));
			}

			if (this.Set.ItemExist((int)ItemId.ID_EnvelopeReturnRunFormat)) {
				HncParameterSetModule.HncParameterSet subset = this.Set.GetItemSet((int)ItemId.ID_EnvelopeReturnRunFormat);
                set.SetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnRunFormat, subset);
				subset.Dispose();
				subset = null;
			}

			dlg.Set = set;


			if (dlg != null) {
				// Only an explicit true result copies values back. Cancel or a null result leaves
				// Set unchanged.
				bool? dialogResult = dlg.ShowDialog();
				if (dialogResult.HasValue == true && dialogResult.Value == true) {
					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageWidth)) {
						int pageWidth = dlg.Set.GetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageWidth);
                        this.Set.SetInt((int)ItemId.ID_EnvelopePageWidth, (int)ParameterType.CHARSET_IVALUE, pageWidth);
                        HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_WIDTH, pageWidth);
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageHeight)) {
						int pageHeight = dlg.Set.GetInt((int)EnvelopeOptionDlg.ItemId.ID_EnvelopePageHeight);
                        this.Set.SetInt((int)ItemId.ID_EnvelopePageHeight, (int)ParameterType.CHARSET_IVALUE, pageHeight);
                        HwordApp.Instance.EngineSiteProxy.SetProperty((uint)BuiltInPropertyId.PID_EWORD_ENVELOP_HEIGHT, pageHeight);
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveLeftSpacing)) {
                        this.Set.SetFloat((int)ItemId.ID_EnvelopeReceiveLeftSpacing, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveLeftSpacing));
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveTopSpacing)) {
                        this.Set.SetFloat((int)ItemId.ID_EnvelopeReceiveTopSpacing, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveTopSpacing));
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveRunFormat)) {
						HncParameterSetModule.HncParameterSet subset = dlg.Set.GetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveRunFormat);
                        this.Set.SetItemSet((int)ItemId.ID_EnvelopeReceiveRunFormat, dlg.Set.GetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReceiveRunFormat));
						subset.Dispose();
						subset = null;
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnLeftSpacing)) {
                        this.Set.SetFloat((int)ItemId.ID_EnvelopeReturnLeftSpacing, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnLeftSpacing));
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnTopSpacing)) {
                        this.Set.SetFloat((int)ItemId.ID_EnvelopeReturnTopSpacing, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnTopSpacing));
					}

					if (dlg.Set.ItemExist((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnRunFormat)) {
						HncParameterSetModule.HncParameterSet subset = dlg.Set.GetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnRunFormat);
                        this.Set.SetItemSet((int)ItemId.ID_EnvelopeReturnRunFormat, dlg.Set.GetItemSet((int)EnvelopeOptionDlg.ItemId.ID_EnvelopeReturnRunFormat));
						subset.Dispose();
						subset = null;
					}
				}
			}

			// The child dialog is disposed whether or not it was accepted.
			if (dlg != null) {
				dlg.Dispose();
			}
		}
		#endregion

		/// <summary>
		/// Sets each spin to the range 1..count, where the count comes from Set (1 if missing), and
		/// resets it to 1. For example, ID_LableRowCount = 10 gives a row range of 1..10 starting
		/// at 1. The caption becomes "category, item" only when both names exist.
		/// </summary>
		void InitLabelControl() {
			Spin row = this.Find(@"IDC_SPIN_Row") as Spin;
			if(row != null) {
				row.Min = 1;
				if(this.Set.ItemExist((int)ItemId.ID_LableRowCount)) {
					row.Max = this.Set.GetInt((int)ItemId.ID_LableRowCount);
				} else {
					row.Max = 1;
				}

				row.Cur = 1;
			}

			Spin col = this.Find(@"IDC_SPIN_Col") as Spin;
			if (col != null) {
				col.Min = 1;
				if (this.Set.ItemExist((int)ItemId.ID_LableColCount)) {
					col.Max = this.Set.GetInt((int)ItemId.ID_LableColCount);
				} else {
					col.Max = 1;
				}

				col.Cur = 1;
			}

			Label label = this.Find(@"IDC_LABEL_LabelName") as Label;
			if(label != null && this.Set.ItemExist((int)ItemId.ID_LableCategoryName)) {
				string category = this.Set.GetString((int)ItemId.ID_LableCategoryName);
				if (this.Set.ItemExist((int)ItemId.ID_LableItemName)) {
					string item = this.Set.GetString((int)ItemId.ID_LableItemName);
					label.Caption = category + ", " + item;
				}
			}
		}

        /// <summary>
        /// With isShow true, the option dialog is shown modally and seeded with the current
        /// category and item names. With false, GetLabelItemInfo fills the set without showing
        /// anything. In either case a true result copies the page and label geometry and names into
        /// Set by key.
        /// </summary>
        void ShowLabelOptionDlg(bool isShow) {
			DlgFactory factory = new DlgFactory(HwordApp.ControlEngine);
			Hnc.Office.Dlg.ParameterSetDlg dlg = factory.Create(@"LabelOptionDlg");
			if (dlg == null) {
				return;
			}
			HncParameterSetModule.HncParameterSet set = new HncParameterSetModule.HncParameterSet(0);
			dlg.Set = set;
			bool isUse = false;
			if (isShow == true) {
				if (this.Set.ItemExist((int)ItemId.ID_LableCategoryName)) {
					set.SetString((int)LabelOptionDlg.ItemId.ID_CategoryName, this.Set.GetString((int)ItemId.ID_LableCategoryName));
				}

				if (this.Set.ItemExist((int)ItemId.ID_LableItemName)) {
					set.SetString((int)LabelOptionDlg.ItemId.ID_ItemName, this.Set.GetString((int)ItemId.ID_LableItemName));
				}

				bool? dialogResult = dlg.ShowDialog();
				isUse = ((dialogResult.HasValue == true) && (dialogResult.Value == true));
			}
			else {
				isUse = ((LabelOptionDlg)dlg).GetLabelItemInfo();
			}

			if (isUse == true) { 
				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LablePpageWidth)) {
					this.Set.SetInt((int)ItemId.ID_LablePpageWidth, (int)ParameterType.CHARSET_IVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LablePpageWidth));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LablePpageHeight)) {
					this.Set.SetInt((int)ItemId.ID_LablePpageHeight, (int)ParameterType.CHARSET_IVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LablePpageHeight));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LablePpageTopMargin)) {
					this.Set.SetInt((int)ItemId.ID_LablePpageTopMargin, (int)ParameterType.CHARSET_IVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LablePpageTopMargin));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LablePpageLeftMargin)) {
					this.Set.SetInt((int)ItemId.ID_LablePpageLeftMargin, (int)ParameterType.CHARSET_IVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LablePpageLeftMargin));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LablePpagePortrait)) {
					this.Set.SetInt((int)ItemId.ID_LablePpagePortrait, (int)ParameterType.CHARSET_UIVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LablePpagePortrait));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableWidth)) {
					this.Set.SetFloat((int)ItemId.ID_LableWidth, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)LabelOptionDlg.ItemId.ID_LableWidth));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableHeight)) {
					this.Set.SetFloat((int)ItemId.ID_LableHeight, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)LabelOptionDlg.ItemId.ID_LableHeight));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableHorizontalPitch)) {
					this.Set.SetFloat((int)ItemId.ID_LableHorizontalPitch, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)LabelOptionDlg.ItemId.ID_LableHorizontalPitch));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableVerticalPitch)) {
					this.Set.SetFloat((int)ItemId.ID_LableVerticalPitch, (int)ParameterType.CHARSET_FVALUE, dlg.Set.GetFloat((int)LabelOptionDlg.ItemId.ID_LableVerticalPitch));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableRowCount)) {
					this.Set.SetInt((int)ItemId.ID_LableRowCount, (int)ParameterType.CHARSET_IVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LableRowCount));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_LableColCount)) {
					this.Set.SetInt((int)ItemId.ID_LableColCount, (int)ParameterType.CHARSET_UIVALUE, dlg.Set.GetInt((int)LabelOptionDlg.ItemId.ID_LableColCount));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_CategoryName)) {
					this.Set.SetString((int)ItemId.ID_LableCategoryName, dlg.Set.GetString((int)LabelOptionDlg.ItemId.ID_CategoryName));
				}

				if (dlg.Set.ItemExist((int)LabelOptionDlg.ItemId.ID_ItemName)) {
					this.Set.SetString((int)ItemId.ID_LableItemName, dlg.Set.GetString((int)LabelOptionDlg.ItemId.ID_ItemName));
				}

				// Refreshes the spins after the copy, so their maxima follow the new row and
				// column counts.
				InitLabelControl();
			}

			if (dlg != null) {
				dlg.Dispose();
			}
		}

		/// <summary>
		/// Opens the option dialog that matches the tab currently selected in ID_ActivePage.
		/// </summary>
		void OptionButton_Commanding(object sender, EventArgs e) {
			int active = this.Set.GetUInt((int)ItemId.ID_ActivePage);
			if (active == (int)ActiveTab.ENVELOPE_TAB) {
				ShowEnvelopeOptionDlg();
			} else {
				ShowLabelOptionDlg(true);
			}
        }
		#endregion

		#region EnvelopeHandler
		/// <summary>
		/// Enables the return address edit only when Omit is unchecked. The print and document
		/// buttons use this disabled state to drop the return address item.
		/// </summary>
		void DisableReturnAddress_Commanding(object sender, EventArgs e) {
			Check omitAddress = sender as Check;
			if (omitAddress != null) {
				this.envelopeReturnAddress.IsEnabled = !omitAddress.IsChecked.Value;
			}
		}
		#endregion

		#region LabelHandler
		/// <summary>
		/// Checking saves the current label text as the receive address and shows the return
		/// address. Unchecking saves the text as the return address and restores the receive
		/// address. For example, with receive "A" and return "B", checking shows "B"; if the user
		/// then types "C" and unchecks, returnAddress becomes "C" and the edit shows "A".
		/// </summary>
		void UseReturnAddress_Commanding(object sender, EventArgs e) {
			Check useAdddress = sender as Check;
			if (useAdddress != null) {
				if (useAdddress.IsChecked == true) {
					this.receiveAddress = this.lableReceiveAddress.Text;
					this.lableReceiveAddress.Text = this.returnAddress;
				} else {
					this.returnAddress = this.lableReceiveAddress.Text;
					this.lableReceiveAddress.Text = this.receiveAddress;
				}
			}
		}

		/// <summary>
		/// Shared by both radios. Full page disables the row/column panel and enables the document
		/// button, and single does the reverse. If the panel is not found, neither control changes.
		/// </summary>
		void LabelFullPage_Commanding(object sender, EventArgs e) {
			Linear row = this.Find(@"IDC_Linear_RowCol") as Linear;
			if(row != null) {
				row.IsEnabled = this.labelFullPage.IsChecked == false;
				this.documentButton.IsEnabled = this.labelFullPage.IsChecked == true;
			}
		}
		#endregion
	}
}
