/*
 * Connects the configuration dialog to the application settings held on
 * HwordApp.ControlEngine.FrameSite. OnUpdateDlgSet copies eight FrameSite settings into fields and
 * writes seven of them into the dialog set. OnUpdateEngineSet reads them back from the dialog's
 * own set into the same fields. OnExecute stores the fields on FrameSite only when the base
 * execution succeeds. The nested converter maps between the engine's grouped subsets 512 to 516
 * and the dialog's flat item numbers, and remaps two unit codes on the way.
 */
using System.Text;
using System.Windows.Controls;
using Hnc.Controls;
using Hnc.Office;
using Hnc.Office.Dlg;

using Hword.Dlg;
using HncParameterSetModule;

namespace Hword.Actor.Tool
{
    class ConfigDlgActor : HwordDlgActor
    {
        /// <summary>
        /// These fields are the only state shared by the three overrides. Their initializers apply
        /// until OnUpdateDlgSet or OnUpdateEngineSet assigns them, and OnExecute pushes whatever
        /// they hold at that moment.
        /// </summary>
        private int maxRecentFileCount = 10;
        private bool useOtherAppRecentFileList = false;
        private bool viewRecentDocument = false;
        private bool isFontNamePreview = true;
        private bool hasRecentFontName = true;
        private int maxRecentFontCount = 10;
        private bool isCategoryFontNameCombo = true;
        private bool isNotifyUnLicense = false;

        protected override IParameterSetConverter OnCreateParameterSetConverter()
        {
            // The dialog set id is 0 and the engine set id comes from SetId. The dlg argument is
            // null when Dlg is not a ConfigDlg, because as yields null instead of throwing.
            return new ConfigDlgParameterSetConvert(0, SetId, Dlg as ConfigDlg);
        }

        protected override void OnUpdateDlgSet(HncParameterSetModule.HncParameterSet dlgSet)
        {
            // All eight fields are refreshed from FrameSite here. viewRecentDocument is among them
            // but is not written into dlgSet below; it gets its dialog value later from dialog
            // item 1 in OnUpdateEngineSet.
            maxRecentFileCount = HwordApp.ControlEngine.FrameSite.MaxRecentFileCount;
            useOtherAppRecentFileList = HwordApp.ControlEngine.FrameSite.UseOtherAppRecentFileList;
            viewRecentDocument = HwordApp.ControlEngine.FrameSite.IsShowRecentFileList;
            isFontNamePreview = HwordApp.ControlEngine.FrameSite.IsFontNamePreview;
            hasRecentFontName = HwordApp.ControlEngine.FrameSite.HasRecentFontName;
            maxRecentFontCount = HwordApp.ControlEngine.FrameSite.MaxRecentFontCount;
            isCategoryFontNameCombo = HwordApp.ControlEngine.FrameSite.IsCategoryFontNameCombo;
            isNotifyUnLicense = HwordApp.ControlEngine.FrameSite.IsNotifyUnLicenseFont;

            // Items 2, 3, 24 to 27 and 31 are set by these direct calls. Items 2 and 3 use SetInt
            // with 5, the flags use SetUInt with 6, and the font count uses SetUInt with 8.
            // OnUpdateEngineSet reads each back with the matching GetInt or GetUInt.
            dlgSet.SetInt(2, 5, maxRecentFileCount);

            // The flag is stored as 1 or 0. OnUpdateEngineSet treats only 1 as true, so any other
            // value read back means false.
            if (useOtherAppRecentFileList)
            {
                dlgSet.SetInt(3, 5, 1);
            }
            else
            {
                dlgSet.SetInt(3, 5, 0);
            }
            // Each boolean becomes 1u or 0u; for example, isFontNamePreview true gives item 24 the
            // value 1u.
            dlgSet.SetUInt(24, 6, (uint)(isFontNamePreview ? 1 : 0));
            dlgSet.SetUInt(25, 6, (uint)(hasRecentFontName ? 1 : 0));
            // The int count is cast to uint and OnUpdateEngineSet casts it back with (int), so a
            // count of 10 goes out as 10u and returns as 10.
            dlgSet.SetUInt(26, 8, (uint)maxRecentFontCount);
            dlgSet.SetUInt(27, 6, (uint)(isCategoryFontNameCombo ? 1 : 0));
            dlgSet.SetUInt(31, 6, (uint)(isNotifyUnLicense ? 1 : 0));
        }

