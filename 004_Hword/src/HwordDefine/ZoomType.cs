namespace HwordDefine
{
    /// <summary>
    /// 缩放类型
    /// </summary>
    public enum ZoomType
    {
        /// <summary>
        /// 正常
        /// </summary>
        ZoomNormal = 0,
        /// <summary>
        /// 整页显示
        /// </summary>
        ZoomFitPage,
        /// <summary>
        /// 按文本页宽度显示
        /// </summary>
        ZoomFitWidth,
        /// <summary>
        /// 正文实际宽度
        /// </summary>
        ZoomFitText,
        /// <summary>
        /// 多个整页
        /// </summary>
        ZoomMultipage,
    }
}
