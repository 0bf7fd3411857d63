/*
 * Fills the command table for buttons that are created late: each Set call registers one command
 * name together with a numeric id and six further literal arguments, and InitActorFlag runs once,
 * after the last registration. Nothing here is computed or branched on. Every value is a literal,
 * so changing a command means editing its own line. Many names share an id, and a few names are
 * passed more than once. For a repeated name, the later call always runs after the earlier one.
 * The method reads no input and returns nothing; all of its effect goes through Set and
 * InitActorFlag on this instance.
 */
namespace Hword
{
	using Hnc.Frame;
	using Hword.Actor;
	/// <summary>사용자 Command 관리.
	/// 
	/// <para>사용자 UI 이벤트에 발생하는 커맨트 아이디 등을 등록 및 반환한다.</para> 
	/// </summary>
	public sealed partial class HwordCommandManager : IAppCommandManager, IAppDRMManager
	{
		/// <summary> 지연 생성하는 버튼의 Command 를 추가한다.</summary>
		public void InitDelayCommands()
		{
			// Each call passes a command name and then seven literals in a fixed order: a numeric
			// id, a second number, an optional dialog name, a fourth number, an ActorFlag and two
			// unsigned values. In most entries only the name and the id vary, and the rest stay at
			// 0, null, -1, ActorFlag.None, 0, 0. Any line that departs from that shape is
			// deliberate and worth checking before it is copied as a template. The accept-change
			// entries here use ids from 49184 to 49202.
			this.Set("AcceptChangesAndStopTrack", 49202, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AcceptAllChangesInDoc", 49188, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AcceptAllChangesShown", 49187, 0, null, -1, ActorFlag.None, 0, 0);
			// AcceptAndMove, AcceptChange, AcceptAllChangesShown, AcceptAllChangesInDoc and
			// AcceptButton each have a reject counterpart further down whose id is exactly 5
			// higher; for example, AcceptButton 49184 plus 5 gives RejectButton 49189. The
			// stop-tracking pair is the exception and differs by 1, 49202 against 49203. Keep that
			// offset in mind if either side is renumbered.
			this.Set("AcceptAndMove", 49185, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AcceptChange", 49186, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AcceptButton", 49184, 0, null, -1, ActorFlag.None, 0, 0);
			// The entries are not grouped strictly by feature. Chart, outline and dash-style names
			// are interleaved here, and the same kinds of names come back much further down. When
			// editing a command, search the method by its name rather than relying on its
			// position.
			this.Set("ChartDataLabelDlg", 55084, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AChartGlow", 55091, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowStyleList", 55584, 0, null, -1, ActorFlag.None, 0, 0);
			// OutlineColor uses id 55581, which OutlineColorList and ShapeLineColorWS also pass
			// further down. Changing the id on this line alone would leave those two names on the
			// old value.
			this.Set("OutlineColor", 55581, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineEmpty", 55628, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DashStyleList", 55564, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AChartLineWidth", 55096, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AChartReflection", 55090, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeStyleList", 55097, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AChartShadow", 55089, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AChartSoftEdge", 55092, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertCell shares id 54846 with AddCellDlg near the end. AddCellDlg adds the second
			// argument 71 and a dialog name, so the two names share an id but not the rest of
			// their arguments.
			this.Set("InsertCell", 54846, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AddMajorGridlines", 45789, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AddMinorGridlines", 45790, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AGetTableNavigate", 54852, 0, null, -1, ActorFlag.None, 0, 0);
			// AllReviewers is the first entry whose last argument is not 0. The value 536871040
			// recurs on many unrelated names further down, including Delete, DeleteBack, the whole
			// cursor-movement block and most status-bar entries. Neighbouring values such as
			// 536871044 and 536872100 appear on others. The table does not spell out what these
			// values mean, so when adding a name, copy the exact value from a sibling entry rather
			// than editing digits.
			this.Set("AllReviewers", 49177, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("Bold", 54552, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BookTitle", 28686, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderAll", 54625, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderBottom", 54620, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderDiagonalDown", 54630, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderDiagonalUp", 54631, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderInside", 54627, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderInsideHorizontal", 54628, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderInsideVertical", 54629, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderLeft", 54622, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderNo", 54624, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderOutside", 54626, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderRecent", 54619, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderRight", 54623, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BorderTop", 54621, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BreakPara", 32855, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BreakUI", 54608, 0, null, -1, ActorFlag.None, 0, 0);
			// ShowLauncher passes 0 as its id, rather than a positive id or the -1 used by other
			// entries. Both 0 and -1 occur in that position across the table, so do not treat them
			// as interchangeable when adding a name. The last argument, 536871108, is shared with
			// TemplateDlg, the three document-type entries and UserConfigDlg and UserSkinDlg near
			// the end.
			this.Set("ShowLauncher", 0, 0, null, -1, ActorFlag.None, 0, 536871108u);
			this.Set("ToggleBullet", 54531, 0, null, -1, ActorFlag.None, 0, 0);
			// The change-level buttons for bullets, paragraph numbers and outline numbers all pass
			// 54701, so one id serves three names. The matching LevelChangeUI entries below do not
			// share in this way; they use 54700, 28772 and 28773.
			this.Set("BulletChangeLevelButton", 54701, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaNumberChangeLevelButton", 54701, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineNumberChangeLevelButton", 54701, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BulletLevelChangeUI", 54700, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaNumberLevelChangeUI", 28772, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineNumberLevelChangeUI", 28773, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BulletUI", 54594, 0, null, -1, ActorFlag.None, 0, 0);
			// Cancel and CancelSearchPen share 53782. Cancel is passed to Set again further down,
			// among a short run of names that repeat earlier calls, with the same arguments it has
			// here.
			this.Set("Cancel", 53782, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CancelSearchPen", 53782, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentBottomCenter", 54823, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentBottomLeft", 54822, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentBottomRight", 54824, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentCenter", 54820, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentCenterLeft", 54819, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentCenterRight", 54821, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentTopCenter", 54817, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentTopLeft", 54816, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellAlignmentTopRight", 54818, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellMargin", 54795, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartStyleList", 55051, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangeChartType", 55040, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryHorizontalAxis", 55101, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextBorder", 54719, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeCaps", 54611, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeChangeCaps", 53788, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeChangeCapsUSA", 53806, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeChangeFontName", 54738, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeDecrease", 54551, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeDefault", 55378, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeDottedUnderline", 55377, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeDoubleUnderline", 55376, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeFontSize", 55403, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeHeight", 54607, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeHeightSpin", 54605, 0, null, -1, ActorFlag.None, 0, 0);
			// FontSizeCombo is the first entry to pass ActorFlag.ProhibitSetFocus instead of None.
			// Others with this flag include ShapeHeight, ShapeWidth, six of the picture-crop
			// names, SearchWord, SelectDic, SelectTranslationLanguage and the status-bar and
			// toolbar button entries near the end.
			this.Set("FontSizeCombo", 54549, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 0);
			// TextMarkerColor and TextMarkerColorNone pass the same id, 54558, and differ only in
			// their names.
			this.Set("TextMarkerColor", 54558, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextMarkerColorNone", 54558, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeIncrease", 54550, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeScaleDecrease", 55382, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeScaleIncrease", 55381, 0, null, -1, ActorFlag.None, 0, 0);
			// CharShapeShading uses 54646, while TextShading, TextShadingEmpty and
			// TextShadingColorList all share 54648 and CharShapeShadingParaUI takes 54649. Similar
			// names here do not imply equal ids.
			this.Set("CharShapeShading", 54646, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShading", 54648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadingEmpty", 54648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadingColorList", 54648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeShadingParaUI", 54649, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeSmallCaps", 54612, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeSpacingDecrease", 55380, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeSpacingIncrease", 55379, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeSubScript", 54609, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeSuperscript", 54610, 0, null, -1, ActorFlag.None, 0, 0);
			// Four text-colour names share 54556 here. TextFillEmpty, TextFillGlobalColor,
			// TextFillColorWS and TextFillZoneHeaderColor reuse it much further down, so 54556
			// stands for eight names in all.
			this.Set("TextColorAuto", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColor", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColorList", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColorButton", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			// Unlike the shared 54556 above, each fixed text colour has its own id between 55383
			// and 55391. The lines are in alphabetical order, not id order; for example, Red is
			// 55384 and Blue is 55385.
			this.Set("CharShapeTextColorBlack", 55383, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorBlue", 55385, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorBluegreen", 55389, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorGreen", 55387, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorPurple", 55386, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorRed", 55384, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorWhite", 55391, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextColorYellow", 55388, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CharShapeTextShadow", 54559, 0, null, -1, ActorFlag.None, 0, 0);
			// Chart entries draw ids from two separate ranges: dialog and UI names such as
			// Chart3DRotationDlg and ChartAddElementUI sit in the 457xx range, while most chart
			// menus and lists sit in the 550xx and 551xx range.
			this.Set("Chart3DRotationDlg", 45781, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartAddElementUI", 45770, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartAxisMenu", 55043, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartAxitTitleMenu", 55044, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDataLabelNone", 55057, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDataLebelMenu", 55046, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDataLabelShow", 55058, 0, null, -1, ActorFlag.None, 0, 0);
			// ChartDataDlg is the first entry with a dialog name, and it also sets the second
			// argument, to 148. A dialog name often comes with a nonzero second argument, but not
			// always. ChartTextEditDlg, ConvertFullHalfWidthDlg, SpellingDlg, GotoDlg, AboutDlg
			// and the formula dialogs pass a name with 0. ChartLayoutList, SendMailFileDlg and
			// TextToTable pass a nonzero value with null.
			this.Set("ChartDataDlg", 55116, 148, "ChartDataDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ChartGridLineMenu", 55047, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLayoutList", 55049, 15, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartGuickLayoutUI", 45771, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryHorizontalAxisTitle", 55068, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizChartAxisTitleDlg", 55069, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryHorizontalAxis", 55054, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendBottom", 55067, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendLeft", 55066, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendMenu", 55048, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendNone", 55063, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendRight", 55064, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLegendTop", 55065, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineColorList", 55581, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLineTypeOther", 55672, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillColorList", 55579, 0, null, -1, ActorFlag.None, 0, 0);
			// The trendline choices take consecutive ids from 47669 to 47673. ChartTrendlineOption
			// then reuses 47670, the id of ChartTrendlineLinear, in the same way that
			// ChartUpDownBarOption reuses 47676 from ChartUpDownBar, while ChartErrorBarOption
			// gets its own 47683.
			this.Set("ChartTrendlineNone", 47669, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTrendlineLinear", 47670, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTrendlineExp", 47671, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTrendlineLinearForecast", 47672, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTrendlineMovingAvg", 47673, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTrendlineOption", 47670, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartErrorBarNone", 47679, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartErrorBarStandard", 47680, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartErrorBarPercent", 47681, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartErrorBarDeviation", 47682, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartErrorBarOption", 47683, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLineNone", 47665, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDropLine", 47666, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartHightLowLine", 47667, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartSeriesLine", 47685, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDropHightLowLine", 47686, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartUpDownBarNone", 47675, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartUpDownBar", 47676, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartUpDownBarOption", 47676, 0, null, -1, ActorFlag.None, 0, 0);
			// ChartAnalyzeLineContextMenu is the first entry with -1 as its id. Later entries with
			// -1 include the names ending in Group, the dictionary-panel controls, help and
			// status-bar items, and several dialogs that still carry a dialog name. This method
			// passes -1 through like any other literal.
			this.Set("ChartAnalyzeLineContextMenu", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// TrendlineType starts a run of chart-option names that all pass id 55083 with 32831
			// as the second argument. The same pair recurs for the error-bar, legend, axis,
			// marker, series, label and 3-D rotation options near the end. ChartSpaceSet passes
			// 55083 with 0, so what these option entries have in common is the pair, not the id
			// alone. The number 32831 is also the id of NavigateSelNextPage; keep the two
			// positions apart when searching.
			this.Set("TrendlineType", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlinePolynomialOrder", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineMovingAvgPeriod", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineName", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineCustomName", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineForecastForward", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineForecastBackward", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineIntercept", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineInterceptValue", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineDisplayEquation", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrendlineDisplayRSquared", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarDirection", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarEndStyle", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarType", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarTypeFixedValue", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarTypePercent", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarTypeStandardDeviation", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ErrorBarTypeStandardError", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			// The eight gridline names take consecutive ids from 47648 to 47655. Primary comes
			// before secondary and, within each, the order is horizontal major, vertical major,
			// horizontal minor, vertical minor. For example, SecondaryHorizontalMinorGrid is 47648
			// plus 6, which is 47654.
			this.Set("PrimaryHorizontalMajorGrid", 47648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryVertivalMajorGrid", 47649, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryHorizontalMinorGrid", 47650, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryVertivalMinorGrid", 47651, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryHorizontalMajorGrid", 47652, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryVertivalMajorGrid", 47653, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryHorizontalMinorGrid", 47654, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryVertivalMinorGrid", 47655, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartObjectProperty", 54723, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartPropertyDlg", 55098, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondaryVerticalAxis", 55100, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartSeriesColorList", 55050, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartSeriesColorUI", 45773, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeEffect", 55099, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeGlowRemove", 55113, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeGlowUI", 55112, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeLineArrow", 55105, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeLineType", 55103, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeLineWidth", 55104, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeShadowEffectGroupMenu", 55107, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeShadowRemove", 55111, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeSoftEdgeRemove", 55115, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeSoftEdgeUI", 55114, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartShapeStyleUI", 55102, 0, null, -1, ActorFlag.None, 0, 0);
			// ChartSpaceSet is the one entry that passes 55083 with a second argument of 0. Every
			// chart-option entry that shares this id passes 32831 instead.
			this.Set("ChartSpaceSet", 55083, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartStyleUI", 55120, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTitleTop", 55074, 0, null, -1, ActorFlag.None, 0, 0);
			// ChartTextEditDlg carries a dialog name equal to its command name but leaves the
			// second argument at 0.
			this.Set("ChartTextEditDlg", 45784, 0, "ChartTextEditDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ChartFillAuto", 45818, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLineAuto", 45819, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTitleMenu", 55045, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTitleNone", 55073, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartTitleCenteredOverlay", 55075, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryVerticalAxisTitle", 55070, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VertChartAxisTitleDlg", 55072, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PrimaryVerticalAxis", 55056, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AddDataLabel", 45786, 0, null, -1, ActorFlag.None, 0, 0);
			// FormatCategoryZone and the seven format controls after it pass -1 as the id, 262144
			// as the fourth argument and ActorFlag.ProhibitUpdate. The axis options near the end
			// pass the same 262144 and flag, but with the id pair 55083 and 32831 instead of -1.
			this.Set("FormatCategoryZone", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatCategoryCombo", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatDecimalPlaceEdit", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatNegativeList", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatSymbolCombo", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatPresetCombo", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatSelectCountry", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("FormatOriginLinkCheck", -1, 0, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("TextDirectionCombo", 55128, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Close", 54319, 0, null, -1, ActorFlag.None, 0, 0);
			// ClosePreview departs from the default shape in three places: 128 in the fourth
			// position, ActorFlag.ProhibitUpdate and a nonzero last value. The Scale entries,
			// Zoom100 and MultiplePages also pair 128 with ProhibitUpdate, while ZoomList and
			// PreviewZoomListCombo pass 128 with ActorFlag.None.
			this.Set("ClosePreview", 54098, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536871076u);
			this.Set("ColorEffect", 55323, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ColumnListButton", 54573, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Contrast", 45627, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ConvertFullHalfWidthDlg", 53787, 0, "ConvertFullHalfWidthDlg", -1, ActorFlag.None, 0, 0);
			// Delete and DeleteBack carry the last value 536871040, while DeleteBackWord and
			// DeleteWord leave it at 0. The ids 32848 to 32857 form one block shared by the
			// deletion, input-mode, tab, line-break, paragraph-break and embedded-object entries
			// scattered through the table.
			this.Set("Delete", 32848, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("DeleteBack", 32850, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("DeleteBackWord", 32851, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteCommentMenu", 49155, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteMemo", 49156, 0, null, -1, ActorFlag.None, 0, 0);
			// DeleteSelection is registered here and again, with identical arguments, in the short
			// run of repeated names after CopyFormat.
			this.Set("DeleteSelection", 53767, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveTable", 54815, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteTableCell", 54835, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteCellsTop", 54858, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteWord", 32849, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Final", 49163, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FinalMemo", 49162, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DisplayForReviewButton", 49161, 0, null, -1, ActorFlag.None, 0, 0);
			// ToggleFormatSymbol ends in 536871040, while ToggleParagraph, ToggleSpace and
			// ToggleTab end in 536871044. The values differ by 4, which is easy to miss when a new
			// toggle is copied from the wrong line.
			this.Set("ToggleFormatSymbol", 54032, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("ToggleParagraph", 54031, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("ToggleSpace", 54030, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("ToggleTab", 54029, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("Original", 49165, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OriginalMemo", 49164, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DisplayTableGridlines", 54849, 0, null, -1, ActorFlag.None, 0, 0);
			// Workspace-related entries use their own ranges. DockingAllFloatWorkspace 24126,
			// SetWorkSpaceView 24098 and ShowAllWorkspace 24105 sit in the 24xxx range, while the
			// Workspace-prefixed panels near the end sit in the 271xx range.
			this.Set("DockingAllFloatWorkspace", 24126, 0, null, -1, ActorFlag.None, 0, 0);
			// DocStatisticsDlg is registered here with id 53532 and no dialog name. It is
			// registered again near the end with id 53511, second argument 63 and the same dialog
			// string as DocInfoDlg, so the two calls pass different arguments for one name and the
			// later one runs last.
			this.Set("DocStatisticsDlg", 53532, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EasyFind", 53790, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EasyFindBackward", 53791, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EasyFindForward", 53792, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EnableShapeDrawingMode", 54590, 0, null, -1, ActorFlag.None, 0, 0);
			// The equation entries come in pairs whose UI id is exactly 13 above the plain id. For
			// example, EquationAccent 37129 plus 13 gives EquationAccentUI 37142. The plain ids
			// run 37120 to 37132 and the UI ids 37133 to 37145. The pair for limits is named
			// EquationLimitLog and EquationLimitAndLog; the UI member lacks the UI suffix, so
			// match pairs by id, not by name.
			this.Set("EquationAccentUI", 37142, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationAccent", 37129, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationDefaultUI", 37133, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationDefault", 37120, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertEquation sits among the equation pairs but uses 54327, from the insert range,
			// rather than the 371xx block.
			this.Set("InsertEquation", 54327, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationFractionUI", 37135, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationFraction", 37122, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationFunctionUI", 37141, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationFunction", 37128, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationIntegralUI", 37138, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationIntegral", 37125, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationLargeOperatorUI", 37139, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationLargeOperator", 37126, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationLimitAndLog", 37143, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationLimitLog", 37130, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationMatrixUI", 37145, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationMatrix", 37132, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationOperatorUI", 37144, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationOperator", 37131, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationParenthesisUI", 37140, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationParenthesis", 37127, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationRadicalUI", 37137, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationRadical", 37124, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationScriptUI", 37136, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationScript", 37123, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationSymbolUI", 37134, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EquationSymbol", 37121, 0, null, -1, ActorFlag.None, 0, 0);
			// CloseDocument's last value, 536872100, is shared with the window-arranging entries
			// and WindowList, not with the other file commands around it.
			this.Set("CloseDocument", 53519, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("FileHelpMenu", 53523, 0, null, -1, ActorFlag.None, 0, 0);
			// NewButton ends in 536870916. The same value is carried by NextChange,
			// PreviousChange, Select, SelectPane, ToggleGrid and PreviewMarginBorder.
			this.Set("NewButton", 53504, 0, null, -1, ActorFlag.None, 0, 536870916u);
			this.Set("FileNewCel", 53527, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FileNewHangul", 53533, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FileNewShow", 53528, 0, null, -1, ActorFlag.None, 0, 0);
			// DeleteNonFile has id -1 but a nonzero last value, 536870944, the same one the Scale
			// entries use.
			this.Set("DeleteNonFile", -1, 0, null, -1, ActorFlag.None, 0, 536870944u);
			// FileOpenPdfDlg shares its last value, 536872132, with the four entries that have id
			// 0 near the end of the method.
			this.Set("FileOpenPdfDlg", 53546, 0, null, -1, ActorFlag.None, 0, 536872132u);
			// ConvertPictureToOfficeDlg passes a dialog name with id -1. Its last value,
			// 536870980, is the same number that FileFinderDlg passes, but FileFinderDlg puts it
			// in the seventh position.
			this.Set("ConvertPictureToOfficeDlg", -1, 0, "ConvertPictureToOfficeDlg", -1, ActorFlag.None, 0, 536870980u);
			this.Set("FileOpenRecent", 53507, 0, null, -1, ActorFlag.None, 0, 536872000u);
			this.Set("Exit", 53520, 0, null, -1, ActorFlag.None, 0, 536871140u);
			// DocSecurityDlg passes 16396 as the second argument. The four DocAuth entries near
			// the end use 16399 in the same place.
			this.Set("DocSecurityDlg", 53555, 16396, "DocSecurityDlg", -1, ActorFlag.None, 0, 536871044u);
			// The dialog string need not match the command name: here SavePdfSetting maps to
			// SavePDFSettingDlg. DateTimeDlg, FontDetailsDlg, LineSpacingOptionDlg,
			// MergeNewDocumentDlg and others do the same, so lookups by command name and by dialog
			// string use different keys.
			this.Set("SavePdfSetting", 53557, 171, "SavePDFSettingDlg", -1, ActorFlag.None, 0, 0);
			this.Set("FileOpenActorEx", 53530, 0, null, -1, ActorFlag.None, 0, 536870976u);
			this.Set("FileOpenOle", 32856, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FileEditOle", 28770, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LinkedFileOpenOle", 32857, 0, null, -1, ActorFlag.None, 0, 0);
			// SaveBlockDlg has id -1 but shares 536872064 with FileSaveActorEx. SaveAsDlg and
			// SaveAsPDFDlg below share 536872068 instead.
			this.Set("SaveBlockDlg", -1, 0, null, -1, ActorFlag.None, 0, 536872064u);
			this.Set("FileSaveActorEx", 53531, 0, null, -1, ActorFlag.None, 0, 536872064u);
			this.Set("SaveAsDlg", 53509, 0, null, -1, ActorFlag.None, 0, 536872068u);
			this.Set("SaveAsPDFDlg", 53510, 0, null, -1, ActorFlag.None, 0, 536872068u);
			this.Set("ConvertBrailleCode", 53552, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ConvertBrailleSelected", 53553, 0, null, -1, ActorFlag.None, 0, 0);
			// The dialog string here carries a suffix that the command name lacks, as do the
			// strings for DocInfoDlg and DateTimeDlg further down. Those suffixes are not all
			// cased alike, so copy them character for character.
			this.Set("ConvertBrailleSettingDlg", 53554, 142, "ConvertBrailleSettingDlg_Hword", -1, ActorFlag.None, 0, 0);
			// TemplateDlg combines id -1, a dialog name that differs from the command name, and
			// the last value 536871108 also used by ShowLauncher.
			this.Set("TemplateDlg", -1, 0, "FileTemplateDlg", -1, ActorFlag.None, 0, 536871108u);
			// The find entries use ids 53800 to 53804. FindRepeatForward and FindRepeatBackward
			// are passed again later with the same ids, in the run of repeated names after
			// CopyFormat.
			this.Set("FindCommandNext", 53800, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindCommandReplace", 53801, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindCommandReplaceAll", 53802, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindRepeatBackward", 53804, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindRepeatForward", 53803, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormatDelete", 54702, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormatPageBreakUI", 54752, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormatSectionBreakUI", 54753, 0, null, -1, ActorFlag.None, 0, 0);
			// GetTableProperty uses 54851, one above SetTableProperty's 54850, which is registered
			// much further down.
			this.Set("GetTableProperty", 54851, 0, null, -1, ActorFlag.None, 0, 0);
			// ChangeChartList reuses 55040 from ChangeChartType, and InsertChartList reuses 54273
			// from InsertChart, so each list shares the id of its command.
			this.Set("ChangeChartList", 55040, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertChartList", 54273, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeStyleList", 54598, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeAnotherStyleList", 55655, 0, null, -1, ActorFlag.None, 0, 0);
			// Group and Ungroup, 55568 and 55569, are shared by ShapeGrouping and ShapeUngrouping
			// further down.
			this.Set("Group", 55568, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Ungroup", 55569, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectPositionList", 55558, 0, null, -1, ActorFlag.None, 0, 0);
			// The four order commands take 55570 to 55573. ShapeOrderFirst, ShapeOrderFront,
			// ShapeOrderLast and ShapeOrderBack reuse them, and SelectionObjectListMoveUP and
			// SelectionObjectListMoveDOWN reuse 55571 and 55573.
			this.Set("OrderFirst", 55570, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OrderFront", 55571, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OrderLast", 55572, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OrderBack", 55573, 0, null, -1, ActorFlag.None, 0, 0);
			// The placement ids are mostly consecutive, from 55574 to 55578. PlacementTight and
			// PlacementThrough break the run at 55643 and 55644, next to MoveObjectWithText 55645
			// and FixShapeWrapOnPage 55646.
			this.Set("PlacementInLineWithText", 55574, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementSquare", 55575, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementTopAndBottom", 55576, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementTight", 55643, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementThrough", 55644, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementInFrontOfText", 55577, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PlacementBehindText", 55578, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MoveObjectWithText", 55645, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FixShapeWrapOnPage", 55646, 0, null, -1, ActorFlag.None, 0, 0);
			// LayoutOptionDlg's id 55648 is shared by ShapeLayoutOption and by the thirteen size
			// and distance entries near the end, which add 34 as the second argument.
			this.Set("LayoutOptionDlg", 55648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangeShapeList", 55653, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GroupShapeObjectToolBox", 54410, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DifferentFirstPage", 54320, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DifferentOddAndEven", 54321, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HeaderFooterOption", 54318, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HelpContents", 40960, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalLine", 54632, 0, null, -1, ActorFlag.None, 0, 0);
			// HorizontalLineDlg adds 122 and a dialog name on its own id, 54724. HorizontalLine,
			// on the line above, shares 54632 with HorizLine near the end.
			this.Set("HorizontalLineDlg", 54724, 122, "HorizontalLineDlg", -1, ActorFlag.None, 0, 0);
			// HorizRuler and VertRuler both end in 536871076, and HorizScrollBar and VertScrollBar
			// both end in 536871044. The two pairs are split by feature, not by direction.
			this.Set("HorizRuler", 54051, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("HorizScrollBar", 54044, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("HSLAID_INSERT_MULTI_END", 45250, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HSLAID_INSERT_SHAPE_END", 45066, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HwordArtFillcolorUI", 54386, 0, null, -1, ActorFlag.None, 0, 0);
			// Unlike the other entries, FileFinderDlg puts a nonzero value, 536870980, in the
			// seventh position and leaves the eighth at 0. Do not move it when copying this line.
			this.Set("FileFinderDlg", 41229, 0, null, -1, ActorFlag.None, 536870980u, 0);
			this.Set("HwordHomePage", 53521, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SendBrowserDlg", 53526, 0, null, -1, ActorFlag.None, 0, 536871048u);
			// SendMailFileDlg sets the second argument to 140 without a dialog name, while
			// SendBrowserDlg above leaves it at 0. Both share the last value 536871048.
			this.Set("SendMailFileDlg", 53525, 140, null, -1, ActorFlag.None, 0, 536871048u);
			this.Set("HwordShapeLinecolorUI", 55554, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PenWidthStyleList", 55629, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HwordWebHelp", 53534, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyperLinkDelete", 54329, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyperLinkOpen", 54330, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HanjaNamesDicDlg", 54424, 0, "HanjaNamesDicDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertRecentSymbol", 54281, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertRecentSymbolList", 54335, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertChart", 54273, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertClipartDlg passes 512 and its dialog string. FillInsertClipartDlg reuses both,
			// but with id 55567, which FillPictureDlg also uses with 34.
			this.Set("InsertClipartDlg", 54275, 512, "InsertClipartDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertClipArtPropertyDlg", 40968, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertClipBoardPropertyDlg", 40969, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertMemoButton", 49152, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertContents", 41221, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EditToc", 41222, 0, null, -1, ActorFlag.None, 0, 0);
			// DateTimeDlg is first registered here without a dialog name. It is passed again near
			// the end with 28 and DateTimeFormatDlg, and that later call runs last.
			this.Set("DateTimeDlg", 54288, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertDocElementUI", 54368, 0, null, -1, ActorFlag.None, 0, 0);
			// The document-property fields each take their own id between 54370 and 54385, with
			// DocPropertyButton just below at 54369. The order of the lines does not follow the
			// ids; for example, Author is 54372 and Title is 54377.
			this.Set("Memo", 54373, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Category", 54374, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Company", 54380, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CompanyAddress", 54384, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CompanyEmail", 54381, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CompanyFax", 54385, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CompanyPhone", 54382, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Status", 54375, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Author", 54372, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Abstract", 54376, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Keyword", 54379, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Manager", 54371, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PublishDate", 54370, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Subject", 54378, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Title", 54377, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DocPropertyButton", 54369, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertEllipsis", 54405, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertEquationList", 54328, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertFooter", 54365, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertFooterUI and FooterList share 54091, and InsertHeaderUI and HeaderList share
			// 54090. InsertFooter and InsertHeader use the separate ids 54365 and 54364.
			this.Set("InsertFooterUI", 54091, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FooterList", 54091, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertFreeLine", 54279, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHanjaUI", 54408, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHeader", 54364, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHeaderMenu", 54302, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHeaderUI", 54090, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HeaderList", 54090, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHyphen", 54402, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertMemo", 49153, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertNonBreakingHyphen", 54404, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertNonBreakingSpace", 54403, 0, null, -1, ActorFlag.None, 0, 0);
			// Footnotes, Endnotes and ExchangeNote use 54283 to 54285. The forward and backward
			// note entries sit in a separate block from 54339 to 54342, with the names spelled as
			// they appear.
			this.Set("Footnotes", 54283, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Endnotes", 54284, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ExchangeNote", 54285, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FootnotesFoward", 54339, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FootnotesBackward", 54340, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EndnotesFoward", 54341, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EndnotesBackward", 54342, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveCurrentCover", 54407, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageCoverList", 54358, 0, null, -1, ActorFlag.None, 0, 0);
			// Page-number entries use three blocks: PageNumberButton 54290 and RemovePageNumber
			// 54303, the insert positions from 54304 to 54307, and the PageNum UI entries later in
			// the method from 54308 to 54311.
			this.Set("PageNumberButton", 54290, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemovePageNumber", 54303, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPageNumBottom", 54305, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPageNumMargin", 54306, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPageNumPage", 54307, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPageNumTop", 54304, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DeleteCellOption", 54876, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextToTableOptionDlg", 54878, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertScreenShotImage", 54331, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertPictureButton and InsertHanjaButton pass -1. InsertHanjaUI, a few lines up,
			// has the real id 54408.
			this.Set("InsertPictureButton", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertHanjaButton", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTab", 32853, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTableCreateUI", 54409, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTablePreSetUI", 54354, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTextBox", 54359, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertHorizTextBox shares 45434 with InsertTextBoxHorizontal near the end.
			// InsertVertTextBox's 45435 has no second name.
			this.Set("InsertHorizTextBox", 45434, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTextBoxTemplate", 54360, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertVertTextBox", 45435, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AddTextButton", 41223, 0, null, -1, ActorFlag.None, 0, 0);
			// TocLevel1 to TocLevel3 take 54324 to 54326, next to TocDisplayNone 54323. EditToc's
			// 41222 is reused by MakeTOCDlg, which adds 37 and a dialog name.
			this.Set("TocLevel1", 54324, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TocLevel2", 54325, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TocLevel3", 54326, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TocDisplayNone", 54323, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTocPageNumber", 54401, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveTOC", 41225, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTocTime", 54406, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertWordArt", 54362, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertWordArtUI", 54366, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("IntenseReference", 28685, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LeftColumn", 54577, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LeftRTLColumn", 54639, 0, null, -1, ActorFlag.None, 0, 0);
			// The line-number choices use 54704 to 54708, with LineNumberButton just below at
			// 54703. LineNumberOptionDlg, near the end, uses 54709 with 104.
			this.Set("LineNumberContinuous", 54705, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberNewPage", 54706, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberNewSection", 54707, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberNone", 54704, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberSupress", 54708, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberButton", 54703, 0, null, -1, ActorFlag.None, 0, 0);
			// HyphenationNone and HyphenationAuto share 54763 with HyphenationDlg, while
			// HyphenationManual uses 54764. HyphenationDlg is registered again near the end with
			// 105 and a dialog name, so the later call passes different arguments for the same
			// name.
			this.Set("HyphenationDlg", 54763, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyphenationNone", 54763, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyphenationAuto", 54763, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyphenationManual", 54764, 0, null, -1, ActorFlag.None, 0, 0);
			// The fixed line-spacing ids rise from 54564 to 54569 in the order of the name
			// suffixes 1, 115, 15, 2, 25, 3. Adding a new spacing name therefore cannot reuse a
			// slot in this run.
			this.Set("LineSpacing115", 54565, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacing15", 54566, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacing1", 54564, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacing25", 54568, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacing2", 54567, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacing3", 54569, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacingBack", 54657, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacingFront", 54656, 0, null, -1, ActorFlag.None, 0, 0);
			// LineSpacingOptionDlg is registered here with 54570 and no dialog. Near the end it is
			// registered again with id 54529, second argument 2 and ParaDlg, and that later call
			// runs after this one.
			this.Set("LineSpacingOptionDlg", 54570, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ListParagraph", 28687, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EqualCellHeight", 54793, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EqualCellWidth", 54794, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageMarginsButton", 54033, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MemoInfo", 49200, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MenuExWindowList", 54054, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MenuExWindowSplit", 53840, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ModifyMemo", 49201, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MoveToFooter", 54317, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EditFooter", 54317, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MoveToHeader", 54316, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EditHeader", 54316, 0, null, -1, ActorFlag.None, 0, 0);
			// MultistageListDlg's 54661 is shared by MultiLevelListDlg, which adds 92 and a dialog
			// name.
			this.Set("MultistageListDlg", 54661, 0, null, -1, ActorFlag.None, 0, 0);
			// Every entry from NavigateDocumentBegin to NavigateViewUp passes
			// ActorFlag.ProhibitUpdateAndFocus with 536871040. Each Sel variant's id is exactly 48
			// above its plain counterpart; for example, NavigateLeft 32768 becomes NavigateSelLeft
			// 32816 and NavigateNextPage 32783 becomes NavigateSelNextPage 32831. The plain ids
			// from 32785 to 32792, such as the column and paragraph-end moves, have no Sel partner
			// here.
			this.Set("NavigateDocumentBegin", 32780, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateDocumentEnd", 32781, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateDown", 32771, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateLeft", 32768, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateLineBegin", 32774, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateLineEnd", 32775, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateNextColumn", 32792, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateNextPage", 32783, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateNextParaBegin", 32779, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateNextWord", 32773, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateNextWordIncludeBreak", 32786, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateParaBegin", 32787, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateParaEnd", 32788, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigatePrevColumn", 32791, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigatePrevPage", 32782, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigatePrevPrarBegin", 32778, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigatePrevWord", 32772, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigatePrevWordIncludeBreak", 32785, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateRight", 32770, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelDocumentBegin", 32828, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelDocumentEnd", 32829, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelDown", 32819, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelLeft", 32816, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelLineBegin", 32822, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelLineEnd", 32823, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelNextPage", 32831, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelNextParaBegin", 32827, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelNextWord", 32821, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelPrevPage", 32830, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelPrevPrarBegin", 32826, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelPrevWord", 32820, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelRight", 32818, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelUp", 32817, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelViewDown", 32825, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateSelViewUp", 32824, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateUp", 32769, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateViewBegin", 32789, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateViewDown", 32777, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateViewEnd", 32790, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			this.Set("NavigateViewUp", 32776, 0, null, -1, ActorFlag.ProhibitUpdateAndFocus, 0, 536871040u);
			// This entry's last value, 536871112, appears nowhere else in the table. The login and
			// load entries a few lines below share 536871148 instead.
			this.Set("NetfficeAccountDlg", 41232, 0, null, -1, ActorFlag.None, 0, 536871112u);
			this.Set("NewBulletDlg", 54658, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("NewPage", 54659, 0, null, -1, ActorFlag.None, 0, 0);
			// NextChange and PreviousChange are the only entries that pass
			// ActorFlag.ProhibitUpdateActiveTab. Both also end in 536870916.
			this.Set("NextChange", 49195, 0, null, -1, ActorFlag.ProhibitUpdateActiveTab, 0, 536870916u);
			this.Set("ObjectPosition", 55604, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectPositionR2L", 55614, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectPropertyDlg", 54535, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LogInNetffice", 41228, 0, null, -1, ActorFlag.None, 0, 536871148u);
			this.Set("LoadNetfficeDlg", 41227, 0, null, -1, ActorFlag.None, 0, 536871148u);
			this.Set("OutLineNumberUI", 54593, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BreakPage", 54532, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BreakColumn", 54533, 0, null, -1, ActorFlag.None, 0, 0);
			// TextWrapping shares 32854 with BreakLine, which appears a few lines below in the run
			// of repeated names.
			this.Set("TextWrapping", 32854, 0, null, -1, ActorFlag.None, 0, 0);
			// The section-start choices take 54544 to 54547.
			this.Set("StartNextPage", 54544, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Continuous", 54545, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StartNextEvenPage", 54546, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StartNextOddPage", 54547, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageDirection", 54028, 0, null, -1, ActorFlag.None, 0, 0);
			// The margin presets are split across two ranges: 54034 to 54037 for default, narrow,
			// moderate and wide, and 54049 and 54050 for opposite and office. MarginUserDefineDlg
			// later takes 54038 with the paper-setup dialog.
			this.Set("MarginModerate", 54036, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginOpposite", 54049, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginNarrow", 54035, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginDefault", 54034, 0, null, -1, ActorFlag.None, 0, 0);
			// CopyFormat passes ActorFlag.NotChangeMouseHandler; DrawTable is the only other entry
			// that does. CopyFormat 53765 and PasteFormat 53766 are adjacent ids.
			this.Set("CopyFormat", 53765, 0, null, -1, ActorFlag.NotChangeMouseHandler, 0, 0);
			// DeleteSelection, BreakPara, Cancel, FindRepeatForward and FindRepeatBackward in this
			// run each repeat an earlier call with identical arguments. BreakLine is the one new
			// name among them.
			this.Set("DeleteSelection", 53767, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Find", 53769, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Replace", 53779, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ToggleInputMode", 32852, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("BreakPara", 32855, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BreakLine", 32854, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Cancel", 53782, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindRepeatForward", 53803, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FindRepeatBackward", 53804, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginWide", 54037, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginOffice", 54050, 0, null, -1, ActorFlag.None, 0, 0);
			// The PageNum UI entries use 54308 to 54311, directly after the insert-position ids
			// 54304 to 54307. Each UI entry here follows its insert counterpart in the same
			// position order: top, bottom, margin, current.
			this.Set("PageNumBottomUI", 54309, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageNumCurrentUI", 54311, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageNumMarginUI", 54310, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageNumTopUI", 54308, 0, null, -1, ActorFlag.None, 0, 0);
			// Paper sizes use 54061 to 54079 and 54092 to 54095, not in name order. For example,
			// PaperLetter is 54061 and PaperA4 is 54066. Inside the range, 54072 belongs to
			// OtherPaperSizeDlg and 54073 to MultiplePages, so a free-looking number in the range
			// may already be taken elsewhere.
			this.Set("PaperA3", 54065, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperA4", 54066, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperA5", 54074, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperA6", 54075, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperB4", 54067, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperB5", 54068, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperEnvelope10", 54069, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperEnvelopeMonarch", 54070, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperEnvelopeDL", 54076, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperEnvelopeC5", 54077, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperExecutive", 54064, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperExecutiveJIS", 54079, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperLegal", 54063, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperLetter", 54061, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperTabloid", 54062, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperPrint132", 54092, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperA5new", 54093, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperCrown", 54094, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperEnvelopeB5", 54095, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PaperSizeButton", 54060, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveCurrentPage", 54399, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemovePageButton", 54398, 0, null, -1, ActorFlag.None, 0, 0);
			// DropCapButton 54537 and the three drop-cap choices from 54586 to 54588 are separate
			// from DropCapOptionDlg's 54664, which is registered near the end with 87.
			this.Set("DropCapButton", 54537, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaFormatDropCapBody", 54587, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaFormatDropCapMargins", 54588, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaFormatDropCapNone", 54586, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParagraphShapeAlignLeftR2L", 54665, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParagraphShapeAlignRightR2L", 54682, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParahraphSpapeAlignDistribute", 54572, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaNumberSetDlg", 54660, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaNumberUI", 54595, 0, null, -1, ActorFlag.None, 0, 0);
			// The paragraph-shape adjustments take ids from 55392 to 55402. Each increase and
			// decrease pair is adjacent, with the increase one below; for example,
			// ParaShapeBothMarginIncrease 55398 and ParaShapeBothMarginDecrease 55399.
			this.Set("ParaShapeBothMarginDecrease", 55399, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeBothMarginIncrease", 55398, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeDefault", 55395, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeLeftMarginDecreaseRTL", 54662, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeLeftMarginIncreaseRTL", 54663, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeLineSpacingDecrease", 55394, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeLineSpacingIncrease", 55393, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeNumberingLevelDown", 55401, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeNumberingLevelUp", 55400, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeNumberingNewNumer", 55402, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeRightMarginDecrease", 55397, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeRightMarginIncrease", 55396, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ParaShapeSpacingBeforeAdd", 55392, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PasteFormat", 53766, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PasteMenu", 53783, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OriginPicture", 55311, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ClearImageEffectsAndSize", 55313, 0, null, -1, ActorFlag.None, 0, 0);
			// Each picture adjustment appears as a list name and a plain name sharing one id:
			// 55322 for recolour, 55319 for saturation, 55320 for temperature, 55300 for
			// brightness and 55301 for contrast. The matching None entries take the separate ids
			// 45558 to 45560.
			this.Set("PictureRecolorList", 55322, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureSaturationList", 55319, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureColorSaturation", 55319, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureTemperatureList", 55320, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureColorTemperature", 55320, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureRecolor", 55322, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RecolorNone", 45558, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureBrightnessList", 55300, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BrightnessNone", 45559, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureBrightness", 55300, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureContrastList", 55301, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ContrastNone", 45560, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureContrast", 55301, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EditPicHanPhoto", 55326, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureBorderStyleList", 55316, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureCrop", 55302, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureCropGrid", 55312, 0, null, -1, ActorFlag.None, 0, 0);
			// The six crop-size entries pass 55312 with the fourth argument 1 and
			// ActorFlag.ProhibitSetFocus. PictureCropGrid and PictrueCropSizeRect use the same id
			// with -1 and None, so the flag, not the id, tells these groups apart.
			this.Set("PictureCropLeft", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("PictureCropTop", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("PictureCropRight", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("PictureCropBottom", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("PictrueCropSizeRect", 55312, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureCropAllDecrease", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("PictureCropAllIncrease", 55312, 0, null, 1, ActorFlag.ProhibitSetFocus, 0, 0);
			// Several picture-effect UI names use ids in the 456xx range, such as
			// PictureReflectionUI 45644, while the matching commands sit in 553xx.
			this.Set("PictureBevelUI", 55310, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureChange", 55317, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureClearEffectUI", 54345, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureCorrections", 55299, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureColorOption", 55314, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureDuoton", 55318, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureDuotonUI", 45633, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureEffect", 55298, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureGlowList", 55327, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureReflectionUI", 45644, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureShadowEffectGroupMenu", 45640, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureSoftEdgeUI", 45646, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PreviousChange", 49194, 0, null, -1, ActorFlag.ProhibitUpdateActiveTab, 0, 536870916u);
			this.Set("PrevMemo", 49215, 0, null, -1, ActorFlag.None, 0, 0);
			// The reject ids mirror the accept ids at the start of the method: each is 5 higher,
			// except RejectChangesAndStopTrack, which is 1 above its accept partner.
			this.Set("RejectChangesAndStopTrack", 49203, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RejectAllChangesInDoc", 49193, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RejectAllChangesShown", 49192, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RejectAndMove", 49190, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RejectChange", 49191, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RejectButton", 49189, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveFooter", 54397, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RemoveHeader", 54396, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ReplacePrivateBlock", 54338, 0, null, -1, ActorFlag.None, 0, 0);
			// ReplacePrivateInfoDlg is the one entry in the private-info group with a dialog name
			// and a second argument, 66.
			this.Set("ReplacePrivateInfoDlg", 54336, 66, "ReplacePrivateInfoDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ReplacePrivateInfoUI", 54337, 0, null, -1, ActorFlag.None, 0, 0);
			// Reviewers 49176 sits next to AllReviewers 49177, and both end in 536871040.
			this.Set("Reviewers", 49176, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("RightColumn", 54578, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RightColumnR2L", 54640, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("RotateFlipMenu", 55563, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SaveNetfficeDlg", 41226, 0, null, -1, ActorFlag.None, 0, 536871052u);
			// PreviewSBPaneInfo is the only entry with 404 in the fourth position. It combines
			// that with id -1, ActorFlag.ProhibitUpdate and a nonzero last value.
			this.Set("PreviewSBPaneInfo", -1, 0, null, 404, ActorFlag.ProhibitUpdate, 0, 536871040u);
			this.Set("SBPaneZoomCtrl", 36869, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870948u);
			// The Scale ids rise as the percentage in the name falls: Scale200 is 54711, Scale100
			// is 54713 and Scale33 is 54718. Plain Scale uses 54618. All nine pass 128,
			// ProhibitUpdate and 536870944, while SBPaneZoomCtrl above ends in 536870948.
			this.Set("Scale100", 54713, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale150", 54712, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale200", 54711, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale33", 54718, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale50", 54717, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale66", 54716, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale80", 54715, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale90", 54714, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("Scale", 54618, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536870944u);
			this.Set("BreakSectionButton", 54534, 0, null, -1, ActorFlag.None, 0, 0);
			// Select and SelectPane both end in 536870916. The table-selection entries around
			// them, and ChartDelete, leave the last value at 0.
			this.Set("Select", 53794, 0, null, -1, ActorFlag.None, 0, 536870916u);
			this.Set("SelectCell", 54797, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectAllColCell", 54855, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartDelete", 45783, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectMenu", 54853, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectPane", 53793, 0, null, -1, ActorFlag.None, 0, 536870916u);
			this.Set("SelectAllRowCell", 54854, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectTable", 54796, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SetTableProperty", 54850, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SetWorkSpaceView", 24098, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapeAlignCatalog and TextVertAlignButton share 45611. InsertWordshopList and
			// InsertWordshop reuse 54362 from InsertWordArt.
			this.Set("ShapeAlignCatalog", 45611, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertWordshopList", 54362, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertWordshop", 54362, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextVertAlignButton", 45611, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LockAspectRatio", 55617, 0, null, -1, ActorFlag.None, 0, 0);
			// The eight alignment commands take consecutive ids from 45501 to 45508: three
			// horizontal, three vertical, then the two equal-spacing commands.
			this.Set("AlignLeft", 45501, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignCenter", 45502, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignRight", 45503, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignTop", 45504, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignMiddle", 45505, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignBottom", 45506, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignHorizSpaceEqual", 45507, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AlignVertSpaceEqual", 45508, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageAlignMode", 55605, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarginAlignMode", 55606, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectAlignMode", 55641, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ViewCustomGuideLineUI", 54055, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ViewCustomGuideLine", 54056, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ViewGridLineUI", 54057, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ViewGridLine", 54058, 0, null, -1, ActorFlag.None, 0, 0);
			// ViewTableGridLine shares 54849 with DisplayTableGridlines.
			this.Set("ViewTableGridLine", 54849, 0, null, -1, ActorFlag.None, 0, 0);
			// ToggleGrid reuses 54058 from ViewGridLine but adds the last value 536870916, which
			// ViewGridLine leaves at 0.
			this.Set("ToggleGrid", 54058, 0, null, -1, ActorFlag.None, 0, 536870916u);
			this.Set("ShapeBackAlignMenu", 55561, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeBevel", 55609, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeBevelList", 55607, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeChangeType", 55651, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeEditText", 55613, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeEffect", 55555, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFillAlphaWS", 55615, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFillColorWS", 55579, 0, null, -1, ActorFlag.None, 0, 0);
			// FillPictureDlg passes 34 without a dialog name. The same 34 recurs on the size and
			// distance entries near the end, under a different id.
			this.Set("FillPictureDlg", 55567, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillTextureList", 55674, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillInsertClipartDlg", 55567, 512, "InsertClipartDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFillTheme", 55642, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFillThemeUI", 55655, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFixedRatio", 55616, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FlipX", 55590, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FlipY", 55591, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeFrontAlignMenu", 55560, 0, null, -1, ActorFlag.None, 0, 0);
			// FillEmpty's 45442 is shared by FillTab near the end. ShapeFillColorWS reuses 55579
			// from FillColorList.
			this.Set("FillEmpty", 45442, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GradientDirection", 55619, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GradientPresetList", 55618, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillGradationLinear", 55682, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillGradationList", 55685, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeGrouping", 55568, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeGroupMenu", 55559, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapeHeight and ShapeWidth pass ActorFlag.ProhibitSetFocus on ids 45608 and 45607.
			// ShapeAbsoluteHeightSpin and ShapeAbsoluteWidthSpin near the end reuse those ids with
			// ActorFlag.None.
			this.Set("ShapeHeight", 45608, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("ShapeLayoutOption", 55648, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLayoutOptionPositionTab", 55666, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLayoutOptionTextWrapTab", 55667, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLineAlphaWS", 55627, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLineArrow", 55584, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PenCap", 55630, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLineColorWS", 55581, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LineCompoundList", 55638, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLineEmpty", 55628, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowSizeEnd", 55635, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowStyleEnd", 55633, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PenJoin", 55631, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowSizeStart", 55634, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowStyleStart", 55632, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeLineStyle", 55583, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureLineStyle", 55309, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PenWidthStyle", 55565, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeModifyLayout", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			// Shape nudging uses three consecutive blocks: moves from 55656 to 55659, resizes from
			// 55660 to 55663, and left and right rotation at 55664 and 55665. Within the move and
			// resize blocks the order is left, right, up, down.
			this.Set("ShapeMoveDown", 55659, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeMoveLeft", 55656, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeMoveRight", 55657, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeMoveUp", 55658, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeObjectPosition", 55558, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeObjectPositionR2L", 55650, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeOrderBack", 55573, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeOrderFirst", 55570, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeOrderFront", 55571, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeOrderLast", 55572, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapePattern", 55652, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapePlaceMentMenu", 55557, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapeReflectionIndex, ShapeReflectionList and ShapeReflectionZoneHeader share 55596.
			// The None entries for shadow, reflection, glow and soft edge sit together from 45464
			// to 45467, apart from their lists.
			this.Set("ShapeReflectionIndex", 55596, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeReflectionNone", 45465, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeReflectionList", 55596, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeBevelTopNone", 55608, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeResizeDown", 55663, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeResizeLeft", 55660, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeResizeRight", 55661, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeResizeUp", 55662, 0, null, -1, ActorFlag.None, 0, 0);
			// Rotate270 comes before Rotate90 in id order, 55588 and 55589. ObjectRotation reuses
			// 55563 from RotateFlipMenu.
			this.Set("Rotate270", 55588, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Rotate90", 55589, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectRotation", 55563, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRotationLeft", 55664, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRotationRight", 55665, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShadowEffect", 55620, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ReflectionEffect", 55621, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeReflectionZoneHeader", 55596, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeShadowList", 55593, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeShadowInnderIndex", 55594, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeShadowOutterIndex", 55593, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeShadowNone", 45464, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeShadowPerspectIndex", 55595, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapeShadowZoneHeader takes 55107, the id of ChartShapeShadowEffectGroupMenu, while
			// the glow, soft-edge and bevel zone headers reuse the id of their own shape list.
			this.Set("ShapeShadowZoneHeader", 55107, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GlowEffect", 55622, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeGlowList", 55597, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeGlowNone", 45466, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeGlowZoneHeader", 55597, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeSoftEdgeSize", 55623, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeSoftEdgeNone", 45467, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeSoftEdgeList", 55598, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeSoftEdgeZoneHeader", 55598, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeBevelZoneHeader", 55607, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeStyleMenu", 55552, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapeTextDirection shares 55610 with ShapeModifyLayout, ShapeTextNoRoation,
			// WrapTextInShape, ShapeTextAutoFit and most of the positioning block near the end.
			// Editing 55610 therefore touches many names at once.
			this.Set("ShapeTextDirection", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			// The five text directions take 55599 to 55603, and the lines are not in id order.
			this.Set("TextDirectionEastAsianVertical270", 55603, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextDirectionHorizontal", 55599, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextDirectionVertical270", 55602, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextDirectionVertical", 55601, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextDirectionEastAsianVertical", 55600, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTextNoRoation", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WrapTextInShape", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTextAutoFit", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			// Background fill names use only two ids: 54416 for the colour names and 54417 for the
			// tab and pattern names. PageBackgroundFillDlg near the end reuses 54417 with 114 and
			// a dialog name.
			this.Set("BackgroundFillZoneHeaderColor", 54416, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillTab", 54417, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillEmpty", 54416, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillColor", 54416, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillColorList", 54416, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillPatternForegroundColor", 54417, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillPatternForegroundColorList", 54417, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillPatternBackgroundColor", 54417, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BackgroundFillPatternBackgroundColorList", 54417, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTexture", 55674, 0, null, -1, ActorFlag.None, 0, 0);
			// The shape text vertical alignments take 55668 to 55671, and the three TextVertAlign
			// names below reuse 55669 to 55671 in the same order.
			this.Set("ShapeTextVerticalAlign", 55668, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTextVerticalBot", 55671, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTextVerticalMid", 55670, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeTextVerticalTop", 55669, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextVertAlignBottom", 55671, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextVertAlignMiddle", 55670, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextVertAlignTop", 55669, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeUngrouping", 55569, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeWidth", 45607, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 0);
			// The markup display options use ids from 49166 to 49175. Only
			// ShowAllRevisionsInInline, ShowOnlyMemoAndFormat and ShowRevisionsInBalloons carry
			// the nonzero last value 536871040.
			this.Set("ShowAllRevisionsInInline", 49174, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("ShowAllWorkspace", 24105, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ToggleMemo", 54025, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("BalloonsButton", 49172, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackingMemo", 49167, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackingFormat", 49170, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShowHideButton", 54039, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShowInk", 49168, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackingInsertAndDelete", 49169, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarkupAreaHighlight", 49171, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackingChangesOptionButton", 49166, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShowOnlyMemoAndFormat", 49175, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("ShowRevisionsInBalloons", 49173, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("SingleColumn", 54574, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SpellingDlg", 53773, 0, "SpellingDlg", -1, ActorFlag.None, 0, 0);
			this.Set("SplitCellDlg", 54792, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SplitTable", 54836, 0, null, -1, ActorFlag.None, 0, 0);
			// The built-in style entries use the sixteen consecutive ids from 28672,
			// StyleStandard, to 28687, ListParagraph, which sits far up the method.
			// StyleNoSpacing3 takes 28673, while the StyleNoSpacing entry further down uses 54684
			// from the UI block.
			this.Set("StyleEmphasis", 28679, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleHeading1", 28674, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleHeading2", 28675, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleIntenseEmphasis", 28680, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleIntenseQoute", 28683, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormatStyleButton", 54530, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleNoSpacing3", 28673, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleQuote", 28682, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleStandard", 28672, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleStrong", 28681, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleSubtitle", 28677, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleSubtleEmphasis", 28678, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleTitle", 28676, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WSStyleList", 27189, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleStandardUI", 54683, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleNoSpacing", 54684, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleHeading1UI", 54685, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleHeading2UI", 54686, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleTitleUI", 54688, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleSubTitleUI", 54689, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleSubTitleEmphasis", 54690, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleEmphasisUI", 54691, 0, null, -1, ActorFlag.None, 0, 0);
			// The same name, StyleUI, is passed eight times in a row with consecutive ids from
			// 54692 to 54699. Each call passes a different id, and the calls run in this line
			// order.
			this.Set("StyleUI", 54692, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54693, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54694, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54695, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54696, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54697, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54698, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleUI", 54699, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("StyleStatus", 54757, 0, null, -1, ActorFlag.None, 0, 0);
			// UpdateStyleToSelection passes 0 as the id, like ShowLauncher.
			this.Set("UpdateStyleToSelection", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangeStyleQFormat", 54765, 0, null, -1, ActorFlag.None, 0, 0);
			// StyleWSOption maps to the dialog string WSStyleOptionDlg with 138, a pattern it
			// shares with StylePropertiesWithName 134 and StyleRenameDlg 137 further down.
			this.Set("StyleWSOption", 54766, 138, "WSStyleOptionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("SubtleReference", 28684, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangeChartRowCol", 55041, 0, null, -1, ActorFlag.None, 0, 0);
			// TabClose 23304 sits in the same 233xx range as the window-arranging entries 23346 to
			// 23349.
			this.Set("TabClose", 23304, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableAddRowCol", 54789, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FixedColumnWidth", 54839, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableAutoSizeUI", 54837, 0, null, -1, ActorFlag.None, 0, 0);
			// AutoFitToWindow and FixedColumnWidth are registered here and again near the end with
			// identical arguments. TableEachHeaderReplay and AutoRepeatHeader share 54845 under
			// different names.
			this.Set("AutoFitToWindow", 54838, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorder", 54787, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderStyle", 54831, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderStyleUI", 54830, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderType", 54800, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderUI", 54829, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderWidth", 54801, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellAlignment", 54798, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellDelete", 54834, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellColorEmpty", 54877, 0, null, -1, ActorFlag.None, 0, 0);
			// TableCellColor 54788 is shared by TableFillColor and TableFillColorList, and
			// TableCellColorEmpty 54877 by TableFillEmpty. Likewise, TableCellHeight 54347 and
			// TableCellWidth 54346 are shared by ModifyCellHeight and ModifyCellWidth.
			this.Set("TableCellColor", 54788, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellColorUI", 54828, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellHeight", 54347, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellHeightSize", 54844, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellWidth", 54346, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableCellWidthSize", 54843, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableDashStyleUI", 54826, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableDeleteRowCol", 54790, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DrawTable", 54847, 0, null, -1, ActorFlag.NotChangeMouseHandler, 0, 0);
			this.Set("TableEachHeaderReplay", 54845, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("EraseTable", 54848, 0, null, -1, ActorFlag.None, 0, 0);
			// The table style options take 54807 to 54812, all rows before all columns: header row
			// 54807, last row 54808, banded row 54809, then the same three for columns.
			this.Set("TableLineCol", 54812, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableLineRow", 54809, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableHeaderCol", 54810, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableHeaderRow", 54807, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableLastCol", 54811, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableLastRow", 54808, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TablePenColorUI", 54825, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TablePenThicknessUI", 54827, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TablePreset", 54355, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableShortCutBorderTab", 54856, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableShortCutShadingTab", 54857, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableStyle", 54786, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableStyleOption", 54785, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableStyleList", 54786, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableTextDirect", 54840, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableTextDirectH", 54842, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableTextDirectV", 54841, 0, null, -1, ActorFlag.None, 0, 0);
			// The text box alignments run from 55624 for top to 55626 for bottom, the reverse of
			// the line order here.
			this.Set("TexBoxAlignBottom", 55626, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TexBoxAlignMiddle", 55625, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TexBoxAlignTop", 55624, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTextBoxButton", 54301, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTextBoxHorizontal", 45434, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColorGradient", 54748, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColorGradientWorkspace", 54749, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextColorUI", 54592, 0, null, -1, ActorFlag.None, 0, 0);
			// TextToTable passes 101 without a dialog name. TextToTableDlg near the end passes the
			// same id and 101 together with a dialog string.
			this.Set("TextToTable", 54348, 101, null, -1, ActorFlag.None, 0, 0);
			// Each text effect uses three kinds of id. The property name and its detail names
			// share one id, such as 54745 for the five reflection names. The list and zone header
			// share the id one below, 54744. The None entry takes a separate 457xx id, 45739.
			// Shadow and glow follow the same layout with 54743 and 54742, and with 54747 and
			// 54746.
			this.Set("TextEffectReflection", 54745, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionTransparency", 54745, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionSize", 54745, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionBlur", 54745, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionDistance", 54745, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionList", 54744, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionNone", 45739, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionZoneHeader", 54744, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextEffectShadow", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowTransparency", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowBlur", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowSize", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowSkew", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowDistance", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowAngle", 54743, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowList", 54742, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowNone", 45738, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowZoneHeader", 54742, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextEffectGlow", 54747, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowTransparency", 54747, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowSize", 54747, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowList", 54746, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowNone", 45740, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowZoneHeader", 54746, 0, null, -1, ActorFlag.None, 0, 0);
			// TextEffectNone reuses 54702 from FormatDelete.
			this.Set("TextEffectUI", 54725, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextEffectNone", 54702, 0, null, -1, ActorFlag.None, 0, 0);
			// TextTransformList and WordArtTransrate share 54389, while TextTransformNone has
			// 54391.
			this.Set("TextTransformList", 54389, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextTransformNone", 54391, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WordArtTransrate", 54389, 0, null, -1, ActorFlag.None, 0, 0);
			// TextOutlineTab, TextOutlineEmpty and TextFillTab all pass 54731, so the outline and
			// fill tabs share an id.
			this.Set("TextOutlineTab", 54731, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineEmpty", 54731, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineFillGlobalColor", 54729, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineZoneHeaderColor", 54729, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineColorTransparency", 54730, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineColorList", 54729, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextOutlineColor", 54729, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextDashStyleList", 54734, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextPenWidthStyleList", 54733, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextPenWidth", 54732, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextPenCap", 54735, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextPenJoin", 54736, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextCompoundDashSytleList", 54737, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextEffectProperty", 54727, 0, null, -1, ActorFlag.None, 0, 0);
			// TextEffectTab passes 0 as its id.
			this.Set("TextEffectTab", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextStyleList", 54754, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillTab", 54731, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillEmpty", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillGlobalColor", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillColorWS", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillColorTransparency", 54751, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextFillZoneHeaderColor", 54556, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextGlowUI", 45731, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextHighlightUI", 54597, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextLayoutButton", 54613, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextReflectionUI", 45730, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowEffectGroupMenu", 45725, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DefaultThemeColorList", 54350, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DefaultThemeFontList", 54352, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DefaultThemeList", 54353, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackChanges", 49159, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackChangesMenu", 49158, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TripltesColumn", 54576, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TwinsColumn", 54575, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("UnderlineList", 54554, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("UndoButton", 53760, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VertRuler", 54052, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("VertScrollBar", 54045, 0, null, -1, ActorFlag.None, 0, 536871044u);
			// ConfigInternetFolderDlg ends in 536870920, a value shared only with
			// DownloadFormsDlg.
			this.Set("ConfigInternetFolderDlg", 41230, 0, null, -1, ActorFlag.None, 0, 536870920u);
			this.Set("ToggleStatusBar", 54043, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("FrameView", 54042, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ViewWindowAlign", 54053, 0, null, -1, ActorFlag.None, 0, 536872096u);
			// Zoom100 and MultiplePages pair 128 with ActorFlag.ProhibitUpdate and 536871076.
			this.Set("Zoom100", 54019, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536871076u);
			this.Set("MultiplePages", 54073, 0, null, 128, ActorFlag.ProhibitUpdate, 0, 536871076u);
			// WindowActiveNext and WindowActivePrev end in 536871072. The arrange entries and
			// WindowList end in 536872100, and WindowListDlg ends in 536871076, so neighbouring
			// window commands do not share one value.
			this.Set("WindowActiveNext", 53846, 0, null, -1, ActorFlag.None, 0, 536871072u);
			this.Set("WindowActivePrev", 53845, 0, null, -1, ActorFlag.None, 0, 536871072u);
			this.Set("ArrangeWindowsCascade", 23348, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("ArrangeWindowsHoriz", 23346, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("ArrangeWindowsVert", 23347, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("WindowList", -1, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("WindowListDlg", 54046, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("ArrangeWindowsIcon", 23349, 0, null, -1, ActorFlag.None, 0, 536872100u);
			this.Set("WindowNextTab", 53847, 0, null, -1, ActorFlag.None, 0, 0);
			// The four split-screen choices all end in 536871076, while the tab-switching and
			// restore entries around them leave the last value at 0.
			this.Set("SplitScreenNone", 53841, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("WindowPrevTab", 53848, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WindowRestore", 53849, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SplitScreenAll", 53844, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("SplitScreenHoriz", 53842, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("SplitScreenVert", 53843, 0, null, -1, ActorFlag.None, 0, 536871076u);
			this.Set("WordArtUI", 54726, 0, null, -1, ActorFlag.None, 0, 0);
			// ReviewTrackChanges reuses 27185 from WorkspaceTrackChange and adds 536871044, while
			// ReviewTrackChange, with no s, uses the unrelated 49205.
			this.Set("WorkspaceCliboard", 27182, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WorkspaceFind", 27184, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("WorkspaceTalretecDic", 27179, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectPropertyWorkspace", 27180, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WorkspaceTrackChange", 27185, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ReviewTrackChange", 49205, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ReviewTrackChanges", 27185, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("Translate", 49204, 0, null, -1, ActorFlag.None, 0, 0);
			// ZoomList and PreviewZoomListCombo share 54099 and 128 but pass ActorFlag.None and
			// different last values, 536871076 and 536871044.
			this.Set("ZoomList", 54099, 0, null, 128, ActorFlag.None, 0, 536871076u);
			this.Set("PreviewZoomListCombo", 54099, 0, null, 128, ActorFlag.None, 0, 536871044u);
			this.Set("ChartSelectedCombo", 45808, 0, null, -1, ActorFlag.None, 0, 0);
			// HorizLine repeats HorizontalLine's id under a second name.
			this.Set("HorizLine", 54632, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AutoFitToWindow", 54838, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FixedColumnWidth", 54839, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AutoRepeatHeader", 54845, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ModifyCellHeight", 54347, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ModifyCellWidth", 54346, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTablePresetList", 54354, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTableRowCol", 54361, 0, null, -1, ActorFlag.None, 0, 0);
			// Each CellBorder name reuses the id of a Border name from the top of the method; for
			// example, CellBorderBottom is 54620 like BorderBottom, and CellBorderDiagonalRising
			// is 54631 like BorderDiagonalUp. CellBorderButton, further down, likewise reuses
			// BorderRecent's 54619.
			this.Set("CellBorderBottom", 54620, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderTop", 54621, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderLeft", 54622, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderRight", 54623, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderNone", 54624, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderAll", 54625, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderOuter", 54626, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderInner", 54627, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderHInside", 54628, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderVInside", 54629, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderDiagonalFalling", 54630, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderDiagonalRising", 54631, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderColor", 54787, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableBorderColorList", 54787, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableFillColor", 54788, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableFillColorList", 54788, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableFillEmpty", 54877, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DicDlg", 49196, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("DicButton", 49199, 0, null, -1, ActorFlag.None, 0, 0);
			// PrevPage and NextPage use 54096 and 54097, not the 327xx navigation ids, and end in
			// 536871044 like the four preview toggles after them.
			this.Set("PrevPage", 54096, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("NextPage", 54097, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("PreviewDrawingObject", 28774, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("PreviewComment", 28775, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("PreviewPictureObject", 28776, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("PreviewTextMarkerColor", 28777, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("NextMemo", 49216, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("WaterMarkList", 54026, 0, null, -1, ActorFlag.None, 0, 0);
			// All nine content-control insert names pass the same id, 28778, and are told apart
			// only by their names. ContentControlPropertiesDlg uses the next id, 28779.
			this.Set("InsertRichTextContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPlainTextContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPictureContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertBuildingBlockContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertCheckBoxContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertComboBoxContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertDropDownListContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertDatePickerContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertRepeatingSectionContentControl", 28778, 0, null, -1, ActorFlag.None, 0, 0);
			// DocInfoDlg and DocStatisticsDlg pass the same id, second argument and dialog string,
			// and differ only in the last value, 536871044 against 536871040. This call for
			// DocStatisticsDlg replaces nothing in this method; it simply runs after the earlier
			// one.
			this.Set("DocInfoDlg", 53511, 63, "DocInfoDlg_Hword", -1, ActorFlag.None, 0, 536871044u);
			this.Set("DocStatisticsDlg", 53511, 63, "DocInfoDlg_Hword", -1, ActorFlag.None, 0, 536871040u);
			// This entry and the run of cloud-storage dialog names after it pass -1 as the id and
			// no dialog string; only this first one carries a nonzero last value.
			this.Set("SendToTalkafe", -1, 0, null, -1, ActorFlag.None, 0, 536870924u);
			this.Set("MellevanConnectDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DropboxDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SaveDropboxDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OpenDropboxDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LogInDropboxDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GoogleDriveDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SaveGoogleDriveDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OpenGoogleDriveDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LogInGoogleDriveDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("YandexDiskDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SaveYandexDiskDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OpenYandexDiskDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LogInYandexDiskDlg", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("GotoDlg", 53778, 0, "GotoDlg", -1, ActorFlag.None, 0, 536871076u);
			// MarginUserDefineDlg, SetupPaperDlg and OtherPaperSizeDlg all open the same dialog
			// string with 19 but pass different ids: 54038, 54016 and 54072.
			this.Set("MarginUserDefineDlg", 54038, 19, "SetupPaperDlg", -1, ActorFlag.None, 0, 0);
			// BorderDlg and PageBordersDlg share the dialog string and 88 but differ in id: 54634
			// against 54027.
			this.Set("BorderDlg", 54634, 88, "PageBordersDlg", -1, ActorFlag.None, 0, 0);
			this.Set("PageBordersDlg", 54027, 88, "PageBordersDlg", -1, ActorFlag.None, 0, 0);
			this.Set("StylePropertiesWithName", 54756, 134, "StylePropertiesDlg", -1, ActorFlag.None, 0, 0);
			this.Set("StyleRenameDlg", 54760, 137, "StyleRenameDlg", -1, ActorFlag.None, 0, 0);
			// The two password dialogs use different second arguments, 14 and 174, and different
			// dialog strings, but share the last value 536871040.
			this.Set("DocPasswordDlg", 53512, 14, "RWPasswordDlg", -1, ActorFlag.None, 0, 536871040u);
			this.Set("PdfDocPasswordDlg", 53558, 174, "PdfSecurityConfigDlg", -1, ActorFlag.None, 0, 536871040u);
			this.Set("PasteSpecialDlg", 53784, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FullScreenKey", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CancelFullScreen", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HyperlinkDlg", 54292, 27, "HyperlinkDlg", -1, ActorFlag.None, 0, 0);
			// InsertFileDlg and BookmarkDlg both pass 50. ChangePictureDlg later reuses the
			// InsertFileDlg string with 29.
			this.Set("InsertFileDlg", 54280, 50, "InsertFileDlg", -1, ActorFlag.None, 0, 0);
			this.Set("BookmarkDlg", 54291, 50, "BookmarkDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DisplayNotesDlg", 54343, 70, "DisplayNotesDlg", -1, ActorFlag.None, 0, 0);
			this.Set("NotesOptionDlg", 54344, 70, "NotesOptionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertCaptionDlg", 54411, 133, "InsertCaptionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("RubyTextDlg", 54721, 118, "RubyTextDlg", -1, ActorFlag.None, 0, 0);
			this.Set("CircleCharsDlg", 54722, 121, "CircleCharsDlg", -1, ActorFlag.None, 0, 0);
			this.Set("TextToTableDlg", 54348, 101, "TextToTableDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertSymbolDlg", 54281, 35, "InsertSymbolDlg", -1, ActorFlag.None, 0, 0);
			// This second DateTimeDlg call runs after the one near the top, passes a dialog string
			// and 28, and keeps the same id, 54288.
			this.Set("DateTimeDlg", 54288, 28, "DateTimeFormatDlg_HWord", -1, ActorFlag.None, 0, 0);
			this.Set("ContentControlPropertiesDlg", 28779, 157, "ContentControlPropertiesDlg", -1, ActorFlag.None, 0, 0);
			// FontDetailsDlg passes 1 and LineSpacingOptionDlg passes 2, the lowest second
			// arguments among the named dialogs. This LineSpacingOptionDlg call also changes the
			// id from the earlier registration, 54570, to 54529.
			this.Set("FontDetailsDlg", 54528, 1, "FontDlg", -1, ActorFlag.None, 0, 0);
			this.Set("LineSpacingOptionDlg", 54529, 2, "ParaDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ChangeTextDirectionDlg", 54614, 68, "ChangeTextDirectionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("CombineCharDlg", 54615, 123, "CombineCharDlg", -1, ActorFlag.None, 0, 0);
			this.Set("TwoLinesInOneDlg", 54616, 106, "TwoLinesInOneDlg", -1, ActorFlag.None, 0, 0);
			this.Set("FitTextDlg", 54617, 120, "FitTextDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DropCapOptionDlg", 54664, 87, "DropCapOptionDlg", -1, ActorFlag.None, 0, 0);
			// BulletDlg and NumberingStyleDlg share 78, and their ids repeat NewBulletDlg 54658
			// and ParaNumberSetDlg 54660 from higher up.
			this.Set("BulletDlg", 54658, 78, "BulletDlg", -1, ActorFlag.None, 0, 0);
			this.Set("NumberingStyleDlg", 54660, 78, "ParaNumberStyleDlg", -1, ActorFlag.None, 0, 0);
			this.Set("NumberingSetValueDlg", 54710, 100, "NumberingSetValueDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MultiLevelListDlg", 54661, 92, "MultiLevelListDlg", -1, ActorFlag.None, 0, 0);
			this.Set("TabConfigDlg", 54637, 99, "TabConfigDlg", -1, ActorFlag.None, 0, 0);
			this.Set("CellBorderButton", 54619, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FramePropertiesDlg", 28780, 169, "FramePropertiesDlg", -1, ActorFlag.None, 0, 0);
			this.Set("SetupPaperDlg", 54016, 19, "SetupPaperDlg", -1, ActorFlag.None, 0, 0);
			this.Set("OtherPaperSizeDlg", 54072, 19, "SetupPaperDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ColumnConfigDlg", 54579, 22, "ColumnConfigDlg", -1, ActorFlag.None, 0, 0);
			this.Set("TextDirectionDlg", 55649, 107, "TextDirectionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("WaterMarkDlg", 54101, 24, "WaterMarkDlg", -1, ActorFlag.None, 0, 0);
			this.Set("RemovePageDlg", 54400, 129, "RemovePageDlg", -1, ActorFlag.None, 0, 0);
			this.Set("PageNumberFormatDlg", 54363, 16, "PageNumberFormatDlg", -1, ActorFlag.None, 0, 0);
			this.Set("LineNumberOptionDlg", 54709, 104, "LineNumberOptionDlg", -1, ActorFlag.None, 0, 0);
			// HyphenationDlg is registered for the second time here, now with 105 and its dialog
			// string, on the same id as before.
			this.Set("HyphenationDlg", 54763, 105, "HyphenationDlg", -1, ActorFlag.None, 0, 0);
			this.Set("PageBackgroundFillDlg", 54417, 114, "PageBackgroundFillDlg", -1, ActorFlag.None, 0, 0);
			this.Set("GridGuidelineDlg", 54059, 108, "GridGuidelineDlg", -1, ActorFlag.None, 0, 0);
			// BackGroundPropertyTab passes 0 as its id, unlike PageBackgroundColorButton on the
			// next line.
			this.Set("BackGroundPropertyTab", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PageBackgroundColorButton", 54418, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TrackingChangesOptionDlg", 49160, 55, "TrackingChangesOptionDlg", -1, ActorFlag.None, 0, 0);
			// ConfigDlg and SaveOptionDlg near the end share 53517 but use different second
			// arguments, 94 and 95, and different dialog strings.
			this.Set("ConfigDlg", 53517, 94, "ConfigDlg", -1, ActorFlag.None, 0, 536871044u);
			this.Set("MakeTOCDlg", 41222, 37, "MakeTOCDlg", -1, ActorFlag.None, 0, 0);
			this.Set("UpdateTOCDlg", 41224, 38, "UpdateTOCDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ShowLanguageDlg", 40993, 0, "ShowLanguageDlg", -1, ActorFlag.None, 0, 0);
			this.Set("HanjaDictionaryDlg", 49197, 54, "HanjaDictionaryDlg", -1, ActorFlag.None, 0, 536871040u);
			// DownloadFormsDlg puts 40960 in the second position, the same number HelpContents
			// uses as its id; the two positions are separate.
			this.Set("DownloadFormsDlg", 41231, 40960, "DownloadFormsDlg", -1, ActorFlag.None, 0, 536870920u);
			this.Set("ThesaurusDlg", 49198, 57, "ThesaurusDlg", -1, ActorFlag.None, 0, 536871040u);
			// The form-field entries use 28754 to 28761: three inserts, three Show dialogs with
			// 144 to 146, then shading and reset.
			this.Set("InsertFormTextInput", 28754, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertFormCheckBox", 28755, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertFormDDList", 28756, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShowFieldShading", 28760, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("ResetFormFields", 28761, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShowFormTextInputDlg", 28757, 144, "FFDataTextInputDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ShowFormCheckBoxDlg", 28758, 145, "FFDataCheckBoxDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ShowFormDDListDlg", 28759, 146, "FFDataDDListDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MacroRunnerDlg", 41234, 0, "MacroRunnerDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MacroProtectionSettingDlg", 41237, 0, "MacroProtectionSettingDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ApplyDocumentProtectionDlg", 28768, 150, "ApplyDocumentProtectionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("RelieveDocumentProtectionDlg", 28769, 151, "RelieveDocumentProtectionDlg", -1, ActorFlag.None, 0, 0);
			this.Set("RestrictEditingWorkspace", 27188, 0, null, -1, ActorFlag.None, 0, 536871040u);
			// ChangeSelectedDDList passes 0 as the id but carries 536871040.
			this.Set("ChangeSelectedDDList", 0, 0, null, -1, ActorFlag.None, 0, 536871040u);
			// These four dialogs pass id -1 with a dialog string that matches the command name.
			this.Set("SmartToolsButton", -1, 0, "SmartToolsButton", -1, ActorFlag.None, 0, 0);
			this.Set("CloudClipboardDlg", -1, 0, "CloudClipboardDlg", -1, ActorFlag.None, 0, 0);
			this.Set("SmartInputDlg", -1, 0, "SmartInputDlg", -1, ActorFlag.None, 0, 0);
			this.Set("VoiceCommandDlg", -1, 0, "VoiceCommandDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DramezaAssetDlg", 40998, 0, null, -1, ActorFlag.None, 0, 536871052u);
			// The DocAuth entries share 16399. DocAuthCheck is the only one of the four without a
			// dialog string.
			this.Set("DocAuthRegisterDlg", 41238, 16399, "DocAuthRegisterDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DocAuthCheck", 41239, 16399, null, -1, ActorFlag.None, 0, 0);
			this.Set("DocAuthUpdateDlg", 41240, 16399, "DocAuthUpdateDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DocAuthHistoryDlg", 41241, 16399, "DocAuthHistoryDlg", -1, ActorFlag.None, 0, 0);
			this.Set("AddCellDlg", 54846, 71, "AddCellDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ConvertTableToText", 54349, 102, "ConvertTableToTextDlg", -1, ActorFlag.None, 0, 0);
			this.Set("TableObjectPropertyDlg", 54784, 43, "TableObjectPropertyDlg", -1, ActorFlag.None, 0, 0);
			// SplitCellDlg is registered again here, now with 26 and its dialog string, on the
			// same id, 54792, as before.
			this.Set("SplitCellDlg", 54792, 26, "SplitCellDlg", -1, ActorFlag.None, 0, 0);
			// InsertTableButton, InsertTableButtonMake, InsertTableDlg and InsertTableMakeDlg pass
			// identical arguments, so these four names are interchangeable as far as this method
			// is concerned.
			this.Set("InsertTableButton", 54272, 23, "InsertTableDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertTableButtonMake", 54272, 23, "InsertTableDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertTablePresetButton", 28753, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertTableDlg", 54272, 23, "InsertTableDlg", -1, ActorFlag.None, 0, 0);
			this.Set("InsertTableMakeDlg", 54272, 23, "InsertTableDlg", -1, ActorFlag.None, 0, 0);
			// DeleteCellDlg reuses 54835 from DeleteTableCell and adds 90 and a dialog string.
			this.Set("DeleteCellDlg", 54835, 90, "DeleteCellDlg", -1, ActorFlag.None, 0, 0);
			// The formula ids run from 54863 to 54875: horizontal and vertical sum, average and
			// product, the three automatic variants, then insert, update and delete.
			// InsertFormulaDlg and UpdateFormulaDlg both open the FormulaDlg string with 0.
			this.Set("FormulaSumHor", 54863, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaSumVer", 54865, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaAvgHor", 54866, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaAvgVer", 54867, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaProHor", 54868, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaProVer", 54869, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaSumAuto", 54870, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaAvgAuto", 54871, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FormulaProAuto", 54872, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertFormulaDlg", 54873, 0, "FormulaDlg", -1, ActorFlag.None, 0, 0);
			this.Set("UpdateFormulaDlg", 54874, 0, "FormulaDlg", -1, ActorFlag.None, 0, 0);
			this.Set("DeleteFormula", 54875, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("UpdateField", 53807, 0, null, -1, ActorFlag.None, 0, 0);
			// InsertScreenShotList and InsertScreenShot share 54274 and 29, while
			// InsertScreenShotButton passes -1.
			this.Set("InsertScreenShotList", 54274, 29, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertScreenShot", 54274, 29, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertScreenShotButton", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangePictureDlg", 55317, 29, "InsertFileDlg", -1, ActorFlag.None, 0, 0);
			this.Set("PictureCompressDlg", 55296, 45, "PictureCompressDlg", -1, ActorFlag.None, 0, 0);
			this.Set("ImportCharactersFromPictureDlg", -1, 0, "ImportCharactersFromPictureDlg", -1, ActorFlag.None, 0, 0);
			// This entry and several below pass 0 as the id with everything else at the defaults,
			// like the other 0-id entries.
			this.Set("OutlineOptionDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ArrowOptionDlg", 55584, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillTextureOptionDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillHatchOptionDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartObjectPropertyDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectRatio", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectOriginWidth", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectOriginHeight", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectObjectList", 55679, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ToggleSelectionShape", 55681, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectionObjectListMoveUP", 55571, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectionObjectListMoveDOWN", 55573, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillZoneHeaderColor", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineZoneHeaderColor", 0, 0, null, -1, ActorFlag.None, 0, 0);
			// ShapePropertyTab is the only entry with 655367 in the fourth position; the rest of
			// its arguments are defaults.
			this.Set("ShapePropertyTab", 0, 0, null, 655367, ActorFlag.None, 0, 0);
			this.Set("FillTab", 45442, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("FillGlobalColor", 55579, 0, null, -1, ActorFlag.None, 0, 0);
			// GradientAngle passes 110 as the second argument on its own id, 55675.
			this.Set("GradientAngle", 55675, 110, null, -1, ActorFlag.None, 0, 0);
			this.Set("InsertPicturePropertyDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineFillTab", 55628, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OutlineFillGlobalColor", 0, 0, null, -1, ActorFlag.None, 0, 0);
			// The thirteen size and distance entries from ObjectWidthRatio to ObjectSetDoubleSize
			// all pass 55648 and 34, the id LayoutOptionDlg uses.
			this.Set("ObjectWidthRatio", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectHeightRatio", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("WrappingText", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectDistanceLeft", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectDistanceTop", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectDistanceRight", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectDistanceBottom", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("RelativeOriginalSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("PictureSetOriginSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectSetHalfSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectSetTwoThirdSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectSetOneHalfSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			this.Set("ObjectSetDoubleSize", 55648, 34, null, -1, ActorFlag.None, 0, 0);
			// 38 of the 40 lines from TextBoxMarginLeft to IncreaseMarginAll pass 55610. The two
			// absolute-size spins are the exceptions and use 45607 and 45608.
			this.Set("TextBoxMarginLeft", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextBoxMarginTop", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextBoxMarginRight", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextBoxMarginBottom", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalFitnessRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalFitnessCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalFitnessRelativeTo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalBookLayoutRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalBookLayoutCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalBookLayoutRelativeTo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalAbsolutePositionRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalAbsolutePositionSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalAbsolutePositionCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalRelativePositionRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalRelativePositionSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HorizontalRelativePositionCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalFitnessRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalFitnessCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalFitnessRelativeTo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalAbsolutePositionRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalAbsolutePositionSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalAbsolutePositionCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalRelativePositionRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalRelativePositionSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("VerticalRelativePositionCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeAbsoluteWidthRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeAbsoluteWidthSpin", 45607, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeWidthRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeWidthSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeWidthCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeAbsoluteHeightRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeAbsoluteHeightSpin", 45608, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeHeightRadio", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeHeightSpin", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ShapeRelativeHeightCombo", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AllowOverlap", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LockAnchor", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LayoutInTableCell", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DecreaseMarginAll", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("IncreaseMarginAll", 55610, 0, null, -1, ActorFlag.None, 0, 0);
			// The five hatch entries pass -1 and defaults throughout.
			this.Set("HatchBrush", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HatchForegroundColorList", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HatchForegroundAlpha", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HatchBackgroundColorList", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("HatchBackgroundAlpha", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// LegendOverlay and LegendPosition pair 4 in the fourth position with
			// ActorFlag.ProhibitUpdate. MarkerFormat, MarkerSize and CategoryLabel do the same.
			this.Set("LegendOverlay", 55083, 32831, null, 4, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("LegendPosition", 55083, 32831, null, 4, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("ChartSelectedComboGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// Every axis option from AxisMinValueAuto to DistanceFromAxis passes 55083, 32831,
			// 262144 and ActorFlag.ProhibitUpdate, apart from the two Group entries in the middle,
			// which pass -1 and defaults.
			this.Set("AxisMinValueAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMinValue", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMaxValueAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMaxValue", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMinDateAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMinDate", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMaxDateAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMaxDate", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MajorUnitAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MajorUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MinorUnitAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MinorUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("DisplayUnits", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("ShowDisplayUnits", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("LogBaseEnable", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("ShowLogBase", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("LogBaseValue", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesValue", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesValueAt", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("InverseOrder", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMajorTick", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisMinorTick", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisLabelPosition", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			// The names ending in Group, here and in the series and label sections below, pass -1
			// and defaults, unlike the option entries between them.
			this.Set("CategoryAxisGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DateAxisGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AxisTypes", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisPosition", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesCategory", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesCategoryAt", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesDate", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisCrossesDateAt", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MajorDateUnitAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MajorDateUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MajorDateBaseUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MinorDateUnitAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MinorDateUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MinorDateBaseUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("BaseDateUnitAuto", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("BaseDateUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("IntervalBetweenTickMarks", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("IntervalBetweenLables", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("SpecifyIntervalUnit", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("DistanceFromAxis", 55083, 32831, null, 262144, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("AxisTypesGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AxisCrossesGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AxisPositionGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeriesOptionGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarkerOptionGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// MarkerTypes passes ActorFlag.ProhibitUpdate with the fourth argument left at -1,
			// unlike the marker entries two lines below, which pair the flag with 4.
			this.Set("MarkerTypes", 55083, 32831, null, -1, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MarkerTypesEnable", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("MarkerFormat", 55083, 32831, null, 4, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("MarkerSize", 55083, 32831, null, 4, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("PlotSeriesOnGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// From PlotSeriesOn onward, most series, label and 3-D option entries keep the 55083
			// and 32831 pair but use -1 and ActorFlag.None.
			this.Set("PlotSeriesOn", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeriesGapGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeriesPieGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OfPieSeriesGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeriesBubbleGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SplitSeries", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("SplitEdit", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeriesOverlap", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("GapDepth", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("GapWidth", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("AngleOfFirstSlide", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("PieExplosion", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("HoleSize", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("SecondPlotSize", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("BubbleSize", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("BubbleScale", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("BubbleNegative", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelSeriesName", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelCategoryName", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelValue", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelValuePercent", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelValueX", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelValueY", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelValueBubble", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("SeperateSymbol", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelPositionGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelPosition", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("LabelTextReset", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("RadarGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("CategoryLabel", 55083, 32831, null, 4, ActorFlag.ProhibitUpdate, 0, 0);
			this.Set("ChartSeriesInvertIfNegative", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartSeriesVaryColorsByPoints", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartLineSmoothedLine", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChartAreaRoundedCorners", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("ColumnShapeGroup", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ColumnShapeRadio", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			// ShapeBevelPanel passes 0 as its id, like TextShadowOptionDlg a few lines below.
			this.Set("ShapeBevelPanel", 0, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Chart3DRotationX", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("Chart3DRotationY", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("RightAngleAxes", 55083, 32831, null, -1, ActorFlag.None, 0, 0);
			this.Set("TextShadowOptionDlg", 0, 0, null, -1, ActorFlag.None, 0, 0);
			// ClipboardList, ClipboardPasteAll and ClipboardPaste share 53764, while
			// ClipboardDeleteAll passes -1.
			this.Set("ClipboardList", 53764, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ClipboardPasteAll", 53764, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ClipboardPaste", 53764, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ClipboardDeleteAll", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// In the dictionary panel, SearchWord and SelectDic pass 6 and
			// ActorFlag.ProhibitSetFocus, SearchResult passes 6 with None, and the remaining
			// controls pass -1 and defaults.
			this.Set("SearchWord", -1, 0, null, 6, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("SearchDic", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SelectDic", -1, 0, null, 6, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("InternetDic", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("SearchResult", -1, 0, null, 6, ActorFlag.None, 0, 0);
			this.Set("DicCtrlCopy", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChangeType", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Meaning", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DicIdiom", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("ExamSentence", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("Derivative", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DicCtrlReference", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// The translation entries take 49208 to 49211 and 49217, all ending in 536870924.
			// SelectTranslationLanguage also passes ActorFlag.ProhibitSetFocus.
			this.Set("TranslateDoc", 49208, 0, null, -1, ActorFlag.None, 0, 536870924u);
			this.Set("TranslatePara", 49209, 0, null, -1, ActorFlag.None, 0, 536870924u);
			this.Set("TranslateText", 49210, 0, null, -1, ActorFlag.None, 0, 536870924u);
			this.Set("TranslateExpert", 49217, 0, null, -1, ActorFlag.None, 0, 536870924u);
			this.Set("SelectTranslationLanguage", 49211, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536870924u);
			this.Set("TranslateWSLogin", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 0);
			// The help entries pass -1 as the id but carry last values, 536871044 for most and
			// 536871040 for WebQnADlg. AboutDlg is the one with a real id, 53522, and a dialog
			// string.
			this.Set("HelpDlg", -1, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("Online", -1, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("WebQnADlg", -1, 0, null, -1, ActorFlag.None, 0, 536871040u);
			this.Set("UserFeedbackDlg", -1, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("Homepage", -1, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("BugBoard", -1, 0, null, -1, ActorFlag.None, 0, 536871044u);
			this.Set("AboutDlg", 53522, 0, "AboutDlg", -1, ActorFlag.None, 0, 536871044u);
			this.Set("OpenTitleBarHelp", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// The three document-type entries and UserConfigDlg and UserSkinDlg end in 536871108,
			// while LanguageDlg between them ends in 536871104.
			this.Set("HWPTypeDocument", -1, 0, null, -1, ActorFlag.None, 0, 536871108u);
			this.Set("HCellTypeDocument", -1, 0, null, -1, ActorFlag.None, 0, 536871108u);
			this.Set("HShowTypeDocument", -1, 0, null, -1, ActorFlag.None, 0, 536871108u);
			this.Set("UserConfigDlg", -1, 0, null, -1, ActorFlag.None, 0, 536871108u);
			this.Set("LanguageDlg", -1, 0, null, -1, ActorFlag.None, 0, 536871104u);
			this.Set("UserSkinDlg", -1, 0, null, -1, ActorFlag.None, 0, 536871108u);
			// The status-bar entries pass -1 and ActorFlag.ProhibitSetFocus. All but
			// StatusBarTrackChangeCtx also carry 536871040.
			this.Set("StatusBarPageInfoCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarWordInfoCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarOverCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarCapslockCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarTrackChangeCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 0);
			this.Set("StatusBarViewModeCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarZoomSliderCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("StatusBarZoomInfoCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			this.Set("PreviewStatusBarInfoCtx", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871040u);
			// These five toolbar buttons pass -1, ActorFlag.ProhibitSetFocus and 536871044.
			// SelectButton, after them, passes only defaults.
			this.Set("SplitScreenButton", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871044u);
			this.Set("ArrangeWindowsButton", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871044u);
			this.Set("ActiveWindowButton", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871044u);
			this.Set("FindButton", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871044u);
			this.Set("TranslateButton", -1, 0, null, -1, ActorFlag.ProhibitSetFocus, 0, 536871044u);
			this.Set("SelectButton", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// The three greeting dialogs share 175 and use consecutive ids from 41267 to 41269.
			this.Set("JapaneseGreetingsDlg", 41267, 175, "JapaneseGreetingsDlg", -1, ActorFlag.None, 0, 0);
			this.Set("JapaneseOpeningGreetingsDlg", 41268, 175, "JapaneseOpeningGreetingsDlg", -1, ActorFlag.None, 0, 0);
			this.Set("JapaneseClosingGreetingsDlg", 41269, 175, "JapaneseClosingGreetingsDlg", -1, ActorFlag.None, 0, 0);
			// The recipient-list entries share 158. Of the four, OpenAnExistingListDlg and the
			// entry after it pass no dialog string, and SortRecords maps to SortRecordsDlg.
			this.Set("EditRecipientListDlg", 41244, 158, "EditRecipientListDlg", -1, ActorFlag.None, 0, 0);
			this.Set("SortRecords", 41261, 158, "SortRecordsDlg", -1, ActorFlag.None, 0, 0);
			this.Set("OpenAnExistingListDlg", 41262, 158, null, -1, ActorFlag.None, 0, 0);
			this.Set("ChooseFromOutlookContactsDlg", 41264, 158, null, -1, ActorFlag.None, 0, 0);
			this.Set("OpenDataLinkAttribute", 41265, 163, "DataLinkAttributeDlg", -1, ActorFlag.None, 0, 0);
			this.Set("FieldView", 41256, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("AddressBlockDlg", 41258, 165, "AddressBlockDlg", -1, ActorFlag.None, 0, 0);
			this.Set("GreetingLineDlg", 41259, 166, "GreetingLineDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MatchFieldDlg", 41260, 167, "MatchFieldDlg", -1, ActorFlag.None, 0, 0);
			// Record navigation uses 41249 to 41252 in the order first, previous, next, last.
			this.Set("FirstRecord", 41249, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PreviousRecord", 41250, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("NextRecord", 41251, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("LastRecord", 41252, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PreviewResult", 41254, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("NextRule", 41257, 0, null, -1, ActorFlag.None, 0, 0);
			// The merge output dialogs use 159 for new document and print and 160 for e-mail.
			// EnvelopesDlg and LabelTemplateDlg pass identical arguments.
			this.Set("MergeNewDocumentDlg", 41246, 159, "MailMergeDocumentDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MergePrintDlg", 41247, 159, "MailMergePrintDlg", -1, ActorFlag.None, 0, 0);
			this.Set("MergeSendEmailDlg", 41248, 160, "MailMergeSendMessageDlg", -1, ActorFlag.None, 0, 0);
			this.Set("EnvelopesDlg", 41266, 164, "EnvelopeAndLabelDlg", -1, ActorFlag.None, 0, 0);
			this.Set("LabelTemplateDlg", 41266, 164, "EnvelopeAndLabelDlg", -1, ActorFlag.None, 0, 0);
			// TableMoveNextCell and TableMovePreCell use 54879 and 54880, and IncreaseLeftIndent
			// and DecreaseLeftIndent use 54768 and 54769.
			this.Set("TableMoveNextCell", 54879, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("TableMovePreCell", 54880, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("IncreaseLeftIndent", 54768, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("DecreaseLeftIndent", 54769, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("PreviewMarginBorder", 54100, 0, null, -1, ActorFlag.None, 0, 536870916u);
			this.Set("SaveOptionDlg", 53517, 95, "SaveOptionDlg", -1, ActorFlag.None, 0, 536871044u);
			// The two paste-special variants pass 172 and 173 as the second argument without a
			// dialog string, on ids next to PasteSpecialDlg's 53784 range.
			this.Set("PasteSpecialOriginal", 53808, 172, null, -1, ActorFlag.None, 0, 0);
			this.Set("PasteSpecialTextOnly", 53809, 173, null, -1, ActorFlag.None, 0, 0);
			// These four entries pass 0 as the id and share the last value 536872132 with
			// FileOpenPdfDlg.
			this.Set("TalretecSpaceTitlebarButton", 0, 0, null, -1, ActorFlag.None, 0, 536872132u);
			this.Set("TalretecSpaceSaveConfig", 0, 0, null, -1, ActorFlag.None, 0, 536872132u);
			this.Set("TalretecSpaceLoadConfig", 0, 0, null, -1, ActorFlag.None, 0, 536872132u);
			this.Set("TalretecSpaceResetConfig", 0, 0, null, -1, ActorFlag.None, 0, 536872132u);
			// The last two entries pass -1 and defaults throughout.
			this.Set("SummaryAnything", -1, 0, null, -1, ActorFlag.None, 0, 0);
			this.Set("OfficeHoneyPot", -1, 0, null, -1, ActorFlag.None, 0, 0);
			// InitActorFlag runs once, after every Set call above, so it comes after the last
			// registration of each name, including the names passed more than once.
			this.InitActorFlag();
		}
	}
}
