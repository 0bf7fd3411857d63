namespace HwordDefine
{
    /// <summary>
    /// Document's Language Code
    /// </summary>
    public enum LangCode : int
    {
        AFRIKAANS = 0x00000036, // Afrikaans
        AFRIKAANS_SOUTH_AFRICA = 0x00000436, // Afrikaans (South Africa)
        ALBANIAN = 0x0000001c, // Albanian
        ALBANIAN_ALBANIA = 0x0000041c, // Albanian (Albania)
        /// <summary>
        /// The literal has one hex digit fewer than its neighbours, but its value is still 0x484.
        /// </summary>
        ALSATIAN_FRACE = 0x0000484, // Alsatian (France)
        AMHARIC_ETHIOPIA = 0x0000045e, // Amharic (Ethiopia)
        /// <summary>
        /// ARABIC is the neutral code 0x01, while its trailing comment names Saudi Arabia. The
        /// specific Saudi code is ARABIC_SAUDI_ARABIA, 0x0401.
        /// </summary>
        ARABIC = 0x00000001, // Arabic (Saudi Arabia)
        ARABIC_ALGERIA = 0x00001401, // Arabic (Algeria)
        ARABIC_BAHRAIN = 0x00003c01, // Arabic (Bahrain)
        ARABIC_EGYPT = 0x00000c01, // Arabic (Egypt)
        ARABIC_IRAQ = 0x00000801, // Arabic (Iraq)
        ARABIC_JORDAN = 0x00002c01, // Arabic (Jordan)
        ARABIC_KUWAIT = 0x00003401, // Arabic (Kuwait)
        ARABIC_LEBANON = 0x00003001, // Arabic (Lebanon)
        ARABIC_LIBYA = 0x00001001, // Arabic (Libya)
        ARABIC_MOROCCO = 0x00001801, // Arabic (Morocco)
        ARABIC_OMAN = 0x00002001, // Arabic (Oman)
        ARABIC_QATAR = 0x00004001, // Arabic (Qatar)
        ARABIC_SAUDI_ARABIA = 0x00000401, // Arabic (Saudi Arabia)
        ARABIC_SYRIA = 0x00002801, // Arabic (Syria)
        ARABIC_TUISIA = 0x00001c01, // Arabic (Tunisia)
        ARABIC_UAE = 0x00003801, // Arabic (U.A.E.)
        ARABIC_YEMEN = 0x00002401, // Arabic (Yemen)
        ARMENIAN = 0x0000002b, // Armenian
        ARMENIAN_ARMENIA = 0x0000042b, // Armenian (Armenia)
        ASSAMESE_INDIA = 0x0000044d, // Assamese (India)
        AZERI = 0x0000002c, // Azeri (Cyrillic)
        AZERI_CYRILLIC_AZERBAIJAN = 0x0000082c, // Azeri (Cyrillic, Azerbaijan)
        AZERI_LATIN_AZERBAIJAN = 0x0000042c, // Azeri (Latin, Azerbaijan)
        BASHKIR_RUSSIA = 0x0000046d, // Bashkir (Russia)
        BASQUE = 0x0000002d, // Basque
        BASQUE_BASQUE = 0x0000042d, // Basque (Basque)
        BELARUSIAN = 0x00000023, // Belarusian
        BELARUSIAN_BELARUS = 0x00000423, // Belarusian (Belarus)
        BENGALI_BANGLADESH = 0x00000845, // Bengali (Bangladesh)
        BENGALI_INDIA = 0x00000445, // Bengali (India)
        BOSNIAN_CYRILLIC_BOSNIA = 0x0000201a, // Bosnian (Cyrillic, Bosnia and Herzegovina)
        BOSNIAN_LATIN_BOSNIA = 0x0000141a, // Bosnian (Latin, Bosnia and Herzegovina)
        BRETON_FRANCE = 0x0000047e, // Breton (France)
        BULGARIAN = 0x00000002, // Bulgarian
        BULGARIAN_BULGARIA = 0x00000402, // Bulgarian (Bulgaria)
        CATALAN = 0x00000003, // Catalan
        CATALAN_CATALAN = 0x00000403, // Catalan (Catalan)
        CHINESE_HONGKONG = 0x00000c04, // Chinese (Traditional, Hong Kong S.A.R.)
        CHINESE_MACAO = 0x00001404, // Chinese (Traditional, Macao S.A.R.)
        CHINESE_CHINA = 0x00000804, // Chinese (Simplified, PRC)
        /// <summary>
        /// The traditional and simplified neutral codes differ in their upper bits (0x7c04 against
        /// 0x0004) but share primary language 0x04. Compare only the low 10 bits to match every
        /// Chinese variant.
        /// </summary>
        CHINESE_SIMPLIFIED = 0x00000004, // Chinese (Simplified) (PRC)
        CHINESE_SINGAPORE = 0x00001004, // Chinese (Simplified, Singapore)
        CHINESE_TAIWAN = 0x00000404, // Chinese (Traditional, Taiwan)
        CHINESE_TRADITIONAL = 0x00007c04, // Chinese (Traditional) (Taiwan)
        CORSICAN_FRANCE = 0x00000483, // Corsican (France)
        CROATIAN = 0x0000001a, // Croatian
        CROATIAN_CROATIA = 0x0000041a, // Croatian (Croatia)
        CROATIAN_LATIN_BOSNIA = 0x0000101a, // Croatian (Latin, Bosnia and Herzegovina)
        CZECH = 0x00000005, // Czech
        CZECH_CZECH_REPUBLIC = 0x00000405, // Czech (Czech Republic)
        DANISH = 0x00000006, // Danish
        DANISH_DENMARK = 0x00000406, // Danish (Denmark)
        DARI_AFGHANISTAN = 0x0000048c, // Dari (Afghanistan)
        DIVEHI = 0x00000065, // Divehi
        DIVEHI_MALDIVES = 0x00000465, // Divehi (Maldives)
        DUTCH = 0x00000013, // Dutch
        DUTCH_BELGIUM = 0x00000813, // Dutch (Belgium)
        DUTCH_NETHERLANDS = 0x00000413, // Dutch (Netherlands)
        ENGLISH = 0x00000009, // English
        ENGLISH_AUSTRALIA = 0x00000c09, // English (Australia)
        ENGLISH_BELIZE = 0x00002809, // English (Belize)
        ENGLISH_CANADA = 0x00001009, // English (Canada)
        ENGLISH_CARIBBEAN = 0x00002409, // English (Caribbean)
        ENGLISH_INDIA = 0x00004009, // English (India)
        ENGLISH_IRELAND = 0x00001809, // English (Ireland)
        ENGLISH_JAMAICA = 0x00002009, // English (Jamaica)
        ENGLISH_MALAYSIA = 0x00004409, // English (Malaysia)
        ENGLISH_NEW_ZEALAND = 0x00001409, // English (New Zealand)
        ENGLISH_PHILIPPINES = 0x00003409, // English (Republic of the Philippines)
        ENGLISH_SINGAPORE = 0x00004809, // English (Singapore)
        ENGLISH_SOUTH_AFRICA = 0x00001c09, // English (South Africa)
        ENGLISH_TRINIDAD = 0x00002c09, // English (Trinidad)
        ENGLISH_UK = 0x00000809, // English (United Kingdom)
        ENGLISH_US = 0x00000409, // English (United States)
        ENGLISH_ZIMBABWE = 0x00003009, // English (Zimbabwe)
        ESTONIAN = 0x00000025, // Estonian
        ESTONIAN_ESTONIA = 0x00000425, // Estonian (Estonia)
        FAROESE = 0x00000038, // Faroese
        FAROESE_FAROE_ISLANDS = 0x00000438, // Faroese (Faroe Islands)
        FILIPINO_PHILIPPINES = 0x00000464, // Filipino (Philippines)
        FINNISH = 0x0000000b, // Finnish
        FINNISH_FINLAND = 0x0000040b, // Finnish (Finland)
        FRENCH = 0x0000000c, // French
        FRENCH_BELGIUM = 0x0000080c, // French (Belgium)
        FRENCH_CANADA = 0x00000c0c, // French (Canada)
        FRENCH_FRANCE = 0x0000040c, // French (France)
        FRENCH_LUXEMBOURG = 0x0000140c, // French (Luxembourg)
        FRENCH_MONACO = 0x0000180c, // French (Monaco)
        FRENCH_SWITZERLAND = 0x0000100c, // French (Switzerland)
        FRISIAN_NETHERLANDS = 0x00000462, // Frisian (Netherlands)
        GALICIAN = 0x00000056, // Galician
        GALICIAN_GALICIAN = 0x00000456, // Galician (Galician)
        GEORGIAN = 0x00000037, // Georgian
        GEORGIAN_GEORGIA = 0x00000437, // Georgian (Georgia)
        GERMAN = 0x00000007, // German
        GERMAN_AUSTRIA = 0x00000c07, // German (Austria)
        GERMAN_GERMANY = 0x00000407, // German (Germany)
        GERMAN_LIECHTENSTEIN = 0x00001407, // German (Liechtenstein)
        GERMAN_LUXEMBOURG = 0x00001007, // German (Luxembourg)
        GERMAN_SWITZERLAND = 0x00000807, // German (Switzerland)
        GREEK = 0x00000008, // Greek
        GREEK_GREECE = 0x00000408, // Greek (Greece)
        GREENLANDIC_GREENLAND = 0x0000046f, // Greenlandic (Greenland)
        GUARANI = 0x00000474, // Guarani (Paraguay)
        GUJARATI = 0x00000047, // Gujarati
        GUJARATI_INDIA = 0x00000447, // Gujarati (India)
        HAUSA_LATIN_NIGERIA = 0x00000468, // Hausa (Latin, Nigeria)
        HEBREW = 0x0000000d, // Hebrew
        HEBREW_ISRAEL = 0x0000040d, // Hebrew (Israel)
        HINDI = 0x00000039, // Hindi
        HINDI_INDIA = 0x00000439, // Hindi (India)
        HUNGARIAN = 0x0000000e, // Hungarian
        HUNGARIAN_HUNGARY = 0x0000040e, // Hungarian (Hungary)
        ICELANDIC = 0x0000000f, // Icelandic
        ICELANDIC_ICELAND = 0x0000040f, // Icelandic (Iceland)
        IGBO_NIGERIA = 0x00000470, // Igbo (Nigeria)
        INDONESIAN = 0x00000021, // Indonesian
        INDONESIAN_INDONESIA = 0x00000421, // Indonesian (Indonesia)
        INUKTITUT_LATIN_CANADA = 0x0000085d, // Inuktitut (Latin, Canada)
        INUKTITUT_SYLLABICS_CANADA = 0x0000045d, // Inuktitut (Syllabics, Canada)
        IRISH_IRELAND = 0x0000083c, // Irish (Ireland)
        ISIXHOSA_SOUTH_AFRICA = 0x00000434, // isiXhosa (South Africa)
        ISIZULU_SOUTH_AFRICA = 0x00000435, // isiZulu (South Africa)
        ITALIAN = 0x00000010, // Italian
        ITALIAN_ITALY = 0x00000410, // Italian (Italy)
        ITALIAN_SWITZERLAND = 0x00000810, // Italian (Switzerland)
        JAPANESE = 0x00000011, // Japanese
        JAPANESE_JAPAN = 0x00000411, // Japanese (Japan)
        KANNADA = 0x0000004b, // Kannada
        KANNADA_INDIA = 0x0000044b, // Kannada (India)
        KAZAKH = 0x0000003f, // Kazakh
        KAZAKH_KAZAKHSTAN = 0x0000043f, // Kazakh (Kazakhstan)
        KHMER_CAMBODIA = 0x00000453, // Khmer (Cambodia)
        /// <summary>
        /// Like ALSATIAN_FRACE, this literal is one digit short, and its value is 0x486.
        /// </summary>
        KICHE_GUATEMALA = 0x0000486, // K'iche (Guatemala)
        KINYARWANDA_RWANDA = 0x00000487, // Kinyarwanda (Rwanda)
        KISWAHILI = 0x00000041, // Kiswahili
        KISWAHILI_KENYA = 0x00000441, // Kiswahili (Kenya)
        KONKANI = 0x00000057, // Konkani
        KONKANI_INDIA = 0x00000457, // Konkani (India)
        KOREAN = 0x00000012, // Korean
        KOREAN_JOHAB = 0x00000812, // Korean (Johab)
        KOREAN_KOREA = 0x00000412, // Korean (Korea)
        KYRGYZ = 0x00000040, // Kyrgyz (Cyrillic)
        KYRGYZ_KYRGYZSTAN = 0x00000440, // Kyrgyz (Kyrgyzstan)
        LAO_LAO = 0x00000454, // Lao (Lao PDR)
        LATVIAN = 0x00000026, // Latvian
        LATVIAN_LATVIA = 0x00000426, // Latvian (Latvia)
        LITHUANIAN = 0x00000027, // Lithuanian
        LITHUANIAN_LITHUANIA = 0x00000427, // Lithuanian (Lithuania)
        LOWER_SORBIAN_GERMANY = 0x0000082e, // Lower Sorbian (Germany)
        LUXEMBOURGISH_LUXEMBOURG = 0x0000046e, // Luxembourgish (Luxembourg)
        MACEDONIAN = 0x0000002f, // FYRO Macedonian
        MACEDONIAN_MACEDONIA = 0x0000042f, // Macedonian (Macedonia)
        MALAY = 0x0000003e, // Malay
        MALAY_BRUNEI_DARUSSALAM = 0x0000083e, // Malay (Brunei Darussalam)
        MALAY_MALAYSIA = 0x0000043e, // Malay (Malaysia)
        MALAYALAM_INDIA = 0x0000044c, // Malayalam (India)
        MALTESE_MALTA = 0x0000043a, // Maltese (Malta)
        MAORI_NEW_ZEALAND = 0x00000481, // Maori (New Zealand)
        MAPUDUNGUN_CHILE = 0x0000047a, // Mapudungun (Chile)
        MARATHI = 0x0000004e, // Marathi
        MARATHI_INDIA = 0x0000044e, // Marathi (India)
        MOHAWK_MOHAWK = 0x0000047c, // Mohawk (Mohawk)
        MONGOLIAN = 0x00000050, // Mongolian (Cyrillic)
        MONGOLIAN_CYRILLIC_MONGOLIA = 0x00000450, // Mongolian (Cyrillic, Mongolia)
        MONGOLIAN_TRADITIONAL = 0x00000850, // Mongolian (Traditional Mongolian, PRC)
        NEPALI_NEPAL = 0x00000461, // Nepali (Nepal)
        NORWEGIAN = 0x00000014, // Norwegian (Bokmål)
        NORWEGIAN_BOKMOL_NORWAY = 0x00000414, // Norwegian (Bokmål, Norway)
        NORWEGIAN_NYNORSK_NORWAY = 0x00000814, // Norwegian (Nynorsk, Norway)
        OCCITAN_FRANCE = 0x00000482, // Occitan (France)
        ORIYA_INDIA = 0x00000448, // Oriya (India)
        PASHTO_AFGHANISTAN = 0x00000463, // Pashto (Afghanistan)
        PERSIAN = 0x00000029, // Persian
        PERSIAN_INRAN = 0x00000429, // Persian (Iran)
        POLISH = 0x00000015, // Polish
        POLISH_POLAND = 0x00000415, // Polish (Poland)
        PORTUGUESE = 0x00000016, // Portuguese
        PORTUGUESE_BRAZIL = 0x00000416, // Portuguese (Brazil)
        PORTUGUESE_PORTUGAL = 0x00000816, // Portuguese (Portugal)
        PUNJABI = 0x00000046, // Punjabi
        PUNJABI_INDIA = 0x00000446, // Punjabi (India)
        QUECHUA_BOLIVIA = 0x0000046b, // Quechua (Bolivia)
        QUECHUA_ECUADOR = 0x0000086b, // Quechua (Ecuador)
        QUECHUA_PERU = 0x00000C6b, // Quechua (Peru)
        ROMANIAN = 0x00000018, // Romanian
        ROMANIAN_ROMANIA = 0x00000418, // Romanian (Romania)
        ROMANSH_SWITZERLAND = 0x00000417, // Romansh (Switzerland)
        RUSSIAN = 0x00000019, // Russian
        RUSSIAN_RUSSIA = 0x00000419, // Russian (Russia)
        SAMI_INARI_FINLAND = 0x0000243b, // Sami, Inari (Finland)
        SAMI_LULE_NORWAY = 0x0000103b, // Sami, Lule (Norway)
        SAMI_LULE_SWEDEN = 0x0000143b, // Sami, Lule (Sweden)
        SAMI_NORTHERN_FINLAND = 0x00000c3b, // Sami, Northern (Finland)
        SAMI_NORTHERN_NORWAY = 0x0000043b, // Sami, Northern (Norway)
        SAMI_NORTHERN_SWEDEN = 0x0000083b, // Sami, Northern (Sweden)
        SAMI_SKOLT_FINLAND = 0x0000203b, // Sami, Skolt (Finland)
        SAMI_SOUTHERN_NORWAY = 0x0000183b, // Sami, Southern (Norway)
        SAMI_SOUTHERN_SWEDEN = 0x00001c3b, // Sami, Southern (Sweden)
        SANSKRIT = 0x0000004f, // Sanskrit
        SANSKRIT_INDIA = 0x0000044f, // Sanskrit (India)
        /// <summary>
        /// SERBIAN is 0x7c1a rather than the bare 0x1a. 0x1a is CROATIAN, so masking a Serbian or
        /// Bosnian code to its primary language gives Croatian's number.
        /// </summary>
        SERBIAN = 0x00007c1a, // Serbian (Cyrillic)
        SERBIAN_CYRILLIC_BOSNIA = 0x00001c1a, // Serbian (Cyrillic, Bosnia and Herzegovina)
        SERBIAN_CYRILLIC_SERBIA = 0x00000c1a, // Serbian (Cyrillic, Serbia)
        SERBIAN_LATIN_BOSNIA = 0x0000181a, // Serbian (Latin, Bosnia and Herzegovina)
        SERBIAN_LATIN_SERBIA = 0x0000081a, // Serbian (Latin, Serbia)
        SESOTHO_SA_LEBOA_SOUTH_AFRICA = 0x0000046c, // Sesotho sa Leboa (South Africa)
        SETSWANA_SOUTH_AFRICA = 0x00000432, // Setswana (South Africa)
        SINHALA_SRI_LANKA = 0x0000045b, // Sinhala (Sri Lanka)
        SLOVAK = 0x0000001b, // Slovak
        SLOVAK_SLOVAKIA = 0x0000041b, // Slovak (Slovakia)
        SLOVENIAN = 0x00000024, // Slovenian
        SLOVENIAN_SLOVENIA = 0x00000424, // Slovenian (Slovenia)
        SPANISH = 0x0000000a, // Spanish
        SPANISH_ARGENTINA = 0x00002c0a,// Spanish (Argentina)
        SPANISH_BOLIVIA = 0x0000400a, // Spanish (Bolivia)
        SPANISH_CHILE = 0x0000340a, // Spanish (Chile)
        SPANISH_COLOMBIA = 0x0000240a, // Spanish (Colombia)
        SPANISH_COSTA_RICA = 0x0000140a, // Spanish (Costa Rica)
        SPANISH_DOMINICAN_REPUBLIC = 0x00001c0a, // Spanish (Dominican Republic)
        SPANISH_ECUADOR = 0x0000300a, // Spanish (Ecuador)
        SPANISH_EL_SALVADOR = 0x0000440a, // Spanish (El Salvador)
        SPANISH_GUATEMALA = 0x0000100a, // Spanish (Guatemala)
        SPANISH_HONDURAS = 0x0000480a, // Spanish (Honduras)
        SPANISH_MEXICO = 0x0000080a, // Spanish (Mexico)
        SPANISH_NICARAGUA = 0x00004c0a, // Spanish (Nicaragua)
        SPANISH_PANAMA = 0x0000180a, // Spanish (Panama)
        SPANISH_PARAGUAY = 0x00003c0a, // Spanish (Paraguay)
        SPANISH_PERU = 0x0000280a, // Spanish (Peru)
        SPANISH_PUERTO_RICO = 0x0000500a, // Spanish (Puerto Rico)
        SPANISH_SPAIN = 0x00000c0a, // Spanish (Spain, International Sort)
        SPANISH_US = 0x0000540a, // Spanish (United States)
        SPANISH_URUGUAY = 0x0000380a, // Spanish (Uruguay)
        SPANISH_VENEZUELA = 0x0000200a, // Spanish (Venezuela)
        SWEDISH = 0x0000001d, // Swedish
        SWEDISH_FINLAND = 0x0000081d, // Swedish (Finland)
        SWEDISH_SWEDEN = 0x0000041d, // Swedish (Sweden)
        SYRIAC = 0x0000005a, // Syriac
        SYRIAC_SYRIA = 0x0000045a, // Syriac (Syria)
        TAJIK_CYRILLIC_TAJIKISTAN = 0x00000428, // Tajik (Cyrillic, Tajikistan)
        TAMAZIGHT_LATIN_ALGERIA = 0x0000085F, // Tamazight (Latin, Algeria)
        TAMIL = 0x00000049, // Tamil
        TAMIL_INDIA = 0x00000449, // Tamil (India)
        TATAR = 0x00000044, // Tatar
        TATAR_RUSSIA = 0x00000444, // Tatar (Russia)
        TELUGU = 0x0000004a, // Telugu
        TELUGU_INDIA = 0x0000044a, // Telugu (India)
        THAI = 0x0000001e, // Thai
        THAI_THAILAND = 0x0000041e, // Thai (Thailand)
        TIBETAN_PRC = 0x00000451, // Tibetan (PRC)
        TURKISH = 0x0000001f, // Turkish
        TURKISH_TURKEY = 0x0000041f, // Turkish (Turkey)
        TURKMEN_TURKMENISTAN = 0x00000442, // Turkmen (Turkmenistan)
        UIGHUR_PRC = 0x00000480, // Uighur (PRC)
        UKRAINIAN = 0x00000022, // Ukrainian
        UKRAINIAN_UKRAINE = 0x00000422, // Ukrainian (Ukraine)
        UPPER_SORBIAN_GERMANY = 0x0000042E, // Upper Sorbian (Germany)
        URDU = 0x00000020, // Urdu
        URDU_PAKISTAN = 0x00000420, // Urdu (Pakistan)
        UZBEK = 0x00000043, // Uzbek (Cyrillic)
        UZBEK_CYRILLIC_UZBEKISTAN = 0x00000843, // Uzbek (Cyrillic, Uzbekistan)
        UZBEK_LATIN_UZBEKISTAN = 0x00000443, // Uzbek (Latin, Uzbekistan)
        VIETNAMESE = 0x0000002a, // Vietnamese
        /// <summary>
        /// The literal carries an extra leading zero, which does not change its value of 0x42a.
        /// </summary>
        VIETNAMESE_VIETNAM = 0x00000042a, // Vietnamese (Vietnam)
        WELSH_UK = 0x00000452, // Welsh (United Kingdom)
        WOLOF_SENEGAL = 0x00000488, // Wolof (Senegal)
        YAKUT_RUSSIA = 0x00000485, // Yakut (Russia)
        YI_PRC = 0x00000478, // Yi (PRC)
        YORUBA_NIGERIA = 0x0000046a, // Yoruba (Nigeria)
        BURMESE = 0x00000455, // Burmese
        CHEROKEE = 0x0000045c, // Cherokee - United States
        EDO = 0x00000466, // Edo
        FRENCH_CAMEROON = 0x00002c0c, // French (Cameroon)
        FRENCH_COTED_IVOIRE = 0x0000300c, // French (Cote d'Ivoire)
        FRENCH_MALI = 0x0000340c, // French (Mali)
        FRENCH_REUNION = 0x0000200c, // French (Reunion)
        FRENCH_SENEGAL = 0x0000280c, // French (Senegal)
        FRENCH_WEST_INDIES = 0x00001c0c, // French (West Indies)
        FRENCH_ZAIRE = 0x0000240c, // French (Zaire)
        FULFULDE = 0x00000467, // Fulfulde
        GAELIC_SCOTLAND = 0x0000043c, // Scottish Gaelic
        HAWAIIAN = 0x00000475, // Hawaiian
        IBIBIO = 0x00000469, // Ibibio
        KANURI = 0x00000471, // Kanuri
        KASHMIRI = 0x00000460, // Kashmiri
        LATIN = 0x00000476, // Latin
        MANIPURI = 0x00000458, // Manipuri
        /// <summary>
        /// NOPROOFING is 0x400, which is sublanguage 1 with primary language 0. Masking to the low
        /// 10 bits gives 0, the same as LANGUAGE_NONE.
        /// </summary>
        NOPROOFING = 0x00000400, // NoProofing
        OROMO = 0x00000472, // Oromo
        ROMANIAN_MOLDOVA = 0x00000818, // Redisual locale - same as ro - RO
        RUSSIAN_MOLDOVA = 0x00000819, // Redisual locale - same as ru - RU
        /// <summary>
        /// SESOTHO and SUTU share the value 0x430. Enum.ToString and parsing of a number may
        /// therefore return either name, and a switch cannot have a case for both.
        /// </summary>
        SESOTHO = 0x00000430, // Sutu
        SINDHI = 0x00000459, // Sindhi
        SINDHI_PAKISTAN = 0x00000859, // Sindhi (Pakistan)
        SOMALI = 0x00000477, // Somali
        /// <summary>
        /// 0x040a is sublanguage 1 of Spanish, while SPANISH_SPAIN uses 0x0c0a, which is
        /// sublanguage 3.
        /// </summary>
        SPANISH_SPAIN_TRADITIONAL = 0x0000040a, // Traditional Spanish - ALT
        SUTU = 0x00000430, // Sutu
        TAMAZIGHT = 0x0000045f, // Tamazight
        TIGRIGNA_ERITREA = 0x00000873, // Tigrigna (Eritrea)
        TIGRIGNA_ETHIOPIC = 0x00000473, // Tigrigna (Ethiopia)
        TSONGA = 0x00000431, // Tsonga
        VENDA = 0x00000433, // Venda
        YIDDISH = 0x0000043d, // Yiddish - ALT
        /// <summary>
        /// Zero, and so the default value of a LangCode field that has not been set.
        /// </summary>
        LANGUAGE_NONE = 0 // LANGUAGE NONE
    }
}
