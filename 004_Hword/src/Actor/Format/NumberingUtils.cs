/*
 * Holds a fixed table of numbering styles and converts between a style value and its position in
 * the table. The static constructor builds the table once, when the class is first used, and
 * leaves out four entries when the framework reports the "TFOffice" option. Both lookups work on
 * list positions; the integer keys are never read.
 */
using System;
using System.Collections.Generic;
using HncParameterSetModule;

namespace Hword.Actor.Format
{
    //编号样式取值范围
    internal sealed class NumberingUtils
    {
        /// <summary>
        /// Filled by the static constructor; the setter is private.
        /// </summary>
        public static List<KeyValuePair<int, int>> NumberStyleValueList
        {
            get;
            private set;
        }
        static NumberingUtils()
        {
            NumberStyleValueList = new List<KeyValuePair<int, int>>();

            NumberStyleValueList.Add(new KeyValuePair<int, int>(0, (int)WrdHelper.SListEnum.slPictureBullet));//图片项目符号
            NumberStyleValueList.Add(new KeyValuePair<int, int>(1, (int)WrdHelper.SListEnum.slNone));//无序列表
            NumberStyleValueList.Add(new KeyValuePair<int, int>(2, (int)WrdHelper.SListEnum.slBullet));//项目符号
            NumberStyleValueList.Add(new KeyValuePair<int, int>(3, (int)WrdHelper.SListEnum.slNumberDot));//小数字 数字后加点
            NumberStyleValueList.Add(new KeyValuePair<int, int>(4, (int)WrdHelper.SListEnum.slNumberBracket));//小数字 数字后加右括号
            NumberStyleValueList.Add(new KeyValuePair<int, int>(5, (int)WrdHelper.SListEnum.slALPHA_DOT));//大写字母“A.”
            NumberStyleValueList.Add(new KeyValuePair<int, int>(6, (int)WrdHelper.SListEnum.slalphaB));//小写字母“a.”
            NumberStyleValueList.Add(new KeyValuePair<int, int>(7, (int)WrdHelper.SListEnum.slRomeBig));//大写罗马数字
            NumberStyleValueList.Add(new KeyValuePair<int, int>(8, (int)WrdHelper.SListEnum.slRomeSmall));//小写罗马数字
            NumberStyleValueList.Add(new KeyValuePair<int, int>(9, (int)WrdHelper.SListEnum.slPictureNumber));//符号 图片编号
            NumberStyleValueList.Add(new KeyValuePair<int, int>(10, (int)WrdHelper.SListEnum.slDoubleByte));//双字节符号
            NumberStyleValueList.Add(new KeyValuePair<int, int>(11, (int)WrdHelper.SListEnum.slSingleByte));//单字节符号
            // The option is checked once, at type initialisation, so HwordApp.Framework must
            // already be a Framework by then.
            if (!((Hnc.Controls.Framework)HwordApp.Framework).IsOption("TFOffice"))
            {
                NumberStyleValueList.Add(new KeyValuePair<int, int>(12, (int)WrdHelper.SListEnum.slCHNLowerChar));//中文小写数字后加、
                NumberStyleValueList.Add(new KeyValuePair<int, int>(13, (int)WrdHelper.SListEnum.slCHNUpperChar));//中文大写数字后加、
                NumberStyleValueList.Add(new KeyValuePair<int, int>(14, (int)WrdHelper.SListEnum.slCHNCircleMark));//中文带圈字后加、
                NumberStyleValueList.Add(new KeyValuePair<int, int>(15, (int)WrdHelper.SListEnum.slNaeUp));//一 二 三十 式
            }
            NumberStyleValueList.Add(new KeyValuePair<int, int>(16, (int)WrdHelper.SListEnum.slBlackBullet));//黑方块
        }

        //按照 value 值获取Index[0,16]
        public static int GetNumberStyleIndex(int value)
        {
            // A linear search in which the first matching value wins; -1 means no match. Example:
            // with "TFOffice" set, the entry keyed 16 sits at position 12, so its value maps to
            // 12, not 16.
            int iCount = NumberStyleValueList.Count;
            for (int i = 0; i < iCount; i++)
            {
                if (NumberStyleValueList[i].Value == value)
                {
                    return i;
                }
            }
            return -1;
        }

        //按照 Index 值获取 value
        public static int GetNumberStyleValue(int index)
        {
            int count = NumberStyleValueList.Count;
            // The valid range is 0 to Count-1: 0 to 16 with all 17 entries, or 0 to 12 when the
            // option removes four.
            if (index >= 0 && index < count)
            {
                int retValue = NumberStyleValueList[index].Value;
                return retValue;
            }
            return -1;
        }
    }
}
