namespace Hword.Actor.Format
{
    /// <summary>
    /// 문자 > 서식 > 밑줄 색 > 자동
    /// </summary>
    class UnderlineColorAutoActor : HwordAutoColorButtonActor
    {
        /// <summary>
        /// Ties the automatic colour button to the underline colour property and its item.
        /// </summary>
        public UnderlineColorAutoActor()
            : base(HwordDefine.Default.FrameProperty.PROPERTY_UNDERLINE_COLOR, HwordDefine.HwordSetId.HWORDSETID_CHAR_SHAPE.HWORDITID_CHAR_SHAPE_UNDERLINE_COLOR)
        {
        } //UnderlineColorAutoActor
    } //UnderlineColorAutoActor
}
