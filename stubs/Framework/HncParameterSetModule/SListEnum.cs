// Stand-in for HncParameterSetModule.SListEnum of the native engine wrapper: a plain type that keeps what is set on it and returns neutral values.
namespace HncParameterSetModule
{
    public class SListEnum
    {
        public int slBlackBullet { get; set; }
        public int slNaeUp { get; set; }
        public int slCHNCircleMark { get; set; }
        public int slCHNUpperChar { get; set; }
        public int slCHNLowerChar { get; set; }
        public int slSingleByte { get; set; }
        public int slDoubleByte { get; set; }
        public int slPictureNumber { get; set; }
        public int slRomeSmall { get; set; }
        public int slRomeBig { get; set; }
        public int slalphaB { get; set; }
        public int slALPHA_DOT { get; set; }
        public int slNumberBracket { get; set; }
        public int slNumberDot { get; set; }
        public int slBullet { get; set; }
        public int slNone { get; set; }
        public int slPictureBullet { get; set; }
    }
}
