/// <summary>
/// Defines bit masks that record why widgets are being refreshed. Each reason is a single bit, so
/// several reasons can be OR-ed into one int and tested with IsContain. All sets every bit (value
/// -1) and None sets none.
/// </summary>
static class HwordUpdaterFlag
{
  public const int All = (~0); ///< 全部
  public const int None = (0); ///< 无

  public const int ShapeSelChange = (1); ///< 对象选中状态发生改变
  public const int ModifiedWorkingPage = (1 << 1); ///< 当前页内容被修改
  public const int RunActor = (1 << 2); ///< 控件通知
  public const int ActiveDocumentChanged = (1 << 3); ///< 激活文档改变  
  public const int MovePage = (1 << 4); ///< 翻页（拖动垂直或着水平滚动条）
  public const int TableSelected = (1 << 6); ///< 表格被选中状态发生改变
  public const int ZoomChanged = (1 << 7); ///< 页面视图缩放变化
  public const int LayoutEnded = (1 << 8); ///< 页面重排完成
  public const int WordCountUpdated = (1 << 9); ///< 文字计数更新
  public const int ViewModeChanged = (1 << 10); ///< 视图模式改变
  public const int ThemeChanged = (1 << 11); ///< 主题改变
  public const int FrameStatusChanged = (1 << 12); ///< 主程序状态改变
  public const int DocumentModified = (1 << 13); ///< 文档数据被修改，仅响应onLayoutEnded
  public const int TranslateUpdated = (1 << 14);//翻译
  public const int ModifiedDocumentProperties = (1 << 15);///<文档属性变化
  public const int ModifiedBackgroundFill = (1 << 16); ///< 更改底纹背景色（吸管工具），之后更新底纹按钮的颜色
  public const int PositionSelected = (1 << 17); ///< 插入点状态发生改变
  public const int DrawingCached = (1 << 18); ///< 第二页的缓存绘制（用于刷新“页码”显示用）
  public const int ShapeSelected = (1 << 19); ///< 图形状态发生改变
  public const int Layouting = (1 << 20);
  public const int DrawingTableModeChanged = (1 << 21);///< 手工画表
  public const int DocProtectionChanged = (1 << 22); ///< 文档保护模式改变

  /// <summary>
  /// 是否判断以上条件
  /// </summary>
  /// <param name="flags"></param>
  /// <param name="checkFlag"></param>
  /// <returns></returns>
  public static bool IsContain(int flags, int checkFlag)
  {
    // Returns true when flags and checkFlag share at least one set bit. For example, flags =
    // ZoomChanged | LayoutEnded (128 + 256 = 384) with checkFlag = LayoutEnded gives 384 & 256 =
    // 256, so the result is true. A checkFlag of None always gives false.
    return ((flags & checkFlag) == 0 ? false : true);
  }
}
