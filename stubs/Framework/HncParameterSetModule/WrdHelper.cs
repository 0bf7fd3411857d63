// Stand-in for HncParameterSetModule.WrdHelper of the outside UI framework, used by Hword: a holder of its nested enum, with the values the callers name.
namespace HncParameterSetModule
{
    public class WrdHelper
    {
        public enum SListEnum
        {
            slBlackBullet = 1,
            slNaeUp = 2,
            slCHNCircleMark = 3,
            slCHNUpperChar = 4,
            slCHNLowerChar = 5,
            slSingleByte = 6,
            slDoubleByte = 7,
            slPictureNumber = 8,
            slRomeSmall = 9,
            slRomeBig = 10,
            slalphaB = 11,
            slALPHA_DOT = 12,
            slNumberBracket = 13,
            slNumberDot = 14,
            slBullet = 15,
            slNone = 16,
            slPictureBullet = 17,
        }
    }
}
