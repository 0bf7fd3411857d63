/*
 * Drives the dialog that creates or edits one bibliography source held in the inherited parameter
 * set Set. OnInitDialog hides every optional row and picks the source type: on insert the last
 * type saved in the registry, on modify the stored one. It also picks the language, then
 * SelectHidden shows the rows that type uses. After that, PrepareModify loads stored values or
 * RecommendTagName proposes an unused tag. People are edited through a name sub-dialog working on
 * the array under item 16388 and shown by SetNameEditCtrl. OnClosing, only on an accepted close,
 * writes the type, language, field texts, an id and a mode flag back into Set.
 */
using System;
using Hnc.Controls;
using Hnc.Controls.Widgets;
using Hnc.Controls.Views;
using Hnc.Office.Dlg;
using HncParameterSetModule;
using AttrType = Hnc.Controls.AttrType;

namespace Hwp.Dlg
{
	/// <summary>
	/// All data goes in and out through base.Set, keyed by integer item ids, while labels, edits
	/// and buttons are looked up by their layout id strings with Find. The type combo index is the
	/// one key for layout and storage, so indices 0 to 16 must stay aligned across OnClosing,
	/// FindBibType, SelectHidden and the combo items. A type added or moved in one place and not
	/// the others saves one type name while showing the rows of another.
	/// </summary>
	internal sealed class AddBibliographyDlg : ParameterSetDlg
	{
		/// <summary>
		/// Chooses between creating a new source and editing an existing one. InitMode sets it;
		/// OnInitDialog, RecommendTagName and OnClosing branch on it.
		/// </summary>
		private enum BibActionMode
		{
			INSERT_ACTION,
			MODIFY_ACTION
		}

		/// <summary>
		/// Member order mirrors the language combo: ENGLISH is index 0 and KOREAN index 1, the two
		/// indices that SetNameEditCtrl, PrepareModify and OnClosing test.
		/// </summary>
		private enum BibLangType
		{
			ENGLISH,
			KOREAN
		}

		/// <summary>
		/// Member order mirrors the type combo indices that OnClosing writes as strings,
		/// FindBibType reads back and SelectHidden lays out. It runs from ConferenceProceedings at
		/// 0 to Misc at 16, so moving a member here without moving the matching switch cases breaks
		/// the correspondence.
		/// </summary>
		private enum BibTypeString
		{
			/// <summary>
			/// Index 0, also the value FindBibType returns for any unrecognized string and the type
			/// an insert starts on before the registry is consulted.
			/// </summary>
			ConferenceProceedings,
			Book,
			BookSection,
			Report,
			Patent,
			Case,
			DocumentFromInternetSite,
			InternetSite,
			JournalArticle,
			ArticleInAPeriodical,
			Interview,
			ElectronicSource,
			Film,
			Performance,
			Art,
			SoundRecording,
			/// <summary>
			/// Index 16, the highest index that OnClosing and SelectHidden handle; anything above
			/// falls to their default paths.
			/// </summary>
			Misc
		}

		/// <summary>
		/// Type combo. Its SelectedIndex decides which rows are visible, the prefix of a
		/// recommended tag and the type string saved under item 16387. It is not editable as text,
		/// and is disabled in modify mode.
		/// </summary>
		private Combo bibType;

		/// <summary>
		/// Language combo. Index 0 or not decides the separator and the order of name parts in
		/// SetNameEditCtrl, and the value OnClosing writes under item 16450.
		/// </summary>
		private Combo langType;

		/// <summary>
		/// Tag edit box. OK is enabled only while its text is non-empty and absent from PreTagName;
		/// RecommendTagName writes proposals into it.
		/// </summary>
		private Edit Tag;

		/// <summary>
		/// OK button. It starts disabled and is enabled later by UpdateOkBtn_TextChanged, by
		/// RecommendTagName, or unconditionally in modify mode.
		/// </summary>
		private DialogButton okBtn;

		/// <summary>
		/// Tags already taken, compared case-sensitively with the tag box; null means none are
		/// taken. SetPreTagName fills it, and on insert OnInitDialog replaces it from the array
		/// under item 16392 when that item exists.
		/// </summary>
		private string[] PreTagName;

		/// <summary>
		/// Turns true on the first raised TextChanged of the tag box and from then on stops
		/// RecommendTagName from overwriting the tag.
		/// </summary>
		private bool userEditTagName;

		/// <summary>
		/// Joins two people of the same role when the language index is 0, e.g. "A B, C; D, E".
		/// </summary>
		private string separate_eng = "; ";

		/// <summary>
		/// Joins two people of the same role when the language index is not 0, e.g. "CBA, ED".
		/// </summary>
		private string separate_kor = ", ";

		/// <summary>
		/// Insert or modify. OnInitDialog reads it while building the form, so it must be set
		/// through InitMode before initialization to take effect there.
		/// </summary>
		private AddBibliographyDlg.BibActionMode ActionMode;

		/// <summary>
		/// After an accepted close, holds the source id: the existing value of item 16389, or a new
		/// braced GUID when that item was missing or empty. This class assigns it nowhere else, so
		/// a cancelled dialog leaves it as it was.
		/// </summary>
		public string NewGuid
		{
			get;
			set;
		}

		/// <summary>
		/// Binds the dialog to its layout file and starts in insert mode. Call InitMode(true)
		/// before the dialog initializes to edit an existing source instead.
		/// </summary>
		public AddBibliographyDlg(Engine engine)
			: base(engine, "hwp_add_bibliography_dlg.xml")
		{
			this.ActionMode = AddBibliographyDlg.BibActionMode.INSERT_ACTION;
		}

