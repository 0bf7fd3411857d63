/*
 * Supplies its own converter instead of an item table. Toward the dialog it yields an empty set,
 * so no engine values are preloaded. Toward the engine it copies the language code, the
 * auto-update flag and the format string, and widens the string to full-width characters in one
 * case. After a successful OnInit, the dialog's conversion delegate is pointed at the active frame
 * so the dialog can have format strings converted there.
 */
using Hword.Util;

namespace Hword.Actor
{
    /// <summary>
    /// 날짜 및 시간형식 Actor
    /// </summary>
    class DateTimeDlgActor : HwordDlgActor
    {
        /// <summary>
        /// Keeps a reference to the owning actor only to call its private ConvertFullWidthChar.
        /// </summary>
        private class DateTimeDlgParameterSetConvert : Hnc.Office.Dlg.IParameterSetConverter
        {
            private int dlgSetId;
            private int engineSetId;

            private DateTimeDlgActor actor;

            public DateTimeDlgParameterSetConvert(int dlgSetId, int engineSetId, DateTimeDlgActor actor)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;
                this.actor = actor;
            }

            public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
            {
                // The engine set is not read; the dialog set starts with no items.
                HncParameterSetModule.HncParameterSet retSet = new HncParameterSetModule.HncParameterSet(dlgSetId);
                return retSet;
            }

            public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
            {
                HncParameterSetModule.HncParameterSet retSet = new HncParameterSetModule.HncParameterSet(engineSetId);
                // The ints are cast to uint, so a negative value such as -1 is stored as
                // 4294967295.
                int langCode = dlgSet.GetInt(5);
                retSet.SetUInt(514, 9, (uint)langCode);
                int autoUpdate = dlgSet.GetInt(4);
                retSet.SetUInt(513, 9, (uint)autoUpdate);

                string dateFormatString = dlgSet.GetString(0);
                int useFullWidth = dlgSet.GetInt(3);
                // Widening happens only when auto-update is 0 and full width is 1; with
                // auto-update 1 the string goes out unchanged.
                if (autoUpdate == 0 && useFullWidth == 1)
                {
                    dateFormatString = this.actor.ConvertFullWidthChar(dateFormatString);
                }

                retSet.SetString(512, dateFormatString);

                return retSet;
            }
        }

        protected override Hnc.Office.Dlg.IParameterSetConverter OnCreateParameterSetConverter()
        {
            return new DateTimeDlgParameterSetConvert(0, SetId, this);
        }

        protected override bool OnInit(HwordCommand command)
        {
            bool ret = base.OnInit(command);

            if (ret)
            {
                // The delegate is hooked only when base initialisation succeeded.
                InitDelegator();
            }
            return ret;
        }

        /// <summary>
        /// The direct cast requires Dlg to be a DateTimeFormatDlg_HWord, and each call adds one
        /// more subscription.
        /// </summary>
        private void InitDelegator()
        {
            ((Hnc.Office.Dlg.DateTimeFormatDlg_HWord)Dlg).ConvertDateTimeStringDelegator +=
                        new Hnc.Office.Dlg.DateTimeFormatDlg_HWord.ConvertDateTimeStringDelegate(ConvertDateTimeString);
        }

        private string ConvertDateTimeString(int langCode, string dateFormat, bool isAutoUpdate)
        {
            HwordFrame frame = HwordFrameManager.Instance.ActiveFrame;
            // With no active frame the dialog receives null instead of a converted string.
            if (frame == null)
            {
                return null;
            }
            string rc = frame.ConvertDateTimeString(langCode, dateFormat, isAutoUpdate);
            return rc;
        }

        /// <summary>
        /// Builds a string of the same length in which printable ASCII and the space become their
        /// full-width forms and every other character is kept.
        /// </summary>
        private string ConvertFullWidthChar(string dateFormat)
        {
            int length = dateFormat.Length;
            char[] newChars = new char[length];

            char ch, v;
            ushort d = (0xFF00 - 0x0020);   // ascii char의 시작 위치 (0xFF00 - 0x0020)
            ushort za = 0x3000;             // 전각 공백
            for (int i = 0; i < length; i++)
            {
                ch = dateFormat[i];
                if (ch >= '!' && ch <= '~')
                {
                    // For example 'Y' (0x59) plus 0xFEE0 gives 0xFF39, the full-width Y, so the
                    // range '!'..'~' lands on U+FF01..U+FF5E.
                    v = (char)(ch + d);
                }
                else if (ch == ' ')
                {
                    v = (char)za;
                }
                else
                {
                    v = ch;
                }
                newChars[i] = v;
            }
            dateFormat = new string(newChars);
            return dateFormat;
        }
    }
}