        protected override void OnUpdateEngineSet(HncParameterSetModule.HncParameterSet engineSet)
        {
            // Values are taken from Dlg.Set, the dialog's own set, and not from the engineSet
            // argument, which this override leaves untouched. They reach FrameSite only later, in
            // OnExecute.
            maxRecentFileCount = Dlg.Set.GetInt(2);
            // Item 1 is not written by OnUpdateDlgSet. Any nonzero value, such as 2 or -1, makes
            // viewRecentDocument true.
            viewRecentDocument = !(Dlg.Set.GetInt(1) == 0);
            if (Dlg.Set.GetInt(3) == 1)
            {
                useOtherAppRecentFileList = true;
            }
            else
            {
                useOtherAppRecentFileList = false;
            }

            // Only exactly 1 counts as true, so a stored 2 turns the option off.
            isFontNamePreview = Dlg.Set.GetUInt(24) == 1 ? true : false;
            hasRecentFontName = Dlg.Set.GetUInt(25) == 1 ? true : false;
            maxRecentFontCount = (int)Dlg.Set.GetUInt(26);
            isCategoryFontNameCombo = Dlg.Set.GetUInt(27) == 1 ? true : false;
            isNotifyUnLicense = Dlg.Set.GetUInt(31) == 1 ? true : false;
        }