		/// <summary>
		/// Order matters here. Every optional row is hidden first, then the controls are found and
		/// wired and the type index is chosen. Next the language index follows the UI culture and
		/// SelectHidden shows the rows for the type. Only after all that are stored values loaded
		/// or a tag recommended, because SetNameEditCtrl fills only visible edits and reads the
		/// language index, and the tag check needs PreTagName.
		/// </summary>
		protected override void OnInitDialog()
		{
			base.OnInitDialog();
			// Starts from all optional rows hidden; SelectHidden later shows only those the chosen
			// type uses.
			this.DefualtHidden();
			this.bibType = (this.Find("IDC_BIB_TYPE", true) as Combo);
			// Changing the type relays the form out and proposes a fresh tag through
			// Hidden_Commanding.
			this.bibType.Commanding += new EventHandler(this.Hidden_Commanding);
			this.bibType.IsEditable = false;
			this.Tag = (this.Find("IDC_BIB_TAG", true) as Edit);
			// Each raised text change re-checks the tag against PreTagName and marks the tag as
			// edited.
			this.Tag.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.UpdateOkBtn_TextChanged);
			this.okBtn = (this.Find("IDC_Ok", true) as DialogButton);
			// Stays disabled until a usable tag exists; see UpdateOkBtn_TextChanged and
			// RecommendTagName.
			this.okBtn.IsEnabled = false;
			if (this.ActionMode == AddBibliographyDlg.BibActionMode.INSERT_ACTION)
			{
				// Insert starts at type index 0, then takes the last accepted type index that
				// OnClosing saved under the current user's SOFTWARE\HNC\Bibliography key, when
				// there is one.
				this.bibType.SelectedIndex = 0;
				string name = "SOFTWARE\\HNC\\Bibliography";
				// Registry key names are case-insensitive, so this opens the same key that
				// OnClosing creates with the spelling Software, HNC, Bibliography. If the key does
				// not exist the call returns null and index 0 stays.
				using (Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(name, true))
				{
					if (registryKey != null)
					{
						// A value name that is absent returns the given default 0, which keeps the
						// first type.
						int selectedIndex = (int)registryKey.GetValue("SelectedIndex", 0);
						// A stored index outside 0 to ItemsCount-1, for example one equal to
						// ItemsCount after the combo lost items, is ignored and index 0 stays
						// selected.
						if (selectedIndex > -1 && selectedIndex < this.bibType.ItemsCount)
						{
							this.bibType.SelectedIndex = selectedIndex;
						}
					}
				}
			}
			this.langType = (this.Find("IDC_LANG_TYPE", true) as Combo);
			string cultureName = base.Engine.PathManager.CultureName;
			// An empty culture name ends initialization here. The language handler, SelectHidden,
			// the mode-specific setup, the name-button wiring and the Closing handler below are
			// then all skipped.
			if (string.IsNullOrEmpty(cultureName))
			{
				return;
			}
			// Switching language re-renders every name edit, since both the separator and the part
			// order depend on the language index.
			this.langType.Commanding += new EventHandler(this.langType_Commanding);
			// Only these two cultures set an index: ko-KR gives 1 and en-US gives 0. Any other
			// culture keeps the index the combo starts with.
			if (cultureName == "ko-KR")
			{
				this.langType.SelectedIndex = 1;
			}
			else if (cultureName == "en-US")
			{
				this.langType.SelectedIndex = 0;
			}
			// Lays out the rows for the type index chosen above. In modify mode PrepareModify
			// calls it again after reading the stored type.
			this.SelectHidden();
			if (this.ActionMode == AddBibliographyDlg.BibActionMode.MODIFY_ACTION)
			{
				// Modify mode sets a new caption, locks the type so it cannot differ from the
				// stored one, and enables OK from the start before the stored values are loaded.
				base.Caption = base.Engine.StringManager.GetString("IDS_EditBibliography", false);
				this.bibType.IsEnabled = false;
				this.okBtn.IsEnabled = true;
				this.PrepareModify();
			}
			else
			{
				// Insert mode: a taken-tags list under item 16392, when present, replaces whatever
				// SetPreTagName stored; without it the earlier list stays.
				if (base.Set.ItemExist(16392))
				{
					HncParameterArray itemArray = base.Set.GetItemArray(16392);
					int count = itemArray.GetCount();
					// Strings are copied out one by one into a fresh array; a count of 0 gives an
					// empty, non-null list that blocks no tag.
					this.PreTagName = new string[count];
					for (int i = 0; i < count; i++)
					{
						this.PreTagName[i] = itemArray.GetString(i);
					}
				}
				// Runs after PreTagName is filled, so the proposed tag is checked against every
				// taken tag.
				this.RecommendTagName();
			}
			// All 16 name buttons share one handler that derives the role from the button id.
			// Every id must therefore follow IDC_BIB_<ROLE>_BTN and have a matching IDC_BIB_<ROLE>
			// edit.
			Button button = this.Find("IDC_BIB_AUTHOR_BTN", true) as Button;
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_BOOKAUTHOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_EDITOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_TRANSLATOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_COMPOSER_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_PRODUCERNAME_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_DIRECTOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_PERFORMER_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_WRITER_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_COMPILER_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_CONDUCTOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_COUNSEL_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_ARTIST_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_INVENTOR_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_INTERVIEWEE_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			button = (this.Find("IDC_BIB_INTERVIEWER_BTN", true) as Button);
			button.Commanding += new EventHandler(this.NameBtn_Commanding);
			// OnClosing copies the form into Set, and it does so only when the dialog ends with a
			// true result.
			base.Closing += new System.ComponentModel.CancelEventHandler(this.OnClosing);
		}

