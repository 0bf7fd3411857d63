namespace HwordDefine
{
    using System.Collections.Concurrent;
    using System.Runtime.CompilerServices;

    public static class HwordCoreDef
    {
        /// <summary>
        /// 글상자 기준  컬럼 = 글상자가 속한 컬럼 또는 본문 ,쪽 = 용지, 문단 = 현재 줄이 속한 문단, 문자 = 현재 문단
        /// </summary>
        public enum AnchorValue
        {
            /// <summary>
            /// 문단 또는 문자를 포함하는 컬럼
            /// </summary>
            ANCHOR_COLUMN,
            /// <summary>
            /// 줄 |문단|문자|  문단모양이나 글상자(표) 모양의 문단 기준 설정에 따라 줄이나 문단에서 문자로 변경함
            /// </summary>
            ANCHOR_TEXT,   
            /// <summary>
            /// 쪽의 본문 영역 (편집용지에서 여백을 뺀 영역)
            /// </summary>
            ANCHOR_MARGIN,
            /// <summary>
            /// 쪽 전체
            /// </summary>
            ANCHOR_PAGE, 
            /// <summary>
            /// 안쪽여백 - 홀수쪽에서는 왼쪽단, 짝수쪽에서는 오른쪽단과 같음
            /// </summary>
            ANCHOR_MARGIN_INSIDE,                           
            /// <summary>
            /// 왼쪽 여백
            /// 문단의 여백 왼쪽(left) 속성값을 사용하되 다단은 첫 칸의 문단 여백 왼쪽 속성값과 같음
            /// </summary>
            ANCHOR_MARGIN_LEFT,     
            /// <summary>
            /// 바깥쪽 여백  - 홀수쪽에서는 오른쪽단, 짝수쪽에서는 왼쪽단과 같음
            /// </summary>
            ANCHOR_MARGIN_OUTSIDE,   
            /// <summary>
            /// 오른쪽 여백
            /// 문단의 여백 오른쪽(right) 속성값을 사용하되 다단은 첫 칸의 문단 여백 오른쪽 속성값과 같음
            /// </summary>
            ANCHOR_MARGIN_RIGHT,     
            /// <summary>
            /// 아래쪽 여백
            /// </summary>
            ANCHOR_MARGIN_BOTTOM,   
            // 위쪽 여백
            ANCHOR_MARGIN_TOP,
            // 줄     단어장에는 줄이 AT_TEXT 때문에 용지로 표시된다.
            ANCHOR_LINE,
            // 문단
            ANCHOR_PARAGRAPH
        }

        /// <summary>
        /// The numbers follow Office's internal version numbering rather than running one after
        /// another. There is no 13, so 2010 is 14 right after 2007 at 12. Do not renumber them, and
        /// do not assume every value from 11 to 15 is a member.
        /// </summary>
        public enum CompatibilityMode
        {
            /// <summary>
            /// The lowest defined mode. A default-initialised field (0) is not a member of this
            /// enum.
            /// </summary>
            OFFICE_2003 = 11,
            OFFICE_2007 = 12,
            OFFICE_2010 = 14,
            OFFICE_2013 = 15,
        }

        /// <summary>
        /// UNDEFINED is -1 so that 0 stays a real type, GRADIENT_LINEAR. A default-initialised
        /// field of this enum reads as linear, not as undefined.
        /// </summary>
        public enum GradientType
        {
            /// <summary>
            /// Negative sentinel. Code that uses the value as an index or a count must check for it
            /// first.
            /// </summary>
            UNDEFINED                       = -1,
            GRADIENT_LINEAR                 = 0,
            GRADIENT_CIRCLE                 = 1,
            GRADIENT_RECTANGLE              = 2,
            /// <summary>
            /// GRADIENT_SHAPE has no matching group in GradientDirection. Only the linear, circle
            /// and rectangle families are listed there.
            /// </summary>
            GRADIENT_SHAPE                  = 3
        }

        /// <summary>
        /// Values restart at 0 for each gradient family, so LINEAR_UPPER_RIGHT, RADIAL_LOWER_LEFT
        /// and RECTANGLAR_LOWER_LEFT are all 1. A GradientDirection only has meaning next to its
        /// GradientType. Comparisons and switches on the value cannot tell the families apart, and
        /// ToString may return any of the names that share a value.
        /// </summary>
        public enum GradientDirection
        {
            /// <summary>
            /// linear gradient fill - upper left
            /// </summary>
            LINEAR_UPPER_LEFT               = 0,
            /// <summary>
            /// linear gradient fill - upper right
            /// </summary>
            LINEAR_UPPER_RIGHT              = 1,
            /// <summary>
            /// linear gradient fill - top
            /// </summary>
            LINEAR_TOP                      = 2,
            /// <summary>
            /// linear gradient fill - lower left
            /// </summary>
            LINEAR_LOWER_LEFT               = 3,
            /// <summary>
            /// linear gradient fill - lower right
            /// </summary>
            LINEAR_LOWER_RIGHT              = 4,
            /// <summary>
            /// linear gradient fill - bottom
            /// </summary>
            LINEAR_BOTTOM                   = 5,
            /// <summary>
            /// linear gradient fill - left
            /// </summary>
            LINEAR_LEFT                     = 6,
            /// <summary>
            /// linear gradient fill - right
            /// </summary>
            LINEAR_RIGHT                    = 7,
            /// <summary>
            /// circle gradient fill - lower right
            /// </summary>
            RADIAL_LOWER_RIGHT              = 0,
            /// <summary>
            /// circle gradient fill - lower left
            /// </summary>
            RADIAL_LOWER_LEFT               = 1,
            /// <summary>
            /// circle gradient fill - center
            /// </summary>
            RADIAL_CENTER                   = 2,
            /// <summary>
            /// circle gradient fill - upper right
            /// </summary>
            RADIAL_UPPER_RIGHT              = 3,
            /// <summary>
            /// circle gradient fill - upper left
            /// </summary>
            RADIAL_UPPER_LEFT               = 4,
            /// <summary>
            /// rectangle gradient fill - lower right
            /// </summary>
            RECTANGLAR_LOWER_RIGHT          = 0,
            /// <summary>
            /// rectangle gradient fill - lower left
            /// </summary>
            RECTANGLAR_LOWER_LEFT           = 1,
            /// <summary>
            /// rectangle gradient fill - center
            /// </summary>
            RECTANGLAR_CENTER               = 2,
            /// <summary>
            /// rectangle gradient fill - upper right
            /// </summary>
            RECTANGLAR_UPPER_RIGHT          = 3,
            /// <summary>
            /// rectangle gradient fill - upper left
            /// </summary>
            RECTANGLAR_UPPER_LEFT           = 4,
        }

        /// <summary>
        /// FILL_NONE is -1, so a default-initialised FillType is FILL_SOLID (0), not "no fill".
        /// </summary>
        public enum FillType
        {
            /// <summary>
            /// Sentinel below the valid range. Every real fill kind is 0 or greater.
            /// </summary>
            FILL_NONE                       = -1, 
            FILL_SOLID                      = 0,
            FILL_PATTERN                    = 1,
            FILL_TEXTURE                    = 2,
            FILL_PICTURE                    = 3, 
            /// <summary>
            /// The five FILL_SHADE values, 4 through 8, form one run. A range test such as 4 &lt;=
            /// v &lt;= 8 picks all of them, but only while the block stays contiguous.
            /// </summary>
            FILL_SHADE                      = 4,
            FILL_SHADE_CENTER               = 5,
            FILL_SHADE_SHAPE                = 6,
            FILL_SHADE_SCALE                = 7,
            FILL_SHADE_TITLE                = 8,
            FILL_BACKGROUND                 = 9
        }

        /// <summary>
        /// 문단 정렬 값
        /// </summary>
        public enum JCValue
        {
            /// <summary>
            /// 왼쪽 정렬
            /// </summary>
             JC_LEFT,
            /// <summary>
            /// 가운데 정렬
            /// </summary>
             JC_CENTER,
            /// <summary>
            /// 오른쪽 정렬
            /// </summary>
             JC_RIGHT,
            /// <summary>
            /// 양쪽 정렬
            /// </summary>
             JC_BOTH,
            /// <summary>
            /// 카시다 양쪽 정렬 (중간)
            /// </summary>
             JC_MEDIUM_KASHIDA,
            /// <summary>
            /// 각 줄마다 글자 간격을 조절해서  양쪽 정렬
            /// </summary>
             JC_DISTRIBUTE ,
            /// <summary>
            /// 목록 탭 정렬
            /// </summary>
             JC_LIST_TAB,
            /// <summary>
            /// 카시다 양쪽 정렬 (높음)
            /// </summary>
             JC_HIGH_KASHIDA,
            /// <summary>
            /// 카시다 양쪽 정렬 (낮음)
            /// </summary>
             JC_LOW_KASHIDA,
            /// <summary>
            /// 각 줄마다 글자 간격을 조절해서  양쪽 정렬
            /// </summary>
             JC_THAI_DISTRIBUTE,
        }

        /// <summary>
        /// 문단 줄바꿈
        /// </summary>
        public enum FrameWrapValue
        {
            /// <summary>
            /// 최적화된 one side wrapping, 글상자 뒤로 보내기는 none side wrapping
            /// </summary>
            WRAP_AUTO,
            /// <summary>
            /// wrap none side(글상자를 중심으로 글자들이 wrapping되지 않음)
            /// </summary>
            WRAP_NOT_BESIDE,
            /// <summary>
            /// wrap one side(글상자를 중심으로 글자들이 wrapping됨)
            /// </summary>
            WRAP_AROUND,
            /// <summary>
            /// wrap double side(글상자를 중심으로 글자들이 wrapping됨) - not impl
            /// </summary>
            WRAP_TIGHT,
            /// <summary>
            /// wrap thrugh side(글상자를 중심으로 글자들이 wrapping됨) - not impl
            /// </summary>
            WRAP_THROUGH,
            /// <summary>
            /// wrap text none side(글상자를 중심으로 글자들이 wrapping되지 않음)
            /// </summary>
            WRAP_NONE,
        }

        /// <summary>
        /// 문단번호 모양
        /// </summary>
        public enum NumberStyleValue
        {
            /// <summary>
            /// Members before FMT_NONE have no explicit values, so each takes its position from 0.
            /// FMT_DECIMAL is 0 and FMT_RUSSIAN_UPPER, the sixtieth entry, is 59.
            /// </summary>
            FMT_DECIMAL,                            // 1, 2, 3, . . .
            FMT_UPPER_ROMAN,                        // I, II, III, IV, . . .
            FMT_LOWER_ROMAN,                        // i, ii, iii, iv, . . .
            FMT_UPPER_LETTER,                       // A, B, C, . . .
            FMT_LOWER_LETTER,                       // a, b, c, . . .
            FMT_ORDINAL,                            // 1st, 2nd, 3rd, . . .
            FMT_CARDINAL_TEXT,                      // One, Two, Three, . . .
            FMT_ORDINAL_TEXT,                       // First, Second, Third, . . .
            /// <summary>
            /// Only the sequence in the comment is given, counting in base 16: after F comes 10.
            /// </summary>
            FMT_HEX,                                // 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, A, B, C, D, E, F, 10, ...
            FMT_CHICAGO,                            // 맥 스타일
            FMT_IDEOGRAPH_DIGITAL,                  // 一, 二, 三, . . .  漢, 萬, 億, 兆, . . .
            FMT_JAPANESE_COUNTING,                  // 一, 二, 三, . . .  漢, 萬, 兆, 京, . . .
            FMT_AIUEO,                              // あ, い, う, え, お, . . .
            FMT_IROHA,                              // イ, ロ, ハ, ニ, ホ, ヘ, ...
            FMT_DECIMAL_FULL_WIDTH,                 // １,２,３,...
            FMT_DECIMAL_HALF_WIDTH,                 // 1,2,3,...
            FMT_JAPANESE_LEGAL,                     // 壱,弐,参,...
            FMT_JAPANESE_DIGITAL_TEN_THOUSAND,      // 一,二,三,...,萬,億,兆,...
            FMT_DECIMAL_ENCLOSED_CIRCLE,            // ①,②,③,...
            FMT_DECIMAL_FULL_WIDTH2,                // １,２,３,...
            FMT_AIUEO_FULL_WIDTH,                   // ア,イ,ウ,エ,オ,...
            FMT_IROHA_FULL_WIDTH,                   // イ,ロ,ハ,ニ,ホ,ﾍ,...
            FMT_DECIMAL_ZERO,                       // 01, 02, 03, . . .
            FMT_BULLET,                             // bullet
            FMT_GANADA,                             // 가, 나, 다, 라, …
            FMT_CHOSUNG,                            // ㄱ, ㄴ, ㄷ, ㄹ, …
            FMT_DECIMAL_ENCLOSED_FULLSTOP,          // 1., 2., 3., . . .
            FMT_DECIMAL_ENCLOSED_PAREN,             // (1), (2), (3), . . .
            FMT_DECIMAL_ENCLOSED_CIRCLE_CHINESE,    // ①,②,③, . . .
            FMT_IDEOGRAPH_ENCLOSED_CIRCLE,          // ㉠,㉡,㉢, . . .
            FMT_IDEOGRAPH_TRADITIONAL,              // 甲,乙,丙,...
            FMT_IDEOGRAPH_ZODIAC,                   // 子,丑,寅,...
            FMT_IDEOGRAPH_ZODIAC_TRADITIONAL,       // 子,丑,寅,卯,辰,巳,午,未,申,酉,戌,亥
            FMT_TAIWANESE_COUNTING,                 // 一,二,三,四,...
            FMT_IDEOGRAPH_LEGAL_TRADITIONAL,        // 壹,貳,參,...
            FMT_TAIWANESE_COUNTING_THOUSAND,        // 零,一,二,三,...
            FMT_TAIWANESE_DIGITAL,                  // 〇,一,二,三,...
            FMT_CHINESE_COUNTING,                   // 一,二,三,...,九,十,一百,二百,...
            FMT_CHINESE_LEGAL_SIMPLIFIED,           // 壹,貳,参,肆,伍,陆,柒,捌,玖,拾,壹佰,貳佰,参佰,...
            FMT_CHINESE_COUNTING_THOUSAND,          // 〇,一,二,三,四,…, 萬 (만), 億 (억)
            /// <summary>
            /// This sits in the middle of the implicit run. Removing it would shift every later
            /// value down by one.
            /// </summary>
            FMT_CHINESE_NOT_IMPL,                   // 복잡한 방식으로 중국 지원 언어는 구현하지 않음
            /// <summary>
            /// The Korean group holds four consecutive values. Its position comes only from the
            /// count of members above it.
            /// </summary>
            FMT_KOREAN_DIGITAL,                     // 일, 이, 삼, 사, 오, 육, 칠, 팔, 구, 零
            FMT_KOREAN_COUNTING,                    // 하나, 둘, 셋, 넷, 다섯, 여섯, 일곱, 여덟, 아홉, 열  create for HStyleExportNumbering
            FMT_KOREAN_LEGAL,                       // 일, 이, 삼, 사, 오, 륙, 칠, 팔, 구, 10
            FMT_KOREAN_DIGITAL2,                    // 一, 二, 三, 四, 五, 六, 七, 八, 九, 零
            FMT_HEBREW_1,                           // א, ב, ג, ...
            FMT_ARABIC_ALPHA,                       // أ, ب, ج, ...
            FMT_HEBREW_2,                           // א, ב, ג, ...
            FMT_ARABIC_ABJAD,                       // أ, ب, ج, ...
            FMT_HINDI_VOWELS,                       // अ, आ, इ, ई, उ, ऊ, ए, ऐ, ओ, औ, अं, अः, ऋ, ऌ, ॠ, ॡ
            FMT_HINDI_CONSONANTS,                   // क, ख, ग, घ, ङ, च, छ, ज, झ, ञ, ट, ठ, ड, ढ, ण, त, थ, द, ध, न, प, फ, ब, भ, म, य, र, ल, व, श, ष, स, ह, ळ, क्ष, ज्ञ
            FMT_HINDI_NUMBERS,                      // १, २, ३, ४, ५, ६, ७, ८, ९, ०
            FMT_HINDI_COUNTING,                     // एक, दो, तीन, चार, पाँच, छः, सात, आठ, नौ, दस
            FMT_THAI_LETTERS,                       // ก, ข, ฃ, ค, ฅ, ฆ, ง, จ, ฉ, ช, ซ, ฌ, ญ, ฎ, ฐ, ฑ, ฒ, ณ, ด, ต, ถ, ท, ธ, น, บ, ป, ผ, ฝ, พ, ฟ, ภ, ม, ย, ร, ฤ, ล, ว, ศ, ษ, ส, ห, ฬ, อ, ฮ
            FMT_THAI_NUMBERS,                       // ๑, ๒, ๓, ๔, ๕, ๖, ๗, ๘, ๙, ๐ (1, 2, 3, 4, 5, 6, 7, 8, 9, 0)
            FMT_THAI_COUNTING,                      // หนึ่ง, สอง, สาม, สี่, ห้า, หก, เจ็ด, แปด, เก้า, สิบ (one, two, three, four, five, six, seven, eight, nine, ten)
            FMT_VIETNAMESE_COUNTING,                // Một, Hai, Ba, Bốn, Năm, Sáu, Bảy, Tám, Chín, Mười
            /// <summary>
            /// The dash style sits between the Vietnamese and Russian entries. Inserting anything
            /// before it moves the two Russian values toward FMT_NONE.
            /// </summary>
            FMT_NUMBER_IN_DASH,                     // -1-, -2-, -3-, . . .    PowerPoint자동 그림에서 나옴
            FMT_RUSSIAN_LOWER,                      // а, б, в  소문자.
            /// <summary>
            /// FMT_RUSSIAN_UPPER is 59, one below FMT_NONE. Any new implicit member added before
            /// FMT_NONE would take 60 and collide with it, because C# allows duplicate enum values
            /// without complaint.
            /// </summary>
            FMT_RUSSIAN_UPPER,                      // А, Б, В  대문자.
            /// <summary>
            /// Fixed at 60, directly after the implicit run, so its value does not change when
            /// styles above are reordered. It does collide if the run grows.
            /// </summary>
            FMT_NONE = 60,                          // none
            /// <summary>
            /// 61, one past FMT_NONE. The name suggests a count, but it only equals the number of
            /// members while the run 0 to 60 has no gaps or duplicates.
            /// </summary>
            FMT_SIZE = 61
        }

        /// <summary>
        /// 개체의 글 배치 속성
        /// </summary>
        public enum WrapType
        {
        /// <summary>
        /// 글과 함께 이동
        /// </summary>
         WRAP_TYPE_IN_LINE_WITH_TEXT = 0,
        /// <summary>
        /// 어울림
        /// </summary>
         WRAP_TYPE_SQUARE = 1,            
        /// <summary>
        /// 투명 어울림
        /// </summary>
         WRAP_TYPE_TIGHT = 2,
        /// <summary>
        /// 글 뒤로
        /// </summary>
         WRAP_TYPE_TEXT_BEHIND = 3,
        /// <summary>
        /// 글 앞으로
        /// </summary>
         WRAP_TYPE_TEXT_INFRONT = 4,
         /// <summary>
         /// The values are written out explicitly, so inserting a member here does not shift the
         /// ones below it.
         /// </summary>
         WRAP_TYPE_THROUGH = 5,
         WRAP_TYPE_TOP_AND_BOTTOM = 6,
         /// <summary>
         /// 7 is the highest wrap kind. Code that sizes tables from this enum needs 8 slots, 0
         /// through 7.
         /// </summary>
         WRAP_TYPE_TEXT_BEHIND_FRONT = 7,
        }

        /// <summary> 
        /// 어느쪽 본문에 배치할 것인지
        /// 개체를 어울림으로 배치한 후 글자를 어울림이 개체의 왼쪽, 오른쪽 또는 둘다 넓은곳으로 배치할 것인지 지정
        /// </summary>
        public enum WrapTextType
        {
            /// <summary>
            /// 둘다 함께 배치
            /// </summary>
            WRAP_TEXT_BOTH_SIDES = 0,
            /// <summary>
            /// 왼쪽만 함께 배치
            /// </summary>
            WRAP_TEXT_ONLY_LEFT = 1,
            /// <summary>
            /// 오른쪽만 함께 배치
            /// </summary>
            WRAP_TEXT_ONLY_RIGHT = 2,
            /// <summary> 
            /// 넓은 곳에만 배치
            /// </summary>
            WRAP_TEXT_LARGEST_SIDE = 3,
        }
        
        /// <summary>
        /// These wrap modes are separate from WrapType and FrameWrapValue and use their own
        /// numbering. WRAP_NONE is 2 here but 5 in FrameWrapValue. Do not cast between these enums.
        /// </summary>
        public enum TextBoxWrapMode
        {
            /// <summary>
            /// 사각 배치
            /// </summary>
            WRAP_SQUARE = 0,            
            /// <summary>
            /// 글 윤곽선 따라 배치
            /// </summary>
            WRAP_BY_POINTS = 1,         
            /// <summary>
            /// 배치 없음
            /// </summary>
            WRAP_NONE = 2,             
            /// <summary>
            /// Explicit values 3 and 4 continue the run after WRAP_NONE. Like their neighbours they
            /// have no XML summaries.
            /// </summary>
            WRAP_TOP_BOTTOM = 3,        
            WRAP_THROUGH = 4,           
        }
        /// <summary>
        /// 개체를 기준으로 위치하는 방식을 지정
        /// </summary>
        public enum PosType
        {
            /// <summary>
            /// 기준 위치에서 단순 조판 치수의 크기만큼 이동
            /// </summary>
            POS_TYPE_ABSOLUTE = 0,
            /// <summary>
            /// 기준 위치에서 단순 조판 치수의 크기를 백분율로 이동     
            /// </summary>  
            POS_TYPE_PERCENT = 1,
        }

        /// <summary>
        /// 상세정보 유형
        /// </summary>
        public enum SemanticInfoType
        {
            SEMANTICINFO_UNDEFINED = 0,  //미정의
            CONTENT_PROPERTY,            //콘텐츠 속성.
            CONTENT_CONTROL_RICH_TEXT,   //리치텍스트 컨텐츠컨트롤
            CONTENT_CONTROL_PLAIN_TEXT,  //일반텍스트 컨텐츠컨트롤
            CONTENT_CONTROL_PICTURE,     //그림 컨텐츠컨트롤
            CONTENT_CONTROL_BUILDING_BLOCK, //빌딩블럭 컨텐츠컨트롤
            CONTENT_CONTROL_CHECK_BOX,      //체크박스 컨텐츠컨트롤
            CONTENT_CONTROL_COMBO_BOX,      //콤보박스 컨텐츠컨트롤
            CONTENT_CONTROL_DROP_DOWN,      //드랍다운리스트 컨텐츠컨트롤
            CONTENT_CONTROL_DATE_PICKER,    //날짜선택기 컨텐츠컨트롤
            CONTENT_CONTROL_REPEATING_SECTION,  //반복 섹션 
            CONTENT_CONTROL_DOC_PART_OBJ,   //문서블럭 컨텐츠컨트롤
        }

        /// <summary>
        /// NONE is -1, so the first real effect, GRAYSCALE, takes 0. A default-initialised field
        /// therefore means grayscale, not no effect.
        /// </summary>
        public enum PictureColorEffect
        {
            NONE = -1,
            /// <summary>
            /// Implicit values follow from NONE: GRAYSCALE 0, BI_LEVEL_DEFAULT 1, SEPIA 2, DUOTONE
            /// 3.
            /// </summary>
            GRAYSCALE,
            BI_LEVEL_DEFAULT,
            SEPIA,
            DUOTONE
        }
        
        /// <summary>
        /// 글상자 문자 방향
        /// </summary>
        public enum TextFlow
        {
            /// <summary>
            /// TextFlow and TextDirection list the same names in the same order, so their values
            /// match one for one (LR_TB 0 up to TB_LR_V 5). Reordering one and not the other breaks
            /// that match.
            /// </summary>
            LR_TB ,// 본문처럼
            TB_RL, 
            BT_LR,
            /// <summary>
            /// Of the three rotated forms, only this one is marked as not possible.
            /// </summary>
            LR_TB_V,//90도 회전, 불가능
            TB_RL_V,//90도 회전
            TB_LR_V,//90도 회전
        }

        /// <summary>
        /// 텍스트 문자 방향
        /// </summary>
        public enum  TextDirection
        {
            /// <summary>
            /// The explicit 0 equals the implicit start. The remaining members count up from it to
            /// 5, matching TextFlow.
            /// </summary>
            LR_TB = 0,  // 위에서 아래(본문처럼)
            TB_RL ,     // 오른쪽에서 세로쓰기
            BT_LR,      // 아래에서 위로
            /// <summary>
            /// Marked unsupported, like LR_TB_V in TextFlow.
            /// </summary>
            LR_TB_V,        // 본문처럼 (90도 회전, 미지원)
            TB_RL_V,    // 오른쪽에서 세로 (90도 회전)
            TB_LR_V,    // 90도 회전
        }
        /// <summary>
        /// 핵심 액션수행함수
        /// </summary>
        private enum CORE_ACTION_ID
        {
            /// <summary>
            /// 입력된 문서를 연다.
            /// </summary>
            ACTION_OPEN,
            /// <summary>
            /// 현재 문서를 저장한다.
            /// </summary>
            ACTION_SAVE,
            /// <summary>
            /// The first block counts up from 0 with no explicit values. Removing or inserting an
            /// entry here shifts the number of every later member of this block.
            /// </summary>
            ACTION_CLOSE,
            ACTION_DRAW,
            ACTION_MOVE_BY,
            ACTION_MOVE_TO,
            ACTION_RESIZE_FRAME,
            ACTION_CHANGE_ZOOM,
            ACTION_CHANGE_SHEET,
            ACTION_SEARCH,

            /// <summary>
            /// 현재 문서에서 다음 찾기 입력된 문자열을 검색
            /// </summary>
            ACTION_NEXT_SEARCH_ITEM,

            /// <summary>
            /// 현재 문서에서 이전 찾기 입력된 문자열을 검색
            /// </summary>
            ACTION_PREVIOUS_SEARCH_ITEM,
            ACTION_DELETE_SEARCH_RESULT,
            ACTION_INFORM_POSITION,
            ACTION_SELECT_POSITION,
            ACTION_INSERT_TEXT,
            ACTION_REPLACE_TEXT,
            ACTION_REMOVE_TEXT,
            ACTION_UNDO,
            ACTION_REDO,
            ACTION_COPY_CONTENTS,
            ACTION_CUT_CONTENTS,
            ACTION_PASTE_CONTENTS,
            ACTION_BOLD,
            ACTION_ITALIC,
            ACTION_UNDERLINE,
            ACTION_VERTALIGN,
            ACTION_ALLCAPS,
            ACTION_SMALLCAPS,
            ACTION_STRIKE,
            ACTION_OUTLINE,
            ACTION_SHADOW,
            ACTION_EMBOSS,
            ACTION_EMPHASIS,
            ACTION_IMPRINT,
            ACTION_FONT_COLOR,
            ACTION_INCREASE_FONT_SIZE,
            ACTION_DECREASE_FONT_SIZE,
            ACTION_FONT_SIZE,
            ACTION_FONT_NAME,
            ACTION_FONT_SPACING,
            ACTION_INCREASE_FONT_SPACING,
            ACTION_DECREASE_FONT_SPACING,
            ACTION_FONT_POSITION,
            ACTION_INCREASE_FONT_POSITION,
            ACTION_DECREASE_FONT_POSITION,
            ACTION_FONT_WIDTH,
            ACTION_INCREASE_FONT_WIDTH,
            ACTION_DECREASE_FONT_WIDTH,
            ACTION_CHANGE_PARAGRAPH_ALIGN,
            ACTION_CHANGE_PARAGRAPH_DIRECTION,
            ACTION_CHANGE_PARAGRAPH_SPACINGAFTER,
            ACTION_CHANGE_PARAGRAPH_SPACINGBEFORE,
            ACTION_CHANGE_PARAGRAPH_SPACINGLINE,
            ACTION_MOVE_SELECTION_HANDLER,
            /// <summary>
            /// 그림을 삽입한다.
            /// </summary>
            ACTION_INSERT_PICTURE,
            ACTION_INSERT_SCRIBBLE_SHAPE,
            ACTION_INSERT_AUTOSHAPE,
            ACTION_CHANGE_IMAGE_EFFECT,
            ACTION_CHANGE_SHAPE_FILL_COLOR,
            ACTION_CHANGE_SHAPE_FILL_GRADIENT,
            ACTION_CHANGE_SHAPE_FILL_IMAGE,
            ACTION_CLEAR_SHAPE_FILL,
            ACTION_CHANGE_SHAPE_LINE_COLOR,
            ACTION_CHANGE_SHAPE_LINE_WIDTH,
            ACTION_CHANGE_SHAPE_LINE_STYLE,
            ACTION_CHANGE_SHAPE_LINE_END_STYLE,
            ACTION_CHANGE_SHAPE_LINE_START_ARROW,
            ACTION_CHANGE_SHAPE_LINE_END_ARROW,
            ACTION_CLEAR_SHAPE_LINE,
            ACTION_CHANGE_SHAPE_STYLE,
            ACTION_CHANGE_SHAPE_PRESET_STYLE,
            ACTION_CHANGE_SHAPE_Z_INDEX,
            ACTION_CHANGE_SHAPE_GROUPING,
            ACTION_CHANGE_SHAPE_UNGROUPING,
            ACTION_CHANGE_IMAGE_STYLE,
            ACTION_CHANGE_IMAGE_SOURCE_RECTANGLE,
            ACTION_CHANGE_CHART_FORMAT,
            ACTION_CHANGE_CHART_TYPE,
            ACTION_SWITCH_CHART_ROW_COL,
            ACTION_CHANGE_CHART_ELEMENT,
            ACTION_CHANGE_CHART_COLOR,
            ACTION_CHANGE_CHART_LAYOUT,
            ACTION_CHANGE_CHART_STYLE,
            ACTION_GET_CHART_DATA,
            ACTION_SET_CHART_DATA,
            ACTION_GET_CHART_ELEMENT_STATUS,
            ACTION_GET_CHART_TITLE_PROPERTY,
            ACTION_SET_CHART_TITLE_PROPERTY,
            ACTION_DRAW_CHART_LAYOUT_TILE_IMAGE,
            ACTION_DRAW_CHART_COLOR_TILE_IMAGE,
            ACTION_GET_CHART_COLOR_TILE_IMAGE,
            ACTION_DRAW_CHART_STYLE_TILE_IMAGE,
            ACTION_SELECT_WORD,
            ACTION_SELECT_ALL,
            ACTION_CHANGE_MARGIN,
            ACTION_INDENT,
            ACTION_OUTDENT,
            ACTION_NAVIGATE,
            ACTION_ADD_TEXT_IN_SHAPE,
            ACTION_EDIT_TEXT_IN_SHAPE,
            ACTION_COPY_FORMAT,
            ACTION_PASTE_FORMAT,
            ACTION_DISPLAY_FORMATTING_MARKS,
            ACTION_CHANGE_SHAPE_INNER_SHADOW,
            ACTION_CHANGE_SHAPE_OUTER_SHADOW,
            ACTION_CHANGE_SHAPE_GLOW,
            ACTION_CHANGE_SHAPE_REFLECTION,
            ACTION_CHANGE_SHAPE_SOFT_EDGE,
            ACTION_CLEAR_SHAPE_INNER_SHADOW,
            ACTION_CLEAR_SHAPE_OUTER_SHADOW,
            ACTION_CLEAR_SHAPE_GLOW,
            ACTION_CLEAR_SHAPE_REFLECTION,
            ACTION_CLEAR_SHAPE_SOFT_EDGE,
            ACTION_GO_TO,
            ACTION_INSERT_CHARTSHAPE,
            ACTION_PASSWORD,
            ACTION_POSITION_SHAPE_WITH_TEXT_WRAPPING,
            ACTION_ALIGN_SHAPE,
            ACTION_DISTRIBUTE_SHAPE,
            ACTION_CHANGE_SHAPE_LINE_PAIR_ARROW,
            ACTION_CHANGE_SHAPE_LOCK_ASPECT_RATIO,
            ACTION_CHANGE_SHAPE_BEVEL,
            ACTION_CLEAR_SHAPE_BEVEL,
            ACTION_DOUBLE_STRIKE,
            ACTION_HIGHLIGHT_COLOR,
            ACTION_CHANGE_SHAPE_LINE_GRADIENT,
            ACTION_CHANGE_IMAGE_EFFECTS_GRAYSCALE,
            ACTION_CHANGE_IMAGE_EFFECTS_BILEVEL,
            ACTION_CHANGE_IMAGE_EFFECTS_DUOTONE,
            ACTION_CHANGE_IMAGE_EFFECTS_LUMINANCE,
            ACTION_CHANGE_IMAGE_EFFECTS_SATURATION,
            ACTION_CHANGE_IMAGE_EFFECTS_COLOR_TEMPERATURE,
            ACTION_CHANGE_IMAGE_EFFECTS_COLOR_CHANGE,
            ACTION_CHANGE_IMAGE_EFFECTS_RECOLOR,
            ACTION_CLEAR_IMAGE_EFFECTS,
            ACTION_COMPRESS_PICTURE,
            ACTION_MOVE_SELECTION,
            ACTION_CHANGE_PICTURE,
            ACTION_SET_CHART_DATA_LABEL_INFO,
            ACTION_SET_CHART_AXIS_INFO,
            ACTION_SET_CHART_LEGEND_INFO,
            ACTION_SELECT_PARAGRAPH,
            ACTION_DRAW_TASK,
            ACTION_DOCUMENTVIEW_MOVE_BY,
            ACTION_DOCUMENTVIEW_MOVE_TO,
            ACTION_TASKVIEW_MOVE_BY,
            ACTION_TASKVIEW_MOVE_TO,
            ACTION_CHANGE_TO_ORIGIN_IMAGE,
            ACTION_CHANGE_TO_ORIGIN_IMAGE_SIZE,
            ACTION_DISPLAY_TABLE_GRID_LINES,
            ACTION_CHANGE_PICTURE_STYLE,
            ACTION_CHANGE_SHAPE_FILL_OTHER_THEME,
            ACTION_CHANGE_SHAPE_FILL_TEXTURE,
            ACTION_CHANGE_SHAPE_FILL_PATTERN,
            ACTION_CHANGE_PAGE_BACKGROUND_FILL,
            ACTION_CHANGE_SHAPE_TYPE,
            ACTION_CHANGE_VIEWPAGE_COUNT,
            ACTION_CHANGE_CHART_UPDATE_IMAGE,
            ACTION_CHANGE_CHART_PROPERTY_SET,
            ACTION_CHANGE_CHART_SHAPE_STYLE,
            ACTION_DELETE_CHART_OBJECT,
            ACTION_CHANGE_MAJOR_GRIDLINES,
            ACTION_CHANGE_MINOR_GRIDLINES,
            ACTION_CHANGE_SHAPE_FILL_FORMAT,
            ACTION_CHANGE_SHAPE_GLOW_FORMAT,
            ACTION_CHANGE_SHAPE_LINE_FORMAT,
            ACTION_CHANGE_SHAPE_REFLECTION_FORMAT,
            ACTION_CHANGE_SHAPE_SHADOW_FORMAT,
            ACTION_CHANGE_TOP_BEVEL,
            ACTION_CHANGE_CHART_SHADOW_COLOR,
            ACTION_CHANGE_CHART_GLOW_COLOR,
            ACTION_CHANGE_SHAPE_FILL_PATTERN_EX,
            ACTION_CHANGE_SHAPE_FILL_GRADIENT_LIST,
            ACTION_DRAW_RECT,
            ACTION_CHANGE_CHART_ADD_SERIES,
            ACTION_CHANGE_CHART_DELETE_SERIES,
            ACTION_CHANGE_CHART_CHANGE_CATEGORY,
            ACTION_CHANGE_CHART_CHANGE_VALUE,
            ACTION_SET_CHART_TEXT_EDIT,
            ACTION_GET_CHART_TEXT_EDIT,
            ACTION_GET_CHART_BRUSH_AUTO,
            ACTION_SET_CHART_TEXT_DIRECTION,
            ACTION_CHANGE_CHART_TRENDLINE_ELEMENT,
            ACTION_CHANGE_CHART_ERRORBOAR_ELEMENT,
            ACTION_CHANGE_CHART_LINES_ELEMENT,
            ACTION_CHANGE_CHART_UPDOWNBAR_ELEMENT,
            ACTION_RUN_HIDDEN,
            ACTION_ADD_CHART_DATA_LABEL,
            ACTION_GET_CHART_PEN_AUTO,
            
            /// <summary>
            /// Jumps to 200000, and everything after this counts up from there. The number is large
            /// enough that the first block, which has only a few hundred members, cannot run into
            /// it.
            /// </summary>
            ACTION_MAKE_PAGEFLOWLAYOUT = 200000,
            /// <summary>
            /// ACTION_CHANGE_PAGE is 200001. Each following entry adds one.
            /// </summary>
            ACTION_CHANGE_PAGE,
            ACTION_CHANGE_PARAGRAPH_STYLE,
            ACTION_CHANGE_PARAGRAPH_DROP_CAP,
            ACTION_CHANGE_COLUMNS,
            ACTION_INSERT_TABLE,
            ACTION_CHANGE_SHAPE_BOUNDS,
            ACTION_CHANGE_SHAPE_ROTATION,
            ACTION_GET_TEXT,
            ACTION_GET_CHARS,
            ACTION_APPLY_LIST,
            ACTION_FIND,
            ACTION_REPLACE,
            ACTION_CHANGE_TABLE_STYLE,
            ACTION_CHANGE_PAGE_INFO,
            ACTION_CHANGE_TABLE_BOUNDS,
            ACTION_DRAW_PREVIEW_TABLE,
            ACTION_MERGE_CELLS,
            ACTION_SPLIT_CELLS,
            ACTION_TOGGLE_FIELD,
            ACTION_UPDATE_FIELD,
            ACTION_INSERT_HYPERLINK,
            ACTION_UPDATE_HYPERLINK,
            ACTION_INSERT_ROW_ABOVE,
            ACTION_INSERT_ROW_BELOW,
            ACTION_INSERT_COLUMN_LEFT,
            ACTION_INSERT_COLUMN_RIGHT,
            ACTION_DELETE_ROW,
            ACTION_DELETE_COLUMN,
            ACTION_DELETE_TABLE,
            ACTION_SELECT_SHAPE,
            ACTION_DRAW_PAGE,
            ACTION_DRAW_SHAPE,
            ACTION_CHANGE_TABLE_STYLE_OPTION,
            ACTION_CHANGE_TABLE_SHADING,
            ACTION_CHANGE_CELL_BORDER,
            ACTION_SELECT_TABLE,
            ACTION_SELECT_TABLE_BY_TABLE_HANDLER,
            ACTION_INSERT_ENDNOTE,
            ACTION_INSERT_FOOTNOTE,
            ACTION_CHANGE_NOTES,
            ACTION_RESIZE_TABLE_ROW_HEIGHT,
            ACTION_RESIZE_TABLE_COLUMN_WIDTH,
            ACTION_REMOVE_SHAPE,
            ACTION_INSERT_BREAK,
            ACTION_CHANGE_SHAPE_WRAPTYPE,
            ACTION_REPLACE_ALL,
            ACTION_APPLY_PAGE_NUMBER,
            ACTION_ENABLE_HEADER_FOOTER,
            ACTION_CHANGE_TEXT_BOX_V_ALIGN,
            ACTION_DISTRIBUTE_TABLE_ROWS,
            ACTION_DISTRIBUTE_TABLE_COLUMNS,
            ACTION_CHANGE_TABLE_DIRECTION,
            ACTION_INSERT_TEXT_WATER_MARK,
            ACTION_INSERT_PICTURE_WATER_MARK,
            ACTION_REMOVE_WATER_MARK,
            ACTION_CHANGE_CELL_ALIGNMENT,
            ACTION_SELECT_INTERSECTED_SHAPES,
            ACTION_MOVE_TO_SELECTION_WORD_START,
            ACTION_SELECT_NEXT_WORD,
            ACTION_REMOVE_SELECTION,
            ACTION_INSERT_COMMENT,            
            ACTION_DELETE_COMMENT,
            ACTION_CHANGE_RUNFORMAT,
            ACTION_CHANGE_PARAGRAPHFORMAT,
            ACTION_INSERT_FIELD_NUMBER,
            ACTION_INSERT_FIELD_DATETIME,
            ACTION_INSERT_FIELD_CHARACTER,
            ACTION_INSERT_BOOKMARK,
            ACTION_DELETE_BOOKMARK,
            ACTION_INSERT_FIELD_INFO,
            ACTION_INSERT_FIELD_DOCPROPERTY,
            ACTION_INSERT_FIELD_REF,
            ACTION_INSERT_FIELD_PAGEREF,
            ACTION_INSERT_FIELD_NOTEREF,
            ACTION_CHANGE_TABLE_OPTIONS,
            ACTION_CHANGE_CELL_OPTIONS,
            ACTION_CHANGE_TABLE_PROPERTIES,
            ACTION_MODIFY_COMMENT,
            ACTION_INSERT_FIELD_TOC,
            ACTION_DELETE_HYPERLINK,
            ACTION_DRAW_PREVIEW_LIST,
            ACTION_PROCESS_SPECIAL_KEY,
            ACTION_REPLACE_SELECTED_WORD,
            ACTION_INSERT_BOOKMARK_HYPERLINK,
            ACTION_INSERT_TITLE_HYPERLINK,
            ACTION_CHANGE_COLUMNS_SEPERATER,
            ACTION_CHANGE_SECTION_DIRECTION,
            ACTION_CHANGE_PARAGRAPH_OUTLINE_LEVEL,
            ACTION_REMOVE_FIELD_TOC,
            ACTION_CHANGE_PAGE_SIZE,
            ACTION_CHANGE_PAGE_MARGIN,
            ACTION_CHANGE_PAGE_ORIENTATION,
            ACTION_CHANGE_PAGE_BORDER,
            ACTION_CHANGE_HEADER_FOOTER_OPTION,
            ACTION_CHANGE_TEXT_FLOW,
            ACTION_CHANGE_TEXT_BOX_TEXT_FLOW,
            ACTION_CHANGE_COLUMN_PROPERTIES,
            ACTION_DRAW_FRAME,
            ACTION_FIND_HYPERLINK_FORMAT_AND_INSERT,
            ACTION_INSERT_FIELD_EMBED,
            ACTION_CHANGE_TRACK_CHANGE_DISPLAY_OPTION,
            ACTION_APPLY_REVISIONS,      //개정안 반영
            ACTION_APPLY_NOT_REVISIONS,  //개정안 취소
            ACTION_CHANGE_REVISION_VIEW,
            ACTION_RELAYOUT,
            ACTION_RELAYOUT_HEADER_FOOTER,
            ACTION_INSERT_MATH_PRESET,
            ACTION_DRAW_MATH_PRESET,
            ACTION_MAKE_TASKLAYOUT,
            ACTION_DRAW_PREVIEW_TEXT,       //글맵시 글씨체 미리보기
            ACTION_CHANGE_PARAGRAPH_SHADING,
            ACTION_CHANGE_TEXT_SHADING,
            ACTION_DRAW_PREVIEW_PARAGRAPH,  //글머리 문단 볼렛 미리보기
            ACTION_CHECK_AUTHOR_OPTION,     //사용자 옵션 확인(하드코딩 제거)
            ACTION_CHANGE_SHAPE_ADJUST_VALUES,
            ACTION_REMOVE_SCRIBBLE_SHAPE,
            ACTION_DRAW_RULER,
            ACTION_DRAW_ACTIVE_SHAPE,
            ACTION_PAGE_SHAPE_HIDDEN,
            ACTION_NAVIGATE_ROW,
            ACTION_NAVIGATE_GRID,
            ACTION_CHANGE_GRID_PROPERTIES,
            ACTION_CHANGE_ROW_PROPERTIES,
            ACTION_DELETE_CELL,
            ACTION_VERTICAL_SPLIT_CELLS,
            ACTION_HORIZONTAL_SPLIT_CELLS,
            ACTION_CHANGE_TABLE_CELL_BORDER,
            ACTION_REMOVE_TABLE_BORDER,
            ACTION_INSERT_TABLE_BY_TABLEDRAW,
            ACTION_CHANGE_CELL_TEXT_DIRECTION,
            ACTION_AUTO_FIT_TABLE_WIDTH,
            ACTION_CHANGE_PARAGRAPH_BORDER,
            ACTION_CHANGE_RUN_BORDER,
            ACTION_CHANGE_NUMBERING_LEVEL,
            ACTION_CHANGE_PAGE_BORDER_EX,
            ACTION_INSERT_NEW_NUMBERING,
            ACTION_CHANGE_ASIAN_VERTICAL,
            ACTION_DRAW_PREVIEW_PAGE_BORDER,
            ACTION_CHANGE_NOTE_FORMAT,
            ACTION_SWITCH_CHARACTER,
            ACTION_CHANGE_NOTES_EX,
            ACTION_CHANGE_COLUMN_PROPERTIES_EX,
            ACTION_CHANGE_TEXT_FLOW_EX,
            ACTION_DRAW_PREVIEW_LISTEX,
            ACTION_GET_NUMBERING_PROPERTIES,
            ACTION_CHANGE_TEXT_SHADE,
            ACTION_CHANGE_PARAGRAPH_SHADE,
            ACTION_CHANGE_TABLE_SHADE,
            ACTION_CHANGE_DOC_PROPERTIES,
            ACTION_CHANGE_TABS,
            ACTION_DRAW_PREVIEW_PRESETS,
            ACTION_INSERT_PRESET,
            ACTION_CHANGE_LINE_NUMBER_PROPERTIES,
            ACTION_DRAW_PREVIEW_BORDERS,
            ACTION_CHANGE_ASIAN_COMBINE,
            ACTION_APPLY_NUMBERING_LIBRARY,
            ACTION_GET_NUMBERING_LIBRARY,
            ACTION_DRAW_PREVIEW_LIST_INDEX,
            ACTION_CONVERT_TEXT_TO_TABLE,
            ACTION_CONVERT_TABLE_TO_TEXT,
            ACTION_CHANGE_CELL_BORDER_EX,
            ACTION_CHANGE_TABLE_BORDER,
            ACTION_REPLACE_CONTENT_CONTROL_DATA,
            ACTION_CHANGE_FIT_TEXT,
            ACTION_CHANGE_PAGE_SETUP,
            ACTION_CHANGE_RUBY,
            ACTION_DRAW_PREVIEW_THEME,       //테마 선택시 미리보기 그리기
            ACTION_SORT,
            ACTION_CHANGE_PAGE_NUMBER_FORMAT,
            ACTION_CHANGE_HORIZONTAL_RULE,
            ACTION_PRIVATEINFO_FIND,
            ACTION_PRIVATEINFO_REPLACE,
            ACTION_PRIVATEINFO_REPLACEALL,
            ACTION_DRAW_PREVIEW_RUBY,    // 글자 겹치기 사용시 경고창에 미리보기 그려주기
            ACTION_DRAW_PREVIEW_ASIAN_COMBINE,
            ACTION_DRAW_PREVIEW_ASIAN_VERTICAL,          
            ACTION_ADD_DOC_PART,
            ACTION_DELETE_DOC_PART,
            ACTION_MODIFY_DOC_PART,
			/// <summary>
			/// This line is indented with a tab instead of spaces. Its value is still its position
			/// in the run.
			/// </summary>
			ACTION_CHANGE_ENCLOSE_CHARS,
            ACTION_APPLY_TRANSLATION_RESULT,
            ACTION_CHANGE_COMBINE_CHARS,
            ACTION_CLEAR_FORMAT,
            ACTION_DRAW_PREVIEW_COMBINE_CHARS,   //글자겹치기 미리보기
            ACTION_APPLY_ALL_TRANSLATION_RESULT,
            ACTION_CHANGE_TEXT_EFFECT_TRANSLATION, // 글맵시 변형
            ACTION_CHANGE_TEXT_EFFECT_FILL_FORMAT,
            ACTION_CHANGE_TEXT_EFFECT_OUTLINE_FORMAT,
            ACTION_CHANGE_TEXT_EFFECT_SHADOW_FORMAT,
            ACTION_CHANGE_TEXT_EFFECT_REFLECTION_FORMAT,
            ACTION_CHANGE_TEXT_EFFECT_GLOW_FORMAT,
            ACTION_INSERT_HORIZONTAL_RULE,
            ACTION_INSERT_DOCUMENT_PROPERTIES,
            ACTION_REMOVE_HEADER_FOOTER,            // 개체를 추가하지 않고 머리글 바닥글을 삭제함.
            ACTION_CHANGE_DEFAULT_TAB,
            ACTION_APPLY_THEME,
            ACTION_APPLY_THEME_COLOR,
            ACTION_APPLY_THEME_FONT,
            ACTION_COPY_TRANSLATION_RESULT, // 평문내보내기
            ACTION_CHANGE_TABLE_CELL_BOUNDS,
            ACTION_REMOVE_COVER_PRESET,
            ACTION_INSERT_WORD_ART,         // 글맵시
            ACTION_VISIT_HYPERLINK,         // 하이퍼링크 연결 열기
            ACTION_CHANGE_TABLE_PROPERTIES_EX,
            ACTION_INSERT_CELL,
            ACTION_CHANGE_TASK_ZOOM,
            /// <summary>
            /// Lets the handling of the current edit text be put off until later, as in the IME
            /// case named in the comment.
            /// </summary>
            ACTION_SELECTION_MOVE,      // ex) IME 에서 before_caret_end_visit 처럼  현재 edit text 의 처리를 후에 해야 할때 쓸 수 있다.
            ACTION_FIRST_INDENT,
            ACTION_FIRST_OUTDENT,
            ACTION_PASTE_DRAGGING_SHAPE,    // 1125832
            ACTION_DELETE_ALL_COMMENTS,
            ACTION_INSERT_SEQ,
            ACTION_CHANGE_TOC_STYLE,
            ACTION_APPLY_PRESET_TEXT_EFFECT,
            ACTION_DRAW_EDITOR,
            ACTION_CHANGE_STYLE_FORMAT,
            ACTION_CREATE_STYLE,
            ACTION_DRAW_PREVIEW_STYLE,
            ACTION_CHANGE_TABLE_DISTANCE,
            ACTION_CHANGE_ROW_DISTANCE,
            ACTION_CHANGE_GRID_DISTANCE,
            ACTION_INSERT_BREAK_IN_MATH,
            ACTION_DRAW_PAGE_AS_HTML,
            ACTION_INSERT_TABLE_FORMULA_FUNCTION,
            ACTION_INSERT_TABLE_BLOCK_FORMULA_FUNCTION,
            ACTION_INSERT_FORMULA,
            ACTION_UPDATE_FORMULA,
            ACTION_DELETE_FIELD,
            ACTION_CHANGE_HANGUL_TO,
            ACTION_CHANGE_HANJA_TO_HANGUL,
            ACTION_CONVERT_BRAILLE_SELECTED,
            ACTION_CONVERT_BRAILLE,
            ACTION_INSERT_FORMCHECKBOX,
            ACTION_INSERT_FORMDDLIST,
            ACTION_INSERT_FORMTEXTINPUT,
            ACTION_SET_CUSTOM_PAPER,
            ACTION_GET_DEFAULT_PAPER,
            ACTION_UPDATE_FORMFIELD,
            ACTION_SAVE_DEFAULT_PAPER,
            ACTION_KEYINPUT_AUTOCORRECT,   // 1133402 [한글 문서 선택변경 시 변경된 단어로 자동 찾아가기][성능개선] 추가
            ACTION_INSERT_OLE_FIELD_EMBED,
            ACTION_UPDATE_OLE_FIELD,
            ACTION_RESET_FORMFIELDS,
            ACTION_INSERT_INPUTFORMAT,
            ACTION_AUTO_HYPHENATION,
            ACTION_CHANGE_SHAPE_LAYOUT,
            ACTION_APPLY_TRANSLATION_RESULT_AS_COMMENT,
            ACTION_APPLY_ALL_TRANSLATION_RESULT_AS_COMMENT,
            /// <summary>
            /// The name is kept exactly as written. The _BY_POSITION entries form a run of three
            /// consecutive values.
            /// </summary>
            ACTION_NSERT_TABLE_BY_POSITION,
            ACTION_DELETE_TABLE_BY_POSITION,
            ACTION_SELECT_TABLE_BY_POSITION,
            ACTION_INSERT_PARAGRAPH_BREAK,
            ACTION_CHANGE_PAGE_FIT,
            ACTION_CHANGE_LATENTSTYLE, //콘텐츠컨트롤
            ACTION_INSERT_FORM_CONTENT_CONTROL,
            ACTION_TOGGLE_CHECKBOX_CONTENT_CONTROL_STATE,
            ACTION_CHANGE_CONTENT_CONTROL,
            ACTION_SELECT_FRAME,
            ACTION_CHANGE_FRAME_BOUNDS,
            ACTION_CHANGE_FRAME_PROPERTY,
            ACTION_DRAW_PAGE_AS_PDF,
            ACTION_JAPANESE_GREETINGS,
            ACTION_JAPANESE_OPENING_GREETINGS,
            /// <summary>
            /// Last action ID. Its value is 200000 plus the number of entries after
            /// ACTION_MAKE_PAGEFLOWLAYOUT.
            /// </summary>
            ACTION_JAPANESE_CLOSING_GREETINGS
        }

        /// <summary>
        /// 핵심 하이퍼링크의 타입
        /// </summary>
        private enum CORE_HYPERLINK_TYPE
        {
            /// <summary>
            /// TYPE_NONE is 0, so a default-initialised value reads as no hyperlink.
            /// </summary>
            TYPE_NONE,
            TYPE_URL,
            TYPE_BOOKMARK
        }
        
        /// <summary>
        /// 핵심 이벤트의 종류
        /// </summary>
        public enum Event
        {
            /// <summary>
            /// 문서이식 시작
            /// </summary>
            EVENT_DOCUMENT_BEGIN_OPENING,
            /// <summary>
            /// 문서이식 중
            /// </summary>
            EVENT_DOCUMENT_OPENING,
            /// <summary>
            /// 문서이식 완료
            /// </summary>
            EVENT_DOCUMENT_OPENED,
            /// <summary>
            /// 문서 닫힘
            /// </summary>
            EVENT_DOCUMENT_CLOSED,
            /// <summary>
            /// 문서 그리기 완료
            /// </summary>
            EVENT_DOCUMENT_RENDERED,
            /// <summary>
            /// 보기페이지 이동 완료
            /// </summary>
            EVENT_DOCUMENT_MOVED_BY,
            /// <summary>
            /// 보기페이지 직접이동 완료
            /// </summary>
            EVENT_DOCUMENT_MOVED_TO,
            /// <summary>
            /// 보기페이지 크기가 변함
            /// </summary>
            EVENT_FRAME_RESIZED,
            /// <summary>
            /// 보기페이지 확대비율 변경 완료
            /// </summary>
            EVENT_ZOOM_CHANGED,
            /// <summary>
            /// 현재 시트가 바뀜
            /// </summary>
            EVENT_SHEET_CHANGED,

            /// <summary>
            /// 문서 계산 시작
            /// </summary>
            EVENT_DOCUMENT_CALCULATING,
            /// <summary>
            /// 문서 계산 완료
            /// </summary>
            EVENT_DOCUMENT_CALCULATED,
            /// <summary>
            /// 문서의 페이지 위치 변경
            /// </summary>
            EVENT_DOCUMENT_MOVED,

            /// <summary>
            /// 텍스트 검색 성공
            /// </summary>
            EVENT_DOCUMENT_TEXT_SEARCH_SUCCEED,
            /// <summary>
            /// 텍스트 검색 실패
            /// </summary>
            EVENT_DOCUMENT_TEXT_SEARCH_FAILED,
            /// <summary>
            /// 다음 검색 던짐
            /// </summary>
            EVENT_DOCUMENT_NEXT_SEARCH_ITEM,
            /// <summary>
            /// 이전 검색 던짐
            /// </summary>
            EVENT_DOCUMENT_PREVIOUS_SEARCH_ITEM,

            /// <summary>
            /// 문서의 페이지 기본 레이아웃 계산 시작
            /// </summary>
            EVENT_LAYOUT_STARTED,
            /// <summary>
            /// 문서의 페이지 기본 레이아웃 계산 중
            /// </summary>
            EVENT_LAYOUTING,
            /// <summary>
            /// 문서의 페이지 기본 레이아웃 계산 완료
            /// </summary>
            EVENT_LAYOUT_ENDED,
            /// <summary>
            /// 현재 페이지가 변경됨
            /// </summary>
            EVENT_PAGE_CHANGED,
            /// <summary>
            /// 선택영역 마우스 포지션 
            /// </summary>
            EVENT_POSITION_SELECTED,      

            /// <summary>
            /// 문서가 수정됨
            /// </summary>
            EVENT_DOCUMENT_MODIFIED,
            /// <summary>
            /// 문서 저장 준비 시작
            /// </summary>
            EVENT_DOCUMENT_BEGIN_SAVING,
            /// <summary>
            /// 문서 저장 시작
            /// </summary>
            EVENT_DOCUMENT_SAVING,
            /// <summary>
            /// 문서 저장 완료
            /// </summary>
            EVENT_DOCUMENT_SAVED,

            /// <summary>
            /// 그리기 캐시 중
            /// </summary>
            EVENT_DRAWING_CACHING,
            /// <summary>
            /// 그리기 캐시 완료
            /// </summary>
            EVENT_DRAWING_CACHED,

            /// <summary>
            /// 다시찾기 시작
            /// </summary>
            EVENT_FIND_STARTED,
            /// <summary>
            /// 다시찾기 완료
            /// </summary>
            EVENT_FIND_ENDED,

            /// <summary>
            /// 차트를 삽입함
            /// </summary>
            EVENT_CHART_INSERTED,
            /// <summary>
            /// 차트를 복제함
            /// </summary>
            EVENT_CHART_CLONED,
            /// <summary>
            /// 로딩함
            /// </summary>
            EVENT_CHART_LOADING,
            /// <summary>
            /// 로딩완료함
            /// </summary>
            EVENT_CHART_LOADED,
            /// <summary>
            /// 액션 에러 발생
            /// </summary>
            EVENT_ACTION_ERROR_HAPPENED,
            /// <summary>
            /// undo/redo
            /// </summary>
            EVENT_UNDO_REDO,

            /// <summary>
            /// 내부 복사붙이기 가능 시점
            /// </summary>
            EVENT_READY_INTERNAL_CLIP,

            /// <summary>
            /// 도형 삽입
            /// </summary>
            EVENT_SHAPE_INSERTED,
            
            /// <summary>
            /// 도형 변경
            /// </summary>
            EVENT_SHAPE_CHANGED,

            /// <summary>
            /// 도형그룹
            /// </summary>
            EVENT_SHAPE_GROUPED,
            /// <summary>
            /// 도형그룹풀기
            /// </summary>
            EVENT_SHAPE_UNGROUPED,
            /// <summary>
            /// 도형 선택
            /// </summary>
            EVENT_SHAPE_SELECTED,
            /// <summary>
            /// 붙이기 끝남
            /// </summary>
            EVENT_PASTED,
            /// <summary>
            /// 하이퍼 링크 삭제
            /// </summary>
            EVENT_HYPERLINK_REMOVED,
            /// <summary>
            /// 문서 생성
            /// </summary>
            EVENT_DOCUMENT_CREATED,
            /// <summary>
            /// 메모리 부족함
            /// </summary>
            EVENT_LOW_MEMORY,
            /// <summary>
            /// 다시찾아바꾸기 시작
            /// </summary>
            EVENT_REPLACE_STARTED,
            /// <summary>
            /// 다시찾아바꾸기 완료
            /// </summary>
            EVENT_REPLACE_ENDED,
            /// <summary>
            /// 붙이기 실패
            /// </summary>
            EVENT_PASTE_FAILED,
            /// <summary>
            /// 수식프리셋 삽입
            /// </summary>
            EVENT_MATH_PRESET_INSERTED,
            /// <summary>
            /// 테스크 변경
            /// </summary>
            EVENT_TASK_CHANGED,
            /// <summary>
            /// 문서보기페이지 크기가 변함
            /// </summary>
            EVENT_DOCUMENT_FRAME_RESIZED,
            /// <summary>
            /// 테스크보기페이지 크기가 변함
            /// </summary>
            EVENT_TASK_FRAME_RESIZED,
            /// <summary>
            /// 문서보기페이지 확대비율 변경 완료
            /// </summary>
            EVENT_DOCUMENT_ZOOM_CHANGED,
            /// <summary>
            /// 테스크보기페이지 확대비율 변경 완료
            /// </summary>
            EVENT_TASK_ZOOM_CHANGED,

            /// <summary>
            /// 문서 내용 값을 계산 시작
            /// </summary>
            EVENT_CONTENT_LAYOUT_STARTED,
            /// <summary>
            /// 문서 내용 값을 계산 중
            /// </summary>
            EVENT_CONTENT_LAYOUTING,
            /// <summary>
            /// 문서 내용 값을 계산 완료
            /// </summary>
            EVENT_CONTENT_LAYOUT_ENDED,
            /// <summary>
            /// 문서 내용 값이 갱신됨
            /// </summary>
            EVENT_CONTENT_LAYOUT_UPDATED,
            /// <summary>
            /// 본문 내용 재계산 요청
            /// </summary>
            EVENT_REQUEST_INVALIDATE_CONTENT_LAYOUT,
            /// <summary>
            /// 페이지 레이아웃 삭제 요청
            /// </summary>
            EVENT_REQUEST_REMOVE_PAGE_LAYOUT,
            /// <summary>
            /// 텍스트 입력이 본문으로 넘어갈 때 본문을 새로 구성
            /// </summary>
            EVENT_REQUEST_MAKE_CONTENT_LAYOUT,
            /// <summary>
            /// 다이얼로그 선택 영역 갱신 요청
            /// </summary>
            EVENT_REQUEST_UPDATE_SELECTION,
            /// <summary>
            /// 문서 블록 정보 추가 이벤트
            /// </summary>
            EVENT_ADDED_DOC_PARTS,
            /// <summary>
            /// 문서 블록 정보 삭제 이벤트
            /// </summary>
            EVENT_DELETED_DOC_PARTS,
            /// <summary>
            /// 문서 블록 정보 변경 이벤트
            /// </summary>
            EVENT_MODIFIED_DOC_PARTS,
            /// <summary>
            /// 검색 대상 정보가 나옴 
            /// </summary>
            EVENT_PRIVATEINFO_FOUND,
            /// <summary>
            /// 검색 대상 정보가 없음
            /// </summary>
            EVENT_PRIVATEINFO_NOTFOUND,
            /// <summary>
            /// 문서 커서가 끝에 도달한 경우
            /// </summary>
            EVENT_PRIVATEINFO_ENDOFDOCUMENT_ARRIVED,
            /// <summary>
            /// 검색 대상 정보 체크 완료
            /// </summary>
            EVENT_PRIVATEINFO_COMPLETED,
            /// <summary>
            /// 문서특성 삽입 실패
            /// </summary>
            EVENT_INSERT_DOCUMENT_PROPERTIES_FAILED,
            /// <summary>
            /// 스크린 쪽 페이지 수가 바뀜
            /// </summary>
            EVENT_SCREEN_PAGE_COUNT_CHANGED,
            /// <summary>
            /// 테스크보기 페이지 바뀜
            /// </summary>                                             
            EVENT_SHOW_TASK_VIEW,            
            /// <summary>
            /// Has no summary. Its value is its position in the implicit run, counted from
            /// EVENT_DOCUMENT_BEGIN_OPENING at 0.
            /// </summary>
            EVENT_CHANGE_CURSOR,
            /// <summary>
            /// 점자 문서 저장
            /// </summary>            
            EVENT_BRAILLE_DOCUMENT_SAVED,
            /// <summary>
            /// 양식 입력 서식 대화상자 실행
            /// </summary>
            EVENT_SHOW_FFDATA_SETTING_DLG,
            /// <summary>
            /// 양식 음영표시 열기/닫기 
            /// </summary>
            EVENT_SHOW_FIELD_SHADING,
            /// <summary>
            /// 모든 양식필드 리셋
            /// </summary>
            EVENT_RESET_FORMFILEDS,
            /// <summary>
            /// Implicit values continue here. Adding or removing any event above this point shifts
            /// these numbers and every other implicit event up to
            /// EVENT_FAILED_DRAWING_CACHED_MEMORY.
            /// </summary>
            EVENT_TABLE_INSERTED, //표파일 삽입한 경우
            EVENT_PRESET_INSERTED, // 글꼴 프리셋 삽입이벤트
            EVENT_DRAW_CONTENT,
            EVENT_TRANSLATE_HANDLE, //현재 셀 번역처리

            /// <summary>
            /// 단어 수 갱신
            /// </summary>
            EVENT_WORD_COUNT_UPDATED,

            /// <summary>
            /// This group has no summaries. The values still follow one after another from
            /// EVENT_WORD_COUNT_UPDATED.
            /// </summary>
            EVENT_MODIFIED_DOCUMENT_PROPERTIES,
            EVENT_MODIFIED_BACKGROUND_FILL,
            EVENT_REQUEST_DRAWING_CACHE,
            EVENT_CHART_SELECTED_ITEM,
            EVENT_THEME_CHANGED,
            /// <summary>
            /// The trailing number is kept as written.
            /// </summary>
            EVENT_DRAWING_TABLE_MODE_CHANGED,  // 1129292 표 음영보기/그리드 선 보기 명령이 적용되지 않음.
            EVENT_DOCUMENT_PROTECTION_CHANGED, // 1133410 '서식 편집 제한' 적용 시 스크린 리더가 문서 보호에 대한 정보를 알려주지 않습니다.
            
            /// <summary>
            /// 그리기 캐시 메모리 부족
            /// </summary>
            EVENT_FAILED_DRAWING_CACHED_MEMORY,
            /// <summary>
            /// 머리글 바닥글 글상자 재계산 이벤트
            /// </summary>
            EVENT_WRITE_RELAYOUT_HEADER_FOOTER = 1000,
            /// <summary>
            ///  페이지 너비 변경 알림
            /// </summary>
            EVENT_WRITE_PAGE_WIDTH_RESIZED,
            /// <summary>
            /// 콘텐츠 컨트롤 소스 문서 업데이트 요청 이벤트
            /// </summary>
            EVENT_WRITE_REQUEST_REPLACE_CONTENT_CONTROL_DATA,
            /// <summary>
            /// 양식필드값 업데이트 요청 이벤트
            /// </summary>
            EVENT_WRITE_REQUEST_UPDATE_FIELD,
            /// <summary>
            /// 스타일 번호매기기 처리
            /// </summary>
            EVENT_WRITE_INSERT_NUMBERING,
            /// <summary>
            /// No summary. The value is 1005, five after EVENT_WRITE_RELAYOUT_HEADER_FOOTER at
            /// 1000.
            /// </summary>
            EVENT_WRITE_CHANGE_NUMBERING,
            /// <summary>
            /// 양식필드 목록 선택했을 때 
            /// </summary>
            EVENT_WRITE_REQUEST_FFDATA_DDLIST,
            /// <summary>
            /// 개체의 좌표로 기준 변경 이벤트
            /// </summary>
            EVENT_CHANGED_SHAPE_RELATIVE_TO_ABSOLUTE,
            /// <summary>
            /// 개체 기준을 좌표 변경 로딩 완료 이벤트
            /// </summary>
            EVENT_PROCESSING_SHAPE_RELATIVE_TO_ABSOLUTE,
            /// <summary>
            /// 스타일 수정시 이벤트
            /// </summary>
            EVENT_STYLE_MODIFIED,

            /// <summary>
            /// 폰트 지연 로딩 요청
            /// </summary>
            EVENT_FONT_DELAY_LOAD_STARTED = 10000,
            /// <summary>
            /// Written explicitly, but it equals the value that would follow 10000 anyway. The
            /// font-load start and end pair stays 10000 and 10001 no matter how the events above
            /// change.
            /// </summary>
            EVENT_FONT_DELAY_LOAD_ENDED = 10001
        }

        /// <summary>Shape of a path gradient of a translucent brush.</summary>
        public enum HncTransBrushPathGradientType
        {
            HNC_TRNASBRUSH_PATHGRADIENT_LINEAR = 0,
        }

        /// <summary>How a translucent brush tiles its fill.</summary>
        public enum HncTranslucentBrushTileMode
        {
            HNC_TRANSLUCENTBRUSH_TILEMODE_DIFAULT = 0,
        }

        /// <summary>
        /// Ids of application options that the dialogs read through the engine site.
        /// </summary>
        public static class Options
        {
            /// <summary>The Japanese closing greeting used last.</summary>
            public const uint MRU_JAPANESE_CLOSING_GREETINGS = 1;
        }

        /// <summary>
        /// Item ids of the selection's retrieve parameter set (ParameterType.PARA_TYPE_SELECT_RET):
        /// each names one property of the selected drawing object.
        /// </summary>
        public enum RetrieveValue
        {
            SELECT_RETRIEVE_DRAWING_PARA = 1,
            SELECT_RETRIEVE_DRAWING_TEXTWRAPTYPE,
            SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONTYPE,
            SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITION,
            SELECT_RETRIEVE_DRAWING_HORIZONTALPOSITIONRELATIVE,
            SELECT_RETRIEVE_DRAWING_HORIZONTALRELATIVETO,
        }

        /// <summary>
        /// Item ids inside the drawing parameter set (RetrieveValue.SELECT_RETRIEVE_DRAWING_PARA):
        /// the text-box properties of a shape.
        /// </summary>
        public enum DrawingPara
        {
            DRAWING_TEXT_AUTO_FIT = 1,
            DRAWING_TEXT_NO_ROTATION,
            DRAWING_TEXT_WRAP_IN_SHAPE,
            DRAWING_TEXT_MARGIN_LEFT,
            DRAWING_TEXT_MARGIN_RIGHT,
            DRAWING_TEXT_MARGIN_TOP,
            DRAWING_TEXT_MARGIN_BOTTOM,
        }

        /// <summary>
        /// How a drawing object sits in the text; inline objects move with the text and have no
        /// position of their own.
        /// </summary>
        public enum DrawingWrapType
        {
            DRAWING_WRAP_INLINE = 0,
        }

        /// <summary>
        /// Whether a shape's position or size is given as an absolute length or relative to an
        /// anchor (a percentage).
        /// </summary>
        public enum ShapeLayoutValue
        {
            SLO_ABSOLUTE = 0,
            SLO_RELATIVE = 1,
        }

        /// <summary>
        /// Preset glow colours of the glow gallery; the style number picks the colour column.
        /// </summary>
        public enum GlowStyle
        {
            GlowStyle_Blue = 1,
        }

        /// <summary>
        /// Preset glow sizes of the glow gallery, named by radius in points.
        /// </summary>
        public enum GlowStyleRadius
        {
            GlowStyleRadius_8 = 8,
        }

        /// <summary>
        /// Horizontal picture alignment: the list offers left, center and right first, then inside and outside (book layout).
        /// </summary>
        public enum HorizontalAlignment
        {
            PICTURE_HORIZONTAL_ALIGNMENT_LEFT = 0,
            PICTURE_HORIZONTAL_ALIGNMENT_INSIDE = 3,
            PICTURE_HORIZONTAL_ALIGNMENT_OUTSIDE = 4,
        }

        /// <summary>
        /// Vertical picture alignment, in the order of the vertical position list.
        /// </summary>
        public enum VerticalAlignment
        {
            PICTURE_VERTICAL_ALIGNMENT_TOP = 0,
            PICTURE_VERTICAL_ALIGNMENT_MIDDLE = 1,
            PICTURE_VERTICAL_ALIGNMENT_BOTTOM = 2,
            PICTURE_VERTICAL_ALIGNMENT_INSIDE = 3,
            PICTURE_VERTICAL_ALIGNMENT_OUTSIDE = 4,
        }

        /// <summary>
        /// Whether a picture position is absolute or relative.
        /// </summary>
        public enum PictureCommonPositionMode
        {
            POSITION_ABSOLUTE = 0,
            POSITION_RELATIVE = 1,
        }

        /// <summary>
        /// Item ids of the object layout properties (overlap, anchor lock, layout in cell).
        /// </summary>
        public enum FramePropertyId
        {
            ALLOW_OVERLAP = 512,
            LOCK_ANCHOR,
            LAYOUT_IN_CELL,
        }
    }
}