        protected override bool OnExecute(HncParameterSetModule.HncParameterSet set)
        {
            // FrameSite changes only when the base execution returns true. On false, the fields
            // keep the dialog values, nothing is applied, and false is returned.
            if (base.OnExecute(set))
            {
                // Every field is written back, including viewRecentDocument, which comes from
                // dialog item 1 rather than from anything OnUpdateDlgSet wrote.
                HwordApp.ControlEngine.FrameSite.MaxRecentFileCount = maxRecentFileCount;
                HwordApp.ControlEngine.FrameSite.UseOtherAppRecentFileList = useOtherAppRecentFileList;
                HwordApp.ControlEngine.FrameSite.IsShowRecentFileList = viewRecentDocument;
                HwordApp.ControlEngine.FrameSite.IsFontNamePreview = isFontNamePreview;
                HwordApp.ControlEngine.FrameSite.HasRecentFontName = hasRecentFontName;
                HwordApp.ControlEngine.FrameSite.MaxRecentFontCount = maxRecentFontCount;
                HwordApp.ControlEngine.FrameSite.IsCategoryFontNameCombo = isCategoryFontNameCombo;
                HwordApp.ControlEngine.FrameSite.IsNotifyUnLicenseFont = isNotifyUnLicense;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts between the engine set, where options are grouped into item subsets 512 to 516,
        /// and the dialog set, where each option has its own flat item number. For example, engine
        /// subset 512 item 7 corresponds to dialog item 0.
        /// </summary>
        private class ConfigDlgParameterSetConvert : IParameterSetConverter
        {
            private int dlgSetId = 0;
            private int engineSetId = 0;
            private ConfigDlg dlg = null;

            /// <summary>
            /// The constructor only stores the ids and the dialog. dlgSetId is 0 as passed by
            /// OnCreateParameterSetConverter.
            /// </summary>
            public ConfigDlgParameterSetConvert(int dlgSetId, int engineSetId, ConfigDlg dlg)
            {
                this.dlgSetId = dlgSetId;
                this.engineSetId = engineSetId;

                this.dlg = dlg;
            }

            public HncParameterSetModule.HncParameterSet ToDlgSet(HncParameterSetModule.HncParameterSet engineSet)
            {
                // Only items present in the engine set are copied. A dialog item whose source is
                // missing stays unset rather than getting a default, except item 32, which is
                // removed explicitly. Subset 514 is not read here, so its strings travel only from
                // dialog to engine.
                HncParameterSetModule.HncParameterSet dlgSet = new HncParameterSetModule.HncParameterSet(dlgSetId);

                // 환경 설정
                if (engineSet.ItemExist(512)) 
                {
                    // The subset handle from GetItemSet is disposed and cleared once its values
                    // have been copied into dlgSet.
                    HncParameterSetModule.HncParameterSet item = engineSet.GetItemSet(512);

                    if (item.ItemExist(7))
                    {
                        // Engine item 7 goes to dialog item 0 and engine item 8 to dialog item 1;
                        // ToEngineSet reverses both.
                        dlgSet.SetInt(0, 5, item.GetInt(7));
                    }

                    if (item.ItemExist(8))
                    {
                        dlgSet.SetInt(1, 5, item.GetInt(8));
                    }

                    // 페이지 설저
                    if (item.ItemExist(6))
                    {
                        dlgSet.SetInt(4, 5, item.GetInt(6));
                    }

                    // 문자 설정
                    if (item.ItemExist(5))
                    {
                        dlgSet.SetInt(5, 5, item.GetInt(5));
                    }

                    // 단축키 사용 체크
                    if (item.ItemExist(11))
                    {
                        // Engine item 11 of this subset lands on dialog item 43, apart from the 0
                        // to 41 numbers used by the other options.
                        dlgSet.SetInt(43, 5, item.GetInt(11));
                    }

                    item.Dispose();
                    item = null;
                }

                // 문서 파일
                if (engineSet.ItemExist(513))
                {
                    // Subset 513 holds two strings: engine item 12 goes to dialog item 7 and
                    // engine item 5 to dialog item 13. The rest of this subset is ints.
                    HncParameterSetModule.HncParameterSet item = engineSet.GetItemSet(513);

                    // 파일 형식
                    if (item.ItemExist(0))
                    {
                        dlgSet.SetInt(6, 5, item.GetInt(0));
                    }

                    // 변환할 새 파일 이름
                    if (item.ItemExist(12))
                    {
                        // Strings are copied with SetString, which takes no second numeric
                        // argument, unlike SetInt.
                        dlgSet.SetString(7, item.GetString(12));
                    }

                    // 빈 줄 입력
                    if (item.ItemExist(1))
                    {
                        dlgSet.SetInt(8, 5, item.GetInt(1));
                    }

                    // SML 자료 저장
                    if (item.ItemExist(2))
                    {
                        dlgSet.SetInt(9, 5, item.GetInt(2));
                    }

                    // 사용자 정보 적용
                    if (item.ItemExist(3))
                    {
                        dlgSet.SetInt(10, 5, item.GetInt(3));
                    }

                    // 파일 형식 지정
                    if (item.ItemExist(4))
                    {
                        dlgSet.SetInt(11, 5, item.GetInt(4));
                    }

                    // 변환시 원본 파일 이름 바꾸기
                    if (item.ItemExist(11))
                    {
                        dlgSet.SetInt(12, 5, item.GetInt(11));
                    }

                    // 변환할 폴더
                    if (item.ItemExist(5))
                    {
                        dlgSet.SetString(13, item.GetString(5));
                    }

                    item.Dispose();
                    item = null;
                }

                // 보조 프로그램
                if (engineSet.ItemExist(515))
                {
                    // Subset 515 is copied with its item numbers reordered; for example, engine
                    // item 4 goes to dialog item 19 and engine item 3 to dialog item 20.
                    HncParameterSetModule.HncParameterSet item = engineSet.GetItemSet(515);

                    // 뒤집기 보여주기
                    if (item.ItemExist(2))
                    {
                        dlgSet.SetInt(18, 5, item.GetInt(2));
                    }

                    // 메일 사용자 이름
                    if (item.ItemExist(4))
                    {
                        dlgSet.SetString(19, item.GetString(4));
                    }

                    // 메일 주소
                    if (item.ItemExist(3))
                    {
                        dlgSet.SetString(20, item.GetString(3));
                    }

                    // 스마트 메일
                    if (item.ItemExist(1))
                    {
                        dlgSet.SetInt(21, 5, item.GetInt(1));
                    }

                    // 보내는 문서 형식
                    if (item.ItemExist(0))
                    {
                        dlgSet.SetInt(22, 5, item.GetInt(0));
                    }

                    // 알림 발송자 본인--> 문서 추적 정보 포함
                    if (item.ItemExist(5))
                    {
                        // This is the only value in the method written with 2 as SetInt's second
                        // argument instead of 5. ToEngineSet writes engine item 5 of subset 515
                        // with 2 as well, so both directions agree.
                        dlgSet.SetInt(23, 2, item.GetInt(5));
                    }

                    item.Dispose();
                    item = null;
                }

                // 편리한 기능
                if (engineSet.ItemExist(516))
                {
                    HncParameterSetModule.HncParameterSet item = engineSet.GetItemSet(516);

                    // 폰트 이름 미리보기 기능 사용
                    if (item.ItemExist(0))
                    {
                        dlgSet.SetInt(32, 5, item.GetInt(0));
                    }
                    else
                    {
                        // When subset 516 exists but lacks item 0, dialog item 32 is removed.
                        // ToEngineSet mirrors this by removing engine item 0 when dialog item 32
                        // is absent.
                        dlgSet.RemoveItem(32);
                    }

                    // 사용했던 폰트 이름 기록 사용
                    if (item.ItemExist(3))
                    {
                        dlgSet.SetInt(33, 5, item.GetInt(3));
                    }

                    // 최대 기록
                    if (item.ItemExist(1))
                    {
                        dlgSet.SetInt(34, 5, item.GetInt(1));
                    }

                    // 폰트 이름을 국가별로 보기
                    if (item.ItemExist(2))
                    {
                        dlgSet.SetInt(35, 5, item.GetInt(2));
                    }

                    // 표준 툴바 폰트 목록에 2002 버전 폰트 모두 추가하기
                    if (item.ItemExist(10))
                    {
                        dlgSet.SetInt(41, 5, item.GetInt(10));
                    }

                    // 배율
                    if (item.ItemExist(4))
                    {
                        // The scale goes through ToControlDefaultUnit; for example, engine 4
                        // becomes dialog 3. ToEngineSet applies ToEngineDefaultUnit on the way
                        // back, turning 3 into 4 again.
                        dlgSet.SetInt(36, 5, ToControlDefaultUnit(item.GetInt(4)));
                    }

                    // 기본단위
                    if (item.ItemExist(7))
                    {
                        // The base unit uses a different, non-sequential table; for example,
                        // engine 6 becomes dialog 1 through ToControlUnit.
                        dlgSet.SetInt(37, 5, ToControlUnit(item.GetInt(7)));
                    }

                    // 가로세로선을 그래프로 바꾸기
                    if (item.ItemExist(8))
                    {
                        dlgSet.SetInt(38, 5, item.GetInt(8));
                    }

                    // 존재하지 않는 글꼴 대체 기능사용
                    if (item.ItemExist(6))
                    {
                        dlgSet.SetInt(39, 5, item.GetInt(6));
                    }

                    // 미등록 폰트를 시스템 폰트로 대체
                    if (item.ItemExist(9))
                    {
                        dlgSet.SetInt(40, 5, item.GetInt(9));
                    }

                    item.Dispose();
                    item = null;
                }

                return dlgSet;
            }

            public HncParameterSetModule.HncParameterSet ToEngineSet(HncParameterSetModule.HncParameterSet dlgSet)
            {
                // SetItemSet is called for all five subsets unconditionally, whether or not the
                // dialog holds any of their items. Each item is then copied only if the dialog has
                // it.
                HncParameterSetModule.HncParameterSet engineSet = new HncParameterSetModule.HncParameterSet(engineSetId);
                
                // 환경 설정
                HncParameterSetModule.HncParameterSet item512 = new HncParameterSetModule.HncParameterSet(512);
                // The key passed to SetItemSet is the id read back from the new subset, which is
                // 512 here.
                engineSet.SetItemSet(item512.GetSetID(), item512);

                // 단축키 지정
                if (dlgSet.ItemExist(0))
                {
                    int value = dlgSet.GetInt(0);
                    item512.SetInt(7, 5, value);
                }

                if (dlgSet.ItemExist(1))
                {
                    int value = dlgSet.GetInt(1);
                    item512.SetInt(8, 5, value);
                }

                // 페이지 설정 
                if (dlgSet.ItemExist(4))
                {
                    int value = dlgSet.GetInt(4);
                    item512.SetInt(6, 5, value);
                }

                // 문자 설정
                if (dlgSet.ItemExist(5))
                {
                    int value = dlgSet.GetInt(5);
                    item512.SetInt(5, 5, value);
                }

                // 단축키 사용
                if (dlgSet.ItemExist(43))
                {
                    int value = dlgSet.GetInt(43);
                    item512.SetInt(11, 5, value);
                }

                // 문서파일
                HncParameterSetModule.HncParameterSet item513 = new HncParameterSetModule.HncParameterSet(513);
                engineSet.SetItemSet(item513.GetSetID(), item513);

                // 파일 형식
                if (dlgSet.ItemExist(6))
                {
                    int value = dlgSet.GetInt(6);
                    item513.SetInt(0, 5, value);
                }

                // 한/글 97-2002/워드 XT 호환문서가 열릴 때 변환할 새폴더
                if (dlgSet.ItemExist(7))
                {
                    string value = dlgSet.GetString(7);
                    item513.SetString(12, value);
                }

                // 빈줄 입력
                if (dlgSet.ItemExist(8))
                {
                    int value = dlgSet.GetInt(8);
                    item513.SetInt(1, 5, value);
                }

                // SML 자료 저장
                if (dlgSet.ItemExist(9))
                {
                    int value = dlgSet.GetInt(9);
                    item513.SetInt(2, 5, value);
                }

                // 사용자 정보 적용
                if (dlgSet.ItemExist(10))
                {
                    int value = dlgSet.GetInt(10);
                    item513.SetInt(3, 5, value);
                }

                // 파일 형식 지정
                if (dlgSet.ItemExist(11))
                {
                    int value = dlgSet.GetInt(11);
                    item513.SetInt(4, 5, value);
                }

                // 변환시 원본 파일 이름 바꾸기
                if (dlgSet.ItemExist(12)) 
                {
                    int value = dlgSet.GetInt(12);
                    item513.SetInt(11, 5, value);
                }

                // 변환할 폴더
                if (dlgSet.ItemExist(13))
                {
                    string value = dlgSet.GetString(13);
                    item513.SetString(5, value);
                }

                // 사용자 정보
                HncParameterSetModule.HncParameterSet item514 = new HncParameterSetModule.HncParameterSet(514);
                engineSet.SetItemSet(item514.GetSetID(), item514);


                // 사는 곳
                if (dlgSet.ItemExist(14))
                {
                    // Dialog items 14 to 17 are strings that go only into subset 514; ToDlgSet has
                    // no matching reverse step.
                    string value = dlgSet.GetString(14);
                    item514.SetString(0, value);
                }

                // 전화
                if (dlgSet.ItemExist(15))
                {
                    string value = dlgSet.GetString(15);
                    item514.SetString(1, value);
                }

                // 팩스
                if (dlgSet.ItemExist(16))
                {
                    string value = dlgSet.GetString(16);
                    item514.SetString(2, value);
                }

                // 메일
                if (dlgSet.ItemExist(17))
                {
                    string value = dlgSet.GetString(17);
                    item514.SetString(3, value);
                }

                // 보조프로그램
                HncParameterSetModule.HncParameterSet item515 = new HncParameterSetModule.HncParameterSet(515);
                engineSet.SetItemSet(item515.GetSetID(), item515);


                // 뒤집기 미리보기
                if (dlgSet.ItemExist(18))
                {
                    int value = dlgSet.GetInt(18);
                    item515.SetInt(2, 5, value);
                }

                // 메일 사용자 이름
                if (dlgSet.ItemExist(19)) 
                {
                    string value = dlgSet.GetString(19);
                    item515.SetString(4, value);
                }

                // 메일 주소
                if (dlgSet.ItemExist(20))
                {
                    string value = dlgSet.GetString(20);
                    item515.SetString(3, value);
                }

                // 스마트 메일
                if (dlgSet.ItemExist(21))
                {
                    int value = dlgSet.GetInt(21);
                    item515.SetInt(1, 5, value);
                }

                //보내는 문서 형식
                if (dlgSet.ItemExist(22))
                {
                    int value = dlgSet.GetInt(22);
                    item515.SetInt(0, 5, value);
                }

                // 알림 발송자 본인--> 문서 추적 정보 포함
                if (dlgSet.ItemExist(23))
                {
                    int value = dlgSet.GetInt(23);
                    item515.SetInt(5, 2, value);
                }

                // 편리한 기능
                HncParameterSetModule.HncParameterSet item516 = new HncParameterSetModule.HncParameterSet(516);
                engineSet.SetItemSet(item516.GetSetID(), item516);


                // 폰트 이름 미리보기 사용
                if (dlgSet.ItemExist(32))
                {
                    int value = dlgSet.GetInt(32);
                    item516.SetInt(0, 5, value);
                }
                else
                {
                    // This mirrors ToDlgSet, where a missing engine item 0 removes dialog item 32.
                    item516.RemoveItem(0);
                }

                // 사용했더 폰트기록 사용
                if (dlgSet.ItemExist(33)) 
                {
                    int value = dlgSet.GetInt(33);
                    item516.SetInt(3, 5, value);
                }

                // 최대 기록
                if (dlgSet.ItemExist(34))
                {
                    int value = dlgSet.GetInt(34);
                    item516.SetInt(1, 5, value);
                }

                // 폰트 이름을 국가별로 보기
                if (dlgSet.ItemExist(35))
                {
                    int value = dlgSet.GetInt(35);
                    item516.SetInt(2, 5, value);
                }

                // 2002버전 폰트추가
                if (dlgSet.ItemExist(41)) 
                {
                    int value = dlgSet.GetInt(41);
                    item516.SetInt(10, 5, value);
                }

                // 배율
                if (dlgSet.ItemExist(36))
                {
                    int value = dlgSet.GetInt(36);
                    // The dialog scale index is remapped before storing; for example, dialog 0
                    // becomes engine 1.
                    value = ToEngineDefaultUnit(value);
                    item516.SetInt(4, 5, value);
                }

                // 기본단위
                if (dlgSet.ItemExist(37))
                {
                    int value = dlgSet.GetInt(37);
                    // The dialog base-unit index is remapped before storing; for example, dialog 5
                    // becomes engine 0 and dialog 0 becomes engine 3.
                    value = ToEngineUnit(value);
                    item516.SetInt(7, 5, value);
                }

                // 가로세로 선을 그래프로 바꾸기
                if (dlgSet.ItemExist(38)) 
                {
                    int value = dlgSet.GetInt(38);
                    item516.SetInt(8, 5, value);
                }

                // 존재하지 않는 글꼴 대체 기능 사용
                if (dlgSet.ItemExist(39))
                {
                    int value = dlgSet.GetInt(39);
                    item516.SetInt(6, 5, value);
                }

                // 미등록 폰트 시스템 폰트로 대체
                if (dlgSet.ItemExist(40)) 
                {
                    int value = dlgSet.GetInt(40);
                    item516.SetInt(9, 5, value);
                }

                // The local subset handles are disposed and cleared before engineSet is returned.
                item512.Dispose();
                item512 = null;

                item513.Dispose();
                item513 = null;

                item515.Dispose();
                item515 = null;

                item516.Dispose();
                item516 = null;

                return engineSet;
            }

            /// <summary>
            /// Shifts dialog scale indexes 0 to 5 up by one, giving engine values 1 to 6. Any other
            /// input, including negatives, returns 0.
            /// </summary>
            private int ToEngineDefaultUnit(int controlDefaultUnit)
            {
                switch (controlDefaultUnit)
                {
                    case 0: return 1; 
                    case 1: return 2; 
                    case 2: return 3; 
                    case 3: return 4; 
                    case 4: return 5; 
                    case 5: return 6; 
                    default: return 0;
                }
            }

            /// <summary>
            /// Inverse of ToEngineDefaultUnit for engine values 1 to 6. Anything else, including 0,
            /// maps to dialog 0, so an engine 0 comes back from ToEngineDefaultUnit as 1.
            /// </summary>
            private int ToControlDefaultUnit(int engineUnit)
            {
                switch (engineUnit)
                {
                    case 1: return 0;
                    case 2: return 1; 
                    case 3: return 2; 
                    case 4: return 3;
                    case 5: return 4;
                    case 6: return 5; 
                    default: return 0;
                }
            }

            /// <summary>
            /// Fixed lookup from dialog base-unit index to engine code: 0 gives 3, 1 gives 6, 2
            /// gives 5, 3 gives 4, 4 gives 7 and 5 gives 0. Any other index also yields 0.
            /// </summary>
            private int ToEngineUnit(int controlUnit)
            {
                switch (controlUnit)
                {
                    case 0: return 3;
                    case 1: return 6;
                    case 2: return 5;
                    case 3: return 4;
                    case 4: return 7;
                    case 5: return 0;
                    default: return 0;
                }
            }

            /// <summary>
            /// Inverse of ToEngineUnit for engine codes 0 and 3 to 7. Any other code, such as 1 or
            /// 2, falls to dialog 0 and therefore returns through ToEngineUnit as engine 3.
            /// </summary>
            private int ToControlUnit(int engineUnit)
            {
                switch (engineUnit)
                {
                    case 3: return 0;
                    case 6: return 1;
                    case 5: return 2;
                    case 4: return 3;
                    case 7: return 4;
                    case 0: return 5;
                    default: return 0;
                }
            }
        }
    }
}