		/// <summary>
		/// Loads a stored source into the form in this order: type, layout, language, plain fields,
		/// then name rows. Each step depends on the visibility or language index that an earlier
		/// step set. Without item 16387 nothing at all is loaded.
		/// </summary>
		private void PrepareModify()
		{
			if (base.Set == null || !base.Set.ItemExist(16387))
			{
				return;
			}
			// FindBibType maps the stored string back to its combo index; an unknown string gives
			// 0.
			this.bibType.SelectedIndex = this.FindBibType(base.Set.GetString(16387));
			// Relays the form out for the stored type, so SetNameEditCtrl below sees the right
			// edits as visible.
			this.SelectHidden();
			if (base.Set == null)
			{
				return;
			}
			// The stored value maps to a language index: "1042" gives 1, "1033" gives 0, any other
			// non-empty string gives 0 and an empty string gives 1. Without the item, the
			// culture-based index from OnInitDialog stays.
			if (base.Set.ItemExist(16450))
			{
				this.langType = (this.Find("IDC_LANG_TYPE", true) as Combo);
				string @string = base.Set.GetString(16450);
				if (@string.Equals("1042"))
				{
					this.langType.SelectedIndex = 1;
				}
				else
				{
					if (@string.Equals("1033"))
					{
						this.langType.SelectedIndex = 0;
					}
					else
					{
						if (@string.Length > 0)
						{
							this.langType.SelectedIndex = 0;
						}
						else
						{
							this.langType.SelectedIndex = 1;
						}
					}
				}
			}
			if (base.Set == null)
			{
				return;
			}
			// Each call copies one stored string into its edit. An item absent from Set leaves the
			// edit's text as it was. These item ids must match the ones OnClosing writes through
			// SetItemFromEdit, or edits would load from one item and save to another.
			this.SetEditCtrl("IDC_BIB_TAG", 16393);
			this.SetEditCtrl("IDC_BIB_TITLE", 16395);
			this.SetEditCtrl("IDC_BIB_YEAR", 16394);
			this.SetEditCtrl("IDC_BIB_SHORTTITLE", 16396);
			this.SetEditCtrl("IDC_BIB_MEDIUM", 16397);
			this.SetEditCtrl("IDC_BIB_DOI", 16398);
			this.SetEditCtrl("IDC_BIB_URL", 16399);
			this.SetEditCtrl("IDC_BIB_COMMENTS", 16400);
			this.SetEditCtrl("IDC_BIB_ACCESSEDYEAR", 16401);
			this.SetEditCtrl("IDC_BIB_ACCESSEDMONTH", 16402);
			this.SetEditCtrl("IDC_BIB_ACCESSEDDAY", 16403);
			this.SetEditCtrl("IDC_BIB_MONTH", 16404);
			this.SetEditCtrl("IDC_BIB_DAY", 16405);
			this.SetEditCtrl("IDC_BIB_PERIODICALTITLE", 16406);
			this.SetEditCtrl("IDC_BIB_INTERNETSITETITLE", 16407);
			this.SetEditCtrl("IDC_BIB_ALBUMTITLE", 16408);
			this.SetEditCtrl("IDC_BIB_VOLUME", 16409);
			this.SetEditCtrl("IDC_BIB_ISSUE", 16410);
			this.SetEditCtrl("IDC_BIB_EDITION", 16411);
			this.SetEditCtrl("IDC_BIB_VERSION", 16412);
			this.SetEditCtrl("IDC_BIB_PAPER", 16413);
			this.SetEditCtrl("IDC_BIB_PAGE", 16414);
			this.SetEditCtrl("IDC_BIB_STANDARDNUMBER", 16415);
			this.SetEditCtrl("IDC_BIB_RECORDINGNUMBER", 16416);
			this.SetEditCtrl("IDC_BIB_CASENUMBER", 16417);
			this.SetEditCtrl("IDC_BIB_CHAPTERNUMBER", 16418);
			this.SetEditCtrl("IDC_BIB_NUMBERVOLUMES", 16419);
			this.SetEditCtrl("IDC_BIB_ABBREVIATEDCASENUMBER", 16420);
			this.SetEditCtrl("IDC_BIB_REPORTER", 16421);
			this.SetEditCtrl("IDC_BIB_COURT", 16422);
			this.SetEditCtrl("IDC_BIB_PRODUCTION", 16423);
			this.SetEditCtrl("IDC_BIB_THESISTYPE", 16424);
			this.SetEditCtrl("IDC_BIB_CONFERENCENAME", 16425);
			this.SetEditCtrl("IDC_BIB_DEPARTMENT", 16426);
			this.SetEditCtrl("IDC_BIB_INSTITUTION", 16427);
			this.SetEditCtrl("IDC_BIB_PUBLICATIONTITLE", 16428);
			this.SetEditCtrl("IDC_BIB_BOOKTITLE", 16429);
			this.SetEditCtrl("IDC_BIB_CITY", 16430);
			this.SetEditCtrl("IDC_BIB_STATEPROVINCE", 16431);
			this.SetEditCtrl("IDC_BIB_REGION", 16432);
			this.SetEditCtrl("IDC_BIB_PUBLISHER", 16433);
			this.SetEditCtrl("IDC_BIB_DISTRIBUTOR", 16434);
			this.SetEditCtrl("IDC_BIB_BROADCASTTITLE", 16435);
			this.SetEditCtrl("IDC_BIB_BROADCASTER", 16436);
			this.SetEditCtrl("IDC_BIB_STATION", 16437);
			this.SetEditCtrl("IDC_BIB_JOURNALNAME", 16438);
			this.SetEditCtrl("IDC_BIB_PATENTNUMBER", 16439);
			this.SetEditCtrl("IDC_BIB_THEATER", 16440);
			this.SetEditCtrl("IDC_BIB_PATENTTYPE", 16442);
			// Name edits are rebuilt from the array under item 16388 and filtered by role. They
			// must run after the language index is final, since the index decides separator and
			// part order.
			this.SetNameEditCtrl("IDC_BIB_AUTHOR", "Author");
			this.SetNameEditCtrl("IDC_BIB_BOOKAUTHOR", "BookAuthor");
			this.SetNameEditCtrl("IDC_BIB_EDITOR", "Editor");
			this.SetNameEditCtrl("IDC_BIB_TRANSLATOR", "Translator");
			this.SetNameEditCtrl("IDC_BIB_COMPOSER", "Composer");
			this.SetNameEditCtrl("IDC_BIB_PRODUCERNAME", "ProducerName");
			this.SetNameEditCtrl("IDC_BIB_DIRECTOR", "Director");
			this.SetNameEditCtrl("IDC_BIB_PERFORMER", "Performer");
			this.SetNameEditCtrl("IDC_BIB_WRITER", "Writer");
			this.SetNameEditCtrl("IDC_BIB_COMPILER", "Compiler");
			this.SetNameEditCtrl("IDC_BIB_CONDUCTOR", "Conductor");
			this.SetNameEditCtrl("IDC_BIB_COUNSEL", "Counsel");
			this.SetNameEditCtrl("IDC_BIB_ARTIST", "Artist");
			this.SetNameEditCtrl("IDC_BIB_INVENTOR", "Inventor");
			this.SetNameEditCtrl("IDC_BIB_INTERVIEWEE", "Interviewee");
			this.SetNameEditCtrl("IDC_BIB_INTERVIEWER", "Interviewer");
		}

		/// <summary>
		/// Builds one role's display string from every entry of the array under item 16388 whose
		/// item 16445 matches nameType, ignoring case, in array order. With language index 0 each
		/// entry gives part 16447, a space, part 16448, then ", " and part 16446, and entries are
		/// joined by "; ". With any other index the parts go 16446, 16448, 16447 with no spacing,
		/// and entries are joined by ", ".
		/// </summary>
		private void SetNameEditCtrl(string editid, string nameType)
		{
			if (base.Set == null)
			{
				return;
			}
			string text = "";
			string str = "";
			// Without the array the edit is left untouched, unlike the hidden-edit case below,
			// which clears it.
			if (!base.Set.ItemExist(16388))
			{
				return;
			}
			HncParameterArray itemArray = base.Set.GetItemArray(16388);
			Edit edit = this.Find(editid, true) as Edit;
			// Only a visible edit is filled. A hidden one reaches the final assignment with text
			// still empty and is cleared, so switching type and back loses nothing stored in the
			// array but does blank the row until it is rebuilt.
			if (itemArray != null && edit != null && edit.Visibility == AttrType.Visibility.Default)
			{
				int count = itemArray.GetCount();
				// The language index is read on every call, which lets langType_Commanding
				// re-render with the other separator and order.
				if (this.langType.SelectedIndex == 0)
				{
					str = this.separate_eng;
				}
				else
				{
					str = this.separate_kor;
				}
				// Worked example, index 0, two Author entries {16447 A, 16448 B, 16446 C} and
				// {16447 D, 16446 E}. The first gives "A B, C"; the second adds "; D" and then ",
				// E", for "A B, C; D, E". With index 1 the same entries give "CBA" and then ",
				// ED", for "CBA, ED".
				for (int i = 0; i < count; i++)
				{
					HncParameterSet itemSet = itemArray.GetItemSet(i);
					// Entries that are null or carry no role under 16445 are skipped, so they
					// never show in any row.
					if (itemSet != null && itemSet.ItemExist(16445))
					{
						string @string = itemSet.GetString(16445);
						if (@string.Equals(nameType, StringComparison.OrdinalIgnoreCase))
						{
							// The EndsWith checks keep punctuation from piling up. With index 0,
							// an entry that has only part 16446 after a first entry gives "A B, C;
							// E" rather than "A B, C; , E".
							if (text.Length > 0 && !text.EndsWith(str))
							{
								text += str;
							}
							if (this.langType.SelectedIndex == 0)
							{
								if (itemSet.ItemExist(16447))
								{
									text += itemSet.GetString(16447);
								}
							}
							else
							{
								if (itemSet.ItemExist(16446))
								{
									text += itemSet.GetString(16446);
								}
							}
							if (itemSet.ItemExist(16448))
							{
								// Only index 0 puts a space before part 16448, and only when
								// something precedes it; the other order joins parts directly.
								if (this.langType.SelectedIndex == 0 && text.Length > 0 && !text.EndsWith(str))
								{
									text += " ";
								}
								text += itemSet.GetString(16448);
							}
							if (this.langType.SelectedIndex == 0)
							{
								if (itemSet.ItemExist(16446))
								{
									// For index 0 a comma sets part 16446 apart from the earlier
									// parts of the same entry; for example "A B" plus "C" becomes
									// "A B, C".
									if (text.Length > 0 && !text.EndsWith(str))
									{
										text += ", ";
									}
									text += itemSet.GetString(16446);
								}
							}
							else
							{
								if (itemSet.ItemExist(16447))
								{
									text += itemSet.GetString(16447);
								}
							}
						}
					}
				}
			}
			edit.Text = text;
		}

		/// <summary>
		/// Copies one stored string into an edit. An empty id, a null Set, an absent item or an
		/// edit that cannot be found makes it do nothing.
		/// </summary>
		private void SetEditCtrl(string editid, int setid)
		{
			if (editid.Length > 0 && base.Set != null)
			{
				Edit edit = this.Find(editid, true) as Edit;
				if (base.Set.ItemExist(setid) && edit != null)
				{
					edit.Text = base.Set.GetString(setid);
				}
			}
		}

		/// <summary>
		/// Runs as the window closes and writes the form into Set only on an accepted close. The
		/// writes go in order: type string, language value, every plain field, the id under 16389,
		/// a mode flag under 16390. On insert it also saves the type index to the registry so the
		/// next insert starts there.
		/// </summary>
		private void OnClosing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string value;
			string text;
			// Returns unless DialogResult is exactly true; a false or null result leaves Set as it
			// was.
			if (!base.DialogResult.GetValueOrDefault() || !base.DialogResult.HasValue)
			{
				return;
			}
			int selectedIndex = this.bibType.SelectedIndex;
			// Index-to-type table, the inverse of FindBibType. An index outside 0 to 16 writes
			// nothing and keeps any earlier value of item 16387.
			switch (selectedIndex)
			{
			case 0:
				base.Set.SetString(16387, "ConferenceProceedings");
				break;
			case 1:
				base.Set.SetString(16387, "Book");
				break;
			case 2:
				base.Set.SetString(16387, "BookSection");
				break;
			case 3:
				base.Set.SetString(16387, "Report");
				break;
			case 4:
				base.Set.SetString(16387, "Patent");
				break;
			case 5:
				base.Set.SetString(16387, "Case");
				break;
			case 6:
				base.Set.SetString(16387, "DocumentFromInternetSite");
				break;
			case 7:
				base.Set.SetString(16387, "InternetSite");
				break;
			case 8:
				base.Set.SetString(16387, "JournalArticle");
				break;
			case 9:
				base.Set.SetString(16387, "ArticleInAPeriodical");
				break;
			case 10:
				base.Set.SetString(16387, "Interview");
				break;
			case 11:
				base.Set.SetString(16387, "ElectronicSource");
				break;
			case 12:
				base.Set.SetString(16387, "Film");
				break;
			case 13:
				base.Set.SetString(16387, "Performance");
				break;
			case 14:
				base.Set.SetString(16387, "Art");
				break;
			case 15:
				base.Set.SetString(16387, "SoundRecording");
				break;
			case 16:
				base.Set.SetString(16387, "Misc");
				break;
			}
			int selectedIndex2 = this.langType.SelectedIndex;
			// Language index 0 writes "1033" and index 1 writes "1042", the two values
			// PrepareModify recognizes. Any other index leaves item 16450 unchanged.
			if (selectedIndex2 != 0)
			{
				if (selectedIndex2 == 1)
				{
					base.Set.SetString(16450, "1042");
				}
			}
			else
			{
				base.Set.SetString(16450, "1033");
			}
			// Uses the same item ids that PrepareModify loads; see SetItemFromEdit for empty and
			// disabled edits. Name rows are not written here, because they live in the 16388 array
			// that NameBtn_Commanding hands to the name sub-dialog.
			this.SetItemFromEdit("IDC_BIB_TAG", 16393);
			this.SetItemFromEdit("IDC_BIB_YEAR", 16394);
			this.SetItemFromEdit("IDC_BIB_TITLE", 16395);
			this.SetItemFromEdit("IDC_BIB_SHORTTITLE", 16396);
			this.SetItemFromEdit("IDC_BIB_MEDIUM", 16397);
			this.SetItemFromEdit("IDC_BIB_DOI", 16398);
			this.SetItemFromEdit("IDC_BIB_URL", 16399);
			this.SetItemFromEdit("IDC_BIB_COMMENTS", 16400);
			this.SetItemFromEdit("IDC_BIB_ACCESSEDYEAR", 16401);
			this.SetItemFromEdit("IDC_BIB_ACCESSEDMONTH", 16402);
			this.SetItemFromEdit("IDC_BIB_ACCESSEDDAY", 16403);
			this.SetItemFromEdit("IDC_BIB_MONTH", 16404);
			this.SetItemFromEdit("IDC_BIB_DAY", 16405);
			this.SetItemFromEdit("IDC_BIB_PERIODICALTITLE", 16406);
			this.SetItemFromEdit("IDC_BIB_INTERNETSITETITLE", 16407);
			this.SetItemFromEdit("IDC_BIB_ALBUMTITLE", 16408);
			this.SetItemFromEdit("IDC_BIB_VOLUME", 16409);
			this.SetItemFromEdit("IDC_BIB_ISSUE", 16410);
			this.SetItemFromEdit("IDC_BIB_EDITION", 16411);
			this.SetItemFromEdit("IDC_BIB_VERSION", 16412);
			this.SetItemFromEdit("IDC_BIB_PAPER", 16413);
			this.SetItemFromEdit("IDC_BIB_PAGE", 16414);
			this.SetItemFromEdit("IDC_BIB_STANDARDNUMBER", 16415);
			this.SetItemFromEdit("IDC_BIB_RECORDINGNUMBER", 16416);
			this.SetItemFromEdit("IDC_BIB_CASENUMBER", 16417);
			this.SetItemFromEdit("IDC_BIB_CHAPTERNUMBER", 16418);
			this.SetItemFromEdit("IDC_BIB_NUMBERVOLUMES", 16419);
			this.SetItemFromEdit("IDC_BIB_ABBREVIATEDCASENUMBER", 16420);
			this.SetItemFromEdit("IDC_BIB_REPORTER", 16421);
			this.SetItemFromEdit("IDC_BIB_COURT", 16422);
			this.SetItemFromEdit("IDC_BIB_PRODUCTION", 16423);
			this.SetItemFromEdit("IDC_BIB_THESISTYPE", 16424);
			this.SetItemFromEdit("IDC_BIB_CONFERENCENAME", 16425);
			this.SetItemFromEdit("IDC_BIB_DEPARTMENT", 16426);
			this.SetItemFromEdit("IDC_BIB_INSTITUTION", 16427);
			this.SetItemFromEdit("IDC_BIB_PUBLICATIONTITLE", 16428);
			this.SetItemFromEdit("IDC_BIB_BOOKTITLE", 16429);
			this.SetItemFromEdit("IDC_BIB_CITY", 16430);
			this.SetItemFromEdit("IDC_BIB_STATEPROVINCE", 16431);
			this.SetItemFromEdit("IDC_BIB_REGION", 16432);
			this.SetItemFromEdit("IDC_BIB_PUBLISHER", 16433);
			this.SetItemFromEdit("IDC_BIB_DISTRIBUTOR", 16434);
			this.SetItemFromEdit("IDC_BIB_BROADCASTTITLE", 16435);
			this.SetItemFromEdit("IDC_BIB_BROADCASTER", 16436);
			this.SetItemFromEdit("IDC_BIB_STATION", 16437);
			this.SetItemFromEdit("IDC_BIB_JOURNALNAME", 16438);
			this.SetItemFromEdit("IDC_BIB_PATENTNUMBER", 16439);
			this.SetItemFromEdit("IDC_BIB_THEATER", 16440);
			this.SetItemFromEdit("IDC_BIB_PATENTTYPE", 16442);
			// An existing non-empty id under 16389 is kept and exposed through NewGuid, so editing
			// a source keeps its id.
			value = null;
			if (base.Set.ItemExist(16389))
			{
				value = base.Set.GetString(16389);
				this.NewGuid = value;
			}
			// For a missing or empty id, a new one is made by wrapping Guid.ToString(), 36
			// characters in hyphenated form, in braces, for 38 characters in all. It is stored in
			// Set and exposed through NewGuid.
			if (value == null || value.Length == 0)
			{
				text = "{" + Guid.NewGuid().ToString() + "}";
				base.Set.SetString(16389, text);
				this.NewGuid = text;
			}
			// Flag under item 16390: 1 for insert and 2 for modify, both written with the same
			// second argument 8.
			if (this.ActionMode == AddBibliographyDlg.BibActionMode.INSERT_ACTION)
			{
				base.Set.SetUInt(16390, 8u, 1u);
			}
			else
			{
				base.Set.SetUInt(16390, 8u, 2u);
			}
			// Only inserts remember the type; in modify mode the type combo is disabled and the
			// saved index is left alone.
			if (this.ActionMode == AddBibliographyDlg.BibActionMode.INSERT_ACTION)
			{
				// CreateSubKey opens each key if it exists and creates it otherwise, so the first
				// accepted insert also creates the path that OnInitDialog reads.
				Microsoft.Win32.RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software").CreateSubKey("HNC").CreateSubKey("Bibliography");
				// For indices 0 to 16 the switch above has just set item 16387, so the check
				// passes. It can fail only for an index outside that range when Set held no type
				// before.
				if (base.Set.ItemExist(16387))
				{
					registryKey.SetValue("SelectedIndex", this.bibType.SelectedIndex, Microsoft.Win32.RegistryValueKind.DWord);
				}
			}
		}

		/// <summary>
		/// Writes one edit back to Set. Non-empty text is stored, and empty text removes the item
		/// so a cleared field leaves no stale value. Disabled edits and edits that cannot be found
		/// are skipped. The test is IsEnabled rather than Visibility, so an edit hidden by
		/// SelectHidden still writes whatever text it holds.
		/// </summary>
		public void SetItemFromEdit(string editid, int setid)
		{
			Edit edit = this.Find(editid, true) as Edit;
			if (edit != null && edit.IsEnabled)
			{
				if (edit.Text.Length > 0)
				{
					base.Set.SetString(setid, edit.Text.ToString());
					return;
				}
				if (base.Set.ItemExist(setid))
				{
					base.Set.RemoveItem(setid);
				}
			}
		}

		/// <summary>
		/// Call before the dialog initializes. OnInitDialog uses ActionMode to choose the caption,
		/// the locked type and whether stored values are loaded; a later change would reach only
		/// RecommendTagName and OnClosing.
		/// </summary>
		public void InitMode(bool isModify)
		{
			if (isModify)
			{
				this.ActionMode = AddBibliographyDlg.BibActionMode.MODIFY_ACTION;
				return;
			}
			this.ActionMode = AddBibliographyDlg.BibActionMode.INSERT_ACTION;
		}

		/// <summary>
		/// Re-renders every name edit with the new language's separator and part order; edits
		/// hidden for the current type are cleared by SetNameEditCtrl.
		/// </summary>
		private void langType_Commanding(object sender, EventArgs e)
		{
			this.SetNameEditCtrl("IDC_BIB_AUTHOR", "Author");
			this.SetNameEditCtrl("IDC_BIB_BOOKAUTHOR", "BookAuthor");
			this.SetNameEditCtrl("IDC_BIB_EDITOR", "Editor");
			this.SetNameEditCtrl("IDC_BIB_TRANSLATOR", "Translator");
			this.SetNameEditCtrl("IDC_BIB_COMPOSER", "Composer");
			this.SetNameEditCtrl("IDC_BIB_PRODUCERNAME", "ProducerName");
			this.SetNameEditCtrl("IDC_BIB_DIRECTOR", "Director");
			this.SetNameEditCtrl("IDC_BIB_PERFORMER", "Performer");
			this.SetNameEditCtrl("IDC_BIB_WRITER", "Writer");
			this.SetNameEditCtrl("IDC_BIB_COMPILER", "Compiler");
			this.SetNameEditCtrl("IDC_BIB_CONDUCTOR", "Conductor");
			this.SetNameEditCtrl("IDC_BIB_COUNSEL", "Counsel");
			this.SetNameEditCtrl("IDC_BIB_ARTIST", "Artist");
			this.SetNameEditCtrl("IDC_BIB_INVENTOR", "Inventor");
			this.SetNameEditCtrl("IDC_BIB_INTERVIEWEE", "Interviewee");
			this.SetNameEditCtrl("IDC_BIB_INTERVIEWER", "Interviewer");
		}

		/// <summary>
		/// Opens the name sub-dialog for the clicked button's role on the shared array under item
		/// 16388. It first makes sure the array ends with an empty entry for the sub-dialog to
		/// fill, then refreshes that role's edit from the result.
		/// </summary>
		private void NameBtn_Commanding(object sender, EventArgs e)
		{
			Button button = sender as Button;
			int slotIndex = 0;
			string controlId = button.Id.ToString();
			HncParameterSet entrySet;
			HncParameterArray hncParameterArray;
			// Three cases pick the slot. With no array yet, one is created and stored in Set. When
			// the last entry holds any of parts 16447, 16446 or 16448, a new entry is appended at
			// index Count. When the last entry is empty, it is reused.
			if (base.Set.ItemExist(16388))
			{
				hncParameterArray = base.Set.GetItemArray(16388);
				slotIndex = hncParameterArray.GetCount();
				if (slotIndex == 0)
				{
					entrySet = new HncParameterSet(776);
				}
				else
				{
					// Only the last entry is examined, so empty entries earlier in the array are
					// never reused.
					HncParameterSet itemSet = hncParameterArray.GetItemSet(slotIndex - 1);
					if (itemSet.ItemExist(16447) || itemSet.ItemExist(16446) || itemSet.ItemExist(16448))
					{
						entrySet = new HncParameterSet(776);
					}
					else
					{
						// A trailing entry with no name parts is reused and slotIndex is stepped back
						// onto it. Opening and cancelling the sub-dialog several times therefore
						// does not pile up empty entries.
						entrySet = itemSet;
						slotIndex--;
					}
				}
			}
			else
			{
				// A new array is stored in Set under 16388 before its first entry is placed.
				hncParameterArray = new HncParameterArray(1);
				base.Set.SetItemArray(16388, hncParameterArray);
				entrySet = new HncParameterSet(776);
			}
			// At this point slotIndex is either the current count, which appends, or the index
			// of the reused empty entry.
			hncParameterArray.SetItemSet(slotIndex, entrySet);
			// Derives the role from the button id. For example, IDC_BIB_PRODUCERNAME_BTN loses its
			// prefix and suffix to give PRODUCERNAME, and keeping the first letter while
			// lowercasing the rest gives Producername.
			string roleKey = controlId.Replace("IDC_BIB_", "");
			roleKey = roleKey.Replace("_BTN", "");
			string nameType = roleKey.Remove(1);
			nameType += roleKey.ToLower().Remove(0, 1);
			// Among the 16 roles only ProducerName and BookAuthor have an inner capital, so only
			// they need the camel-case names that SetNameEditCtrl is called with. Author, Editor
			// and the rest already come out right from the rule above.
			if (nameType.Equals("Producername"))
			{
				nameType = "ProducerName";
			}
			else
			{
				if (nameType.Equals("Bookauthor"))
				{
					nameType = "BookAuthor";
				}
			}
			AddBibliographyNameDlg addBibliographyNameDlg = new AddBibliographyNameDlg(base.Engine);
			// The sub-dialog gets the whole array plus the role; the entries it leaves behind are
			// read back below.
			addBibliographyNameDlg.SettingArray(hncParameterArray, nameType);
			bool? dialogResult = addBibliographyNameDlg.ShowDialog();
			// The edit is refreshed only on OK and only when the array still has more than
			// slotIndex entries. The last entry then decides what happens: with a role under 16445
			// the edit is rebuilt for that role, and without one the edit is cleared.
			if (dialogResult.GetValueOrDefault() && dialogResult.HasValue && slotIndex + 1 <= hncParameterArray.GetCount())
			{
				slotIndex = hncParameterArray.GetCount() - 1;
				if (slotIndex < 0)
				{
					return;
				}
				// The last entry is re-read rather than the prepared slot, so if the sub-dialog
				// removed or appended entries, the newest one decides.
				HncParameterSet lastEntry = hncParameterArray.GetItemSet(slotIndex);
				if (lastEntry != null)
				{
					if (lastEntry.ItemExist(16445))
					{
						string storedNameType = lastEntry.GetString(16445);
						// Stripping _BTN turns the button id into its edit id; for example,
						// IDC_BIB_AUTHOR_BTN becomes IDC_BIB_AUTHOR.
						controlId = controlId.Replace("_BTN", "");
						this.SetNameEditCtrl(controlId, storedNameType);
						return;
					}
					// An entry without a role never matches any role filter in SetNameEditCtrl, so
					// the row is blanked instead.
					controlId = controlId.Replace("_BTN", "");
					Edit edit = this.Find(controlId, true) as Edit;
					if (edit != null)
					{
						edit.Text = "";
					}
				}
			}
		}

		/// <summary>
		/// Inverse of the switch in OnClosing, using an exact, case-sensitive match. Any other
		/// string, including an empty one, gives 0, the ConferenceProceedings index, so an
		/// unrecognized stored type opens with that layout and is saved back under that name.
		/// </summary>
		private int FindBibType(string type)
		{
			if (type.Equals("Art"))
			{
				return 14;
			}
			if (type.Equals("ArticleInAPeriodical"))
			{
				return 9;
			}
			if (type.Equals("Book"))
			{
				return 1;
			}
			if (type.Equals("BookSection"))
			{
				return 2;
			}
			if (type.Equals("Case"))
			{
				return 5;
			}
			if (type.Equals("ConferenceProceedings"))
			{
				return 0;
			}
			if (type.Equals("DocumentFromInternetSite"))
			{
				return 6;
			}
			if (type.Equals("ElectronicSource"))
			{
				return 11;
			}
			if (type.Equals("Film"))
			{
				return 12;
			}
			if (type.Equals("InternetSite"))
			{
				return 7;
			}
			if (type.Equals("Interview"))
			{
				return 10;
			}
			if (type.Equals("JournalArticle"))
			{
				return 8;
			}
			if (type.Equals("Misc"))
			{
				return 16;
			}
			if (type.Equals("Patent"))
			{
				return 4;
			}
			if (type.Equals("Performance"))
			{
				return 13;
			}
			if (type.Equals("Report"))
			{
				return 3;
			}
			if (type.Equals("SoundRecording"))
			{
				return 15;
			}
			return 0;
		}

		/// <summary>
		/// Hides a label together with its edit and an optional button. The label acts as the gate:
		/// when the label id is not found, neither the edit nor the button is touched. An empty
		/// button id skips the button.
		/// </summary>
		private void HideItem(string idcLabel, string idcEdit, string idcBtn)
		{
			Label label = this.Find(idcLabel, true) as Label;
			if (label != null)
			{
				label.Visibility = AttrType.Visibility.Hidden;
				Edit edit = this.Find(idcEdit, true) as Edit;
				if (edit != null)
				{
					edit.Visibility = AttrType.Visibility.Hidden;
				}
				if (!idcBtn.Equals(""))
				{
					Button button = this.Find(idcBtn, true) as Button;
					if (button != null)
					{
						button.Visibility = AttrType.Visibility.Hidden;
					}
				}
			}
		}

		/// <summary>
		/// Mirror of HideItem that sets Visibility.Default, the value SetNameEditCtrl treats as
		/// visible. The same label gate and empty-button rule apply.
		/// </summary>
		private void ShowItem(string idcLabel, string idcEdit, string idcBtn)
		{
			Label label = this.Find(idcLabel, true) as Label;
			if (label != null)
			{
				label.Visibility = AttrType.Visibility.Default;
				Edit edit = this.Find(idcEdit, true) as Edit;
				if (edit != null)
				{
					edit.Visibility = AttrType.Visibility.Default;
				}
				if (!idcBtn.Equals(""))
				{
					Button button = this.Find(idcBtn, true) as Button;
					if (button != null)
					{
						button.Visibility = AttrType.Visibility.Default;
					}
				}
			}
		}

		/// <summary>
		/// OK is enabled only when the tag is non-empty and not equal, case-sensitively, to any
		/// entry of PreTagName. With PreTagName {"Book3"}, "Book3" disables OK, while "book3" or
		/// "Book4" enables it.
		/// </summary>
		private void UpdateOkBtn_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			bool flag = false;
			if (this.Tag != null)
			{
				flag = (this.Tag.Text.Length > 0);
				if (flag && this.PreTagName != null)
				{
					string[] preTagName = this.PreTagName;
					for (int i = 0; i < preTagName.Length; i++)
					{
						string value = preTagName[i];
						if (value.Equals(this.Tag.Text))
						{
							flag = false;
							break;
						}
					}
				}
			}
			this.okBtn.IsEnabled = flag;
			// Set on every raised TextChanged, with no check of whether a person or code changed
			// the text. From then on RecommendTagName leaves the tag alone.
			this.userEditTagName = true;
		}

		/// <summary>
		/// Hides every optional row: 16 name rows with buttons and 38 plain rows without. Rows
		/// never listed, such as tag, title, year, URL and comments, keep their layout visibility.
		/// A new optional row is controlled only if it is listed here and in the SelectHidden
		/// cases.
		/// </summary>
		private void DefualtHidden()
		{
			this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
			this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
			this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
			this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
			this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
			this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
			this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
			this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
			this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
			this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
			this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
			this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
			this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
			this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
			this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
			this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
			this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
			this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
			this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
			this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
			this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
			this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
			this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
			this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
			this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
			this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
			this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
			this.HideItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
			this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
			this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
			this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
			this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
			this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
			this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
			this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
			this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
			this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
			this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
			this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
			this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
			this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
			this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
			this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
			this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
			this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
			this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
			this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
			this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
			this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
			this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
			this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
			this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
			this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
			this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
		}

		/// <summary>
		/// Lays out rows for the current type index. Each case hides the rows it lists as unused,
		/// then shows the ones it uses. A row a case does not name keeps the visibility the
		/// previous type left it, and a row named in both lists ends up shown because ShowItem runs
		/// later. Only visibility changes, so text in hidden edits survives a type change.
		/// </summary>
		private void SelectHidden()
		{
			Label label = this.Find("IDC_BIB_CITY_LAB", true) as Label;
			// Undoes the Case-type caption: any type other than index 5 restores the normal city
			// caption, but only when the label currently shows the Case caption.
			if (label != null && this.bibType.SelectedIndex != 5 && label.Caption.Equals(base.Engine.StringManager.GetString("IDS_BibCityByCase", false)))
			{
				label.Caption = base.Engine.StringManager.GetString("IDS_BibCity", false);
			}
			switch (this.bibType.SelectedIndex)
			{
			// Index 0, ConferenceProceedings: author and editor name rows, plus page, city,
			// publisher, conference name, volume and standard number.
			case 0:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				return;
			// Index 1, Book: author, editor and translator name rows, plus state or province,
			// region, city, publisher, volume, number of volumes, standard number, page and
			// edition.
			case 1:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				return;
			// Index 2, BookSection: the same shown rows as Book, with a book-author name row, book
			// title and chapter number added.
			case 2:
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.ShowItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				return;
			// Index 3, Report: only the author name row, plus page, city, publisher, institution,
			// standard number, thesis type and department.
			case 3:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.ShowItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				return;
			// Index 4, Patent: the author row is hidden and the inventor, editor and translator
			// name rows are shown, plus month, day, region, patent number and patent type.
			case 4:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.ShowItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.ShowItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				return;
			// Index 5, Case: author and counsel name rows, plus month, day, case number, court,
			// abbreviated case number, reporter and city, whose label then gets the Case caption.
			case 5:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.ShowItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.ShowItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.ShowItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				// The caption is swapped here and restored by the check at the top of this method
				// when another type is chosen. With no city label the case simply ends.
				if (label != null)
				{
					label.Caption = base.Engine.StringManager.GetString("IDS_BibCityByCase", false);
					return;
				}
				break;
			// Index 6, DocumentFromInternetSite: author, editor and producer-name rows, plus
			// month, day, internet site title, version, standard number and production. The
			// producer-name row is hidden near the top and shown at the end, and the later call is
			// what remains.
			case 6:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.ShowItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				return;
			// Index 7, InternetSite: the same shown rows as index 6, except that producer name is
			// left out of the hide list instead of being hidden and shown again.
			case 7:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				return;
			// Index 8, JournalArticle: author and editor name rows, plus page, city, publisher,
			// month, day, volume, issue, standard number and journal name.
			case 8:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				return;
			// Index 9, ArticleInAPeriodical: author and editor name rows, plus month, day,
			// periodical title, page, issue, edition, volume, city, publisher and standard number.
			// Periodical title and page appear in both lists and end up shown.
			case 9:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.ShowItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				return;
			// Index 10, Interview: author is hidden. The editor, translator, interviewee,
			// interviewer and compiler name rows are shown, plus month, day, publisher, city,
			// state or province, region, page, standard number and the broadcast title,
			// broadcaster and station rows.
			case 10:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.ShowItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.ShowItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.ShowItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.ShowItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				return;
			// Index 11, ElectronicSource: author, editor, translator, compiler and producer-name
			// rows, plus month, day, city, publication title, state or province, region,
			// production, volume, publisher, edition and standard number.
			case 11:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				return;
			// Index 12, Film: producer-name, director, performer and writer rows in place of
			// author and editor, plus region, production, distributor and standard number.
			case 12:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.HideItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.ShowItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.ShowItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.ShowItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				return;
			// Index 13, Performance: the same name rows as Film, plus production, city, state or
			// province, region, standard number, month, day and theater, which is hidden first and
			// then shown.
			case 13:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.ShowItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.ShowItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.ShowItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				return;
			// Index 14, Art: only the artist name row, plus institution, publication title, city,
			// state or province, region, publisher and page. City is hidden first and then shown.
			case 14:
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.ShowItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.ShowItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				return;
			// Index 15, SoundRecording: composer, producer-name, performer, conductor and artist
			// rows, plus city, production, state or province, region, recording number, standard
			// number and album title.
			case 15:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.HideItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.HideItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.HideItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.HideItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.HideItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.ShowItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.ShowItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.ShowItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.ShowItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				return;
			// Index 16, Misc: author, editor, compiler and translator rows, plus publication
			// title, month, day, state or province, region, city, publisher, page, standard
			// number, volume, issue and edition.
			case 16:
				this.HideItem("IDC_BIB_BOOKAUTHOR_LAB", "IDC_BIB_BOOKAUTHOR", "IDC_BIB_BOOKAUTHOR_BTN");
				this.HideItem("IDC_BIB_COMPOSER_LAB", "IDC_BIB_COMPOSER", "IDC_BIB_COMPOSER_BTN");
				this.HideItem("IDC_BIB_PRODUCERNAME_LAB", "IDC_BIB_PRODUCERNAME", "IDC_BIB_PRODUCERNAME_BTN");
				this.HideItem("IDC_BIB_DIRECTOR_LAB", "IDC_BIB_DIRECTOR", "IDC_BIB_DIRECTOR_BTN");
				this.HideItem("IDC_BIB_PERFORMER_LAB", "IDC_BIB_PERFORMER", "IDC_BIB_PERFORMER_BTN");
				this.HideItem("IDC_BIB_WRITER_LAB", "IDC_BIB_WRITER", "IDC_BIB_WRITER_BTN");
				this.HideItem("IDC_BIB_CONDUCTOR_LAB", "IDC_BIB_CONDUCTOR", "IDC_BIB_CONDUCTOR_BTN");
				this.HideItem("IDC_BIB_COUNSEL_LAB", "IDC_BIB_COUNSEL", "IDC_BIB_COUNSEL_BTN");
				this.HideItem("IDC_BIB_INVENTOR_LAB", "IDC_BIB_INVENTOR", "IDC_BIB_INVENTOR_BTN");
				this.HideItem("IDC_BIB_INTERVIEWEE_LAB", "IDC_BIB_INTERVIEWEE", "IDC_BIB_INTERVIEWEE_BTN");
				this.HideItem("IDC_BIB_INTERVIEWER_LAB", "IDC_BIB_INTERVIEWER", "IDC_BIB_INTERVIEWER_BTN");
				this.HideItem("IDC_BIB_ARTIST_LAB", "IDC_BIB_ARTIST", "IDC_BIB_ARTIST_BTN");
				this.HideItem("IDC_BIB_PERIODICALTITLE_LAB", "IDC_BIB_PERIODICALTITLE", "");
				this.HideItem("IDC_BIB_INTERNETSITETITLE_LAB", "IDC_BIB_INTERNETSITETITLE", "");
				this.HideItem("IDC_BIB_ALBUMTITLE_LAB", "IDC_BIB_ALBUMTITLE", "");
				this.HideItem("IDC_BIB_VERSION_LAB", "IDC_BIB_VERSION", "");
				this.HideItem("IDC_BIB_PAPER_LAB", "IDC_BIB_PAPER", "");
				this.HideItem("IDC_BIB_RECORDINGNUMBER_LAB", "IDC_BIB_RECORDINGNUMBER", "");
				this.HideItem("IDC_BIB_CASENUMBER_LAB", "IDC_BIB_CASENUMBER", "");
				this.HideItem("IDC_BIB_CHAPTERNUMBER_LAB", "IDC_BIB_CHAPTERNUMBER", "");
				this.HideItem("IDC_BIB_NUMBERVOLUMES_LAB", "IDC_BIB_NUMBERVOLUMES", "");
				this.HideItem("IDC_BIB_ABBREVIATEDCASENUMBER_LAB", "IDC_BIB_ABBREVIATEDCASENUMBER", "");
				this.HideItem("IDC_BIB_REPORTER_LAB", "IDC_BIB_REPORTER", "");
				this.HideItem("IDC_BIB_COURT_LAB", "IDC_BIB_COURT", "");
				this.HideItem("IDC_BIB_PRODUCTION_LAB", "IDC_BIB_PRODUCTION", "");
				this.HideItem("IDC_BIB_THESISTYPE_LAB", "IDC_BIB_THESISTYPE", "");
				this.HideItem("IDC_BIB_CONFERENCENAME_LAB", "IDC_BIB_CONFERENCENAME", "");
				this.HideItem("IDC_BIB_DEPARTMENT_LAB", "IDC_BIB_DEPARTMENT", "");
				this.HideItem("IDC_BIB_INSTITUTION_LAB", "IDC_BIB_INSTITUTION", "");
				this.HideItem("IDC_BIB_BOOKTITLE_LAB", "IDC_BIB_BOOKTITLE", "");
				this.HideItem("IDC_BIB_DISTRIBUTOR_LAB", "IDC_BIB_DISTRIBUTOR", "");
				this.HideItem("IDC_BIB_BROADCASTTITLE_LAB", "IDC_BIB_BROADCASTTITLE", "");
				this.HideItem("IDC_BIB_BROADCASTER_LAB", "IDC_BIB_BROADCASTER", "");
				this.HideItem("IDC_BIB_STATION_LAB", "IDC_BIB_STATION", "");
				this.HideItem("IDC_BIB_JOURNALNAME_LAB", "IDC_BIB_JOURNALNAME", "");
				this.HideItem("IDC_BIB_PATENTNUMBER_LAB", "IDC_BIB_PATENTNUMBER", "");
				this.HideItem("IDC_BIB_THEATER_LAB", "IDC_BIB_THEATER", "");
				this.HideItem("IDC_BIB_PATENTTYPE_LAB", "IDC_BIB_PATENTTYPE", "");
				this.ShowItem("IDC_BIB_AUTHOR_LAB", "IDC_BIB_AUTHOR", "IDC_BIB_AUTHOR_BTN");
				this.ShowItem("IDC_BIB_EDITOR_LAB", "IDC_BIB_EDITOR", "IDC_BIB_EDITOR_BTN");
				this.ShowItem("IDC_BIB_COMPILER_LAB", "IDC_BIB_COMPILER", "IDC_BIB_COMPILER_BTN");
				this.ShowItem("IDC_BIB_TRANSLATOR_LAB", "IDC_BIB_TRANSLATOR", "IDC_BIB_TRANSLATOR_BTN");
				this.ShowItem("IDC_BIB_PUBLICATIONTITLE_LAB", "IDC_BIB_PUBLICATIONTITLE", "");
				this.ShowItem("IDC_BIB_MONTH_LAB", "IDC_BIB_MONTH", "");
				this.ShowItem("IDC_BIB_DAY_LAB", "IDC_BIB_DAY", "");
				this.ShowItem("IDC_BIB_STATEPROVINCE_LAB", "IDC_BIB_STATEPROVINCE", "");
				this.ShowItem("IDC_BIB_REGION_LAB", "IDC_BIB_REGION", "");
				this.ShowItem("IDC_BIB_CITY_LAB", "IDC_BIB_CITY", "");
				this.ShowItem("IDC_BIB_PUBLISHER_LAB", "IDC_BIB_PUBLISHER", "");
				this.ShowItem("IDC_BIB_PAGE_LAB", "IDC_BIB_PAGE", "");
				this.ShowItem("IDC_BIB_STANDARDNUMBER_LAB", "IDC_BIB_STANDARDNUMBER", "");
				this.ShowItem("IDC_BIB_VOLUME_LAB", "IDC_BIB_VOLUME", "");
				this.ShowItem("IDC_BIB_ISSUE_LAB", "IDC_BIB_ISSUE", "");
				this.ShowItem("IDC_BIB_EDITION_LAB", "IDC_BIB_EDITION", "");
				return;
			// Any other index, such as -1 when nothing is selected, hides every optional row.
			default:
				this.DefualtHidden();
				break;
			}
		}

		/// <summary>
		/// Type-change handler: relays the form out, then proposes a fresh tag while
		/// userEditTagName is false. Name edits are not refilled here, so a name row that becomes
		/// visible keeps whatever text it had.
		/// </summary>
		private void Hidden_Commanding(object sender, EventArgs e)
		{
			this.SelectHidden();
			this.RecommendTagName();
		}

		/// <summary>
		/// Copies the given list into a fresh PreTagName array. A null or empty array leaves the
		/// current list unchanged, and on insert OnInitDialog replaces the list when Set carries
		/// item 16392.
		/// </summary>
		public void SetPreTagName(string[] names)
		{
			if (names == null || names.Length <= 0)
			{
				return;
			}
			this.PreTagName = new string[names.Length];
			for (int i = 0; i < names.Length; i++)
			{
				this.PreTagName[i] = names[i];
			}
		}

		/// <summary>
		/// Case-sensitive membership test used by RecommendTagName; a null list contains nothing.
		/// </summary>
		private bool FindName(string[] names, string check)
		{
			if (names != null)
			{
				string[] array = names;
				for (int i = 0; i < array.Length; i++)
				{
					string b = array[i];
					if (check.Equals(b))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Works only in insert mode and only until the tag is edited. It proposes the type combo's
		/// text followed by one random character, repeating until FindName reports the candidate as
		/// not taken, then enables OK.
		/// </summary>
		private void RecommendTagName()
		{
			if (this.ActionMode == AddBibliographyDlg.BibActionMode.INSERT_ACTION && !this.userEditTagName)
			{
				// The display text of the selected type item is the base of every candidate.
				string prefix = this.bibType.Text;
				Random random = new Random();
				int attempts = 0;
				// The loop leaves only through the break below, once a candidate is free; random
				// is assigned just above and is never null here.
				while (random != null)
				{
					char c = '0';
					// Next(1, 35) yields 1 to 34. Codes 1 to 9 add 48 and give '1' to '9', and
					// codes 10 to 34 add 87 and give 'a' to 'y', so '0' and 'z' are never drawn.
					// With prefix Book, code 3 gives "Book3" and code 12 gives 99, which is
					// "Bookc".
					int code = random.Next(1, 35);
					if (code < 10)
					{
						c = (char)(code += 48);
					}
					else
					{
						if (code >= 10)
						{
							c = (char)(code += 87);
						}
					}
					// Taken candidates count as failed attempts below.
					if (!this.FindName(this.PreTagName, prefix + c))
					{
						this.Tag.Text = prefix + c;
						break;
					}
					attempts++;
					// On the 5th, 15th, 25th and later such failures, the failed character is
					// appended to the prefix, widening the candidates by one character each time.
					// For example, with Book and x failing on attempt 5, later candidates are
					// Bookx1, Bookxa and so on.
					if (attempts % 10 == 5)
					{
						prefix += c;
					}
				}
				// Setting Tag.Text above may already have enabled OK through
				// UpdateOkBtn_TextChanged; this line enables it either way.
				this.okBtn.IsEnabled = true;
			}
		}
	}
}
