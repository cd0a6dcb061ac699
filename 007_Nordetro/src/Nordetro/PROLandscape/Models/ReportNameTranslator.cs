/*
 * Maps a Windows locale identifier (LCID) to a display string taken from the RegionalStrings
 * resources, with one case per supported locale and a fixed fallback string for any other number.
 * The static class holds no state, so GetReportName can be called in any order, and its result
 * depends only on the integer passed in and on the RegionalStrings member it selects. Each case
 * value is a 16-bit LCID whose low 10 bits hold the primary language and whose next 6 bits hold
 * the sublanguage: 1033 = 0x0409 is primary 0x09 with sublanguage 1. Matching is exact integer
 * equality, and nothing is masked or normalised first.
 */
using Nordetro.PROLandscape.Properties;
using FastReport;

namespace Nordetro.PROLandscape.Models
{
    /// <summary>
    /// The class has no fields or instance members, so every answer comes from the one switch in
    /// GetReportName. Adding a locale takes one case/return pair there, plus a RegionalStrings
    /// member for it to return.
    /// </summary>
    public static class ReportNameTranslator
    {
        /// <summary>
        /// locale is compared as a plain int against the case labels. Any value without a label,
        /// including 0, negative numbers and numbers above 0xFFFF, falls through to default. For
        /// example, an LCID carrying a sort identifier in bits 16 to 19, such as 0x10407 = 66567,
        /// matches no case, even though its low 16 bits equal the German-Germany label 1031.
        /// </summary>
        public static string GetReportName( int locale )
        {
            // The order of the cases has no effect on the result. C# rejects duplicate case labels
            // at compile time, so before adding a case, search for its number.
            switch( locale )
            {
                // 1078 = 0x0436 = 1 × 1024 + 54, which is primary 0x36 with sublanguage 1. Most
                // single-region languages here use sublanguage 1, which places their labels in the
                // 1025–1160 range.
                case 1078: //Afrikaans
                    return RegionalStrings.LANGUAGE_AFRIKAANS;
                case 1052: //Albanian
                    return RegionalStrings.LANGUAGE_ALBANIAN;
                case 1118: //Amharic
                    return RegionalStrings.LANGUAGE_AMHARIC;
                // The Arabic cases share primary 0x01 and differ only in sublanguage. 5121 = 5 ×
                // 1024 + 1 = 0x1401 makes Algeria sublanguage 5, while Saudi Arabia 1025 = 0x0401
                // is sublanguage 1 and Qatar 16385 = 0x4001 is sublanguage 16.
                case 5121: //Arabic - Algeria
                    return RegionalStrings.LANGUAGE_ARABIC_ALGERIA;
                // 15361 = 15 × 1024 + 1 = 0x3C01. The Arabic labels cover every sublanguage from 1
                // to 16, so their numbers step by 1024.
                case 15361: //Arabic - Bahrain
                    return RegionalStrings.LANGUAGE_ARABIC_BAHRAIN;
                case 3073: //Arabic - Egypt
                    return RegionalStrings.LANGUAGE_ARABIC_EGYPT;
                case 2049: //Arabic - Iraq
                    return RegionalStrings.LANGUAGE_ARABIC_IRAQ;
                case 11265: //Arabic - Jordan
                    return RegionalStrings.LANGUAGE_ARABIC_JORDAN;
                case 13313: //Arabic - Kuwait
                    return RegionalStrings.LANGUAGE_ARABIC_KUWAIT;
                case 12289: //Arabic - Lebanon
                    return RegionalStrings.LANGUAGE_ARABIC_LEBANON;
                case 4097: //Arabic - Libya
                    return RegionalStrings.LANGUAGE_ARABIC_LIBYA;
                case 6145: //Arabic - Morocco
                    return RegionalStrings.LANGUAGE_ARABIC_MOROCCO;
                case 8193: //Arabic - Oman
                    return RegionalStrings.LANGUAGE_ARABIC_OMAN;
                case 16385:	//Arabic - Qatar
                    return RegionalStrings.LANGUAGE_ARABIC_QATAR;
                case 1025: //Arabic - Saudi Arabia
                    return RegionalStrings.LANGUAGE_ARABIC_SAUDI_ARABIA;
                case 10241: //Arabic - Syria
                    return RegionalStrings.LANGUAGE_ARABIC_SYRIA;
                case 7169: //Arabic - Tunisia
                    return RegionalStrings.LANGUAGE_ARABIC_TUNISIA;
                case 14337:	//Arabic - U.A.E.
                    return RegionalStrings.LANGUAGE_ARABIC_UNITED_ARAB_EMIRATES;
                case 9217: //Arabic - Yemen
                    return RegionalStrings.LANGUAGE_ARABIC_YEMEN;
                case 1067: //Armenian
                    return RegionalStrings.LANGUAGE_ARMENIAN;
                case 1101: //Assamese
                    return RegionalStrings.LANGUAGE_ASSAMESE;
                // Cyrillic 2092 = 0x082C and Latin 1068 = 0x042C share primary 0x2C (44). Only the
                // sublanguage, 2 versus 1, tells the two scripts apart, so swapping these labels
                // would swap the returned strings without any error.
                case 2092: //Azeri - Cyrllic
                    return RegionalStrings.LANGUAGE_AZERI_CRYILLIC;
                case 1068: //Azeri - Latin
                    return RegionalStrings.LANGUAGE_AZERI_LATIN;
                case 1069: //Basque
                    return RegionalStrings.LANGUAGE_BASQUE;
                case 1059: //Belarusian
                    return RegionalStrings.LANGUAGE_BELARUSIAN;
                // Bangladesh 2117 = 0x0845 and India 1093 = 0x0445 differ only in sublanguage, 2
                // versus 1, of primary 0x45.
                case 2117: //Bengali - Bangladesh
                    return RegionalStrings.LANGUAGE_BENGALI_BANGLADESH;
                case 1093: //Bengali - India
                    return RegionalStrings.LANGUAGE_BENGALI_INDIA;
                // 5146 = 0x141A uses primary 0x1A. Croatian 1050 = 0x041A and the Serbian labels
                // 3098 = 0x0C1A and 2074 = 0x081A use the same primary, so these four cases differ
                // only by sublanguage: 5, 1, 3 and 2.
                case 5146: //Bosnian
                    return RegionalStrings.LANGUAGE_BOSNIAN;
                case 1026: //Bulgarian
                    return RegionalStrings.LANGUAGE_BULGARIAN;
                case 1109: //Burmese
                    return RegionalStrings.LANGUAGE_BURMESE;
                case 1027: //Catalan
                    return RegionalStrings.LANGUAGE_CATALAN;
                // The Chinese cases share primary 0x04: 1028 = 0x0404 (sub 1), 2052 = 0x0804 (sub
                // 2), 3076 = 0x0C04 (sub 3), 4100 = 0x1004 (sub 4) and 5124 = 0x1404 (sub 5). Any
                // other Chinese LCID reaches the default.
                case 2052: //Chinese - China
                    return RegionalStrings.LANGUAGE_CHINESE_CHINA;
                case 3076: //Chinese - Hong Kong
                    return RegionalStrings.LANGUAGE_CHINESE_HONG_KONG;
                case 5124: //Chinese - Macau
                    return RegionalStrings.LANGUAGE_CHINESE_MACAU;
                case 4100: //Chinese - Singapore
                    return RegionalStrings.LANGUAGE_CHINESE_SINGAPORE;
                case 1028: //Chinese - Taiwan
                    return RegionalStrings.LANGUAGE_CHINESE_TAIWAN;
                case 1050: //Croatian
                    return RegionalStrings.LANGUAGE_CROATIAN;
                case 1029: //Czech
                    return RegionalStrings.LANGUAGE_CZECH;
                case 1030: //Danish
                    return RegionalStrings.LANGUAGE_DANISH;
                case 1125: //Divehi
                    return RegionalStrings.LANGUAGE_DIVEHI;
                // Belgium 2067 = 0x0813 and Netherlands 1043 = 0x0413 share primary 0x13.
                case 2067: //Dutch - Belguim
                    return RegionalStrings.LANGUAGE_DUTCH_BELGIUM;
                case 1043: //Dutch - Netherlands
                    return RegionalStrings.LANGUAGE_DUTCH_NETHERLANDS;
                case 1126: //Edo
                    return RegionalStrings.LANGUAGE_EDO;
                // 3081 = 3 × 1024 + 9 = 0x0C09. The English cases cover sublanguages 1 to 13 and
                // 16 of primary 0x09, with United States at 1033 = 0x0409 and Great Britain at
                // 2057 = 0x0809. A value built on sublanguage 14 or 15, such as 14345 or 15369,
                // therefore returns the unknown string.
                case 3081: //English - Australia
                    return RegionalStrings.LANGUAGE_ENGLISH_AUSTRALIA;
                case 10249:	//English - Belize
                    return RegionalStrings.LANGUAGE_ENGLISH_BELIZE;
                case 4105: //English - Canada
                    return RegionalStrings.LANGUAGE_ENGLISH_CANADA;
                case 9225: //English - Caribbean
                    return RegionalStrings.LANGUAGE_ENGLISH_CARIBBEAN;
                case 2057: //English - Great Britian
                    return RegionalStrings.LANGUAGE_ENGLISH_GREAT_BRITIAN;
                // 16393 = 16 × 1024 + 9 = 0x4009, the highest English sublanguage handled here.
                case 16393:	//English - India
                    return RegionalStrings.LANGUAGE_ENGLISH_INDIA;
                case 6153: //English - Ireland
                    return RegionalStrings.LANGUAGE_ENGLISH_IRELAND;
                case 8201: //English - Jamaica
                    return RegionalStrings.LANGUAGE_ENGLISH_JAMAICA;
                case 5129: //English - New Zealand
                    return RegionalStrings.LANGUAGE_ENGLISH_NEW_ZEALAND;
                case 13321:	//English - Phillippines
                    return RegionalStrings.LANGUAGE_ENGLISH_PHILLIPPINES;
                case 7177: //English - Southern Africa
                    return RegionalStrings.LANGUAGE_ENGLISH_SOUTHERN_AFRICA;
                case 11273:	//English - Trinidad
                    return RegionalStrings.LANGUAGE_ENGLISH_TRINIDAD;
                case 1033: //English - United States
                    return RegionalStrings.LANGUAGE_ENGLISH_UNITED_STATES;
                case 12297:	//English - Zimbabwe
                    return RegionalStrings.LANGUAGE_ENGLISH_ZIMBABWE;
                case 1061: //Estonian
                    return RegionalStrings.LANGUAGE_ESTONIAN;
                case 1080: //Faroese
                    return RegionalStrings.LANGUAGE_FAROESE;
                case 1065: //Farsi - Persian
                    return RegionalStrings.LANGUAGE_FARSI_PERSIAN;
                case 1124: //Filipino
                    return RegionalStrings.LANGUAGE_FILIPINO;
                case 1035: //Finnish
                    return RegionalStrings.LANGUAGE_FINNISH;
                // French uses primary 0x0C: Belgium is 2060 = 2 × 1024 + 12, and France is 1036 =
                // 0x040C. The French cases cover sublanguages 1 to 15 plus 57.
                case 2060: //French - Belgium
                    return RegionalStrings.LANGUAGE_FRENCH_BELGIUM;
                case 11276:	//French - Cameroon
                    return RegionalStrings.LANGUAGE_FRENCH_CAMEROON;
                case 3084: //French - Canada
                    return RegionalStrings.LANGUAGE_FRENCH_CANADA;
                case 9228: //French - Congo
                    return RegionalStrings.LANGUAGE_FRENCH_CONGO;
                case 12300:	//French - Cote
                    return RegionalStrings.LANGUAGE_FRENCH_COTE;
                case 1036: //French - France
                    return RegionalStrings.LANGUAGE_FRENCH_FRANCE;
                case 15372:	//French - Haiti
                    return RegionalStrings.LANGUAGE_FRENCH_HAITI;
                case 5132: //French - Luxembourg
                    return RegionalStrings.LANGUAGE_FRENCH_LUXEMBOURG;
                case 13324:	//French - Mali
                    return RegionalStrings.LANGUAGE_FRENCH_MALI;
                case 6156: //French - Monaco
                    return RegionalStrings.LANGUAGE_FRENCH_MONACO;
                case 14348:	//French - Morocco
                    return RegionalStrings.LANGUAGE_FRENCH_MOROCCO;
                // 58380 = 0xE40C = 57 × 1024 + 12, the largest label in the switch. It still fits
                // in 16 bits, and every case value lies between 1025 and 58380.
                case 58380:	//French - North Africa
                    return RegionalStrings.LANGUAGE_FRENCH_NORTH_AFRICA;
                case 8204: //French - Reunion
                    return RegionalStrings.LANGUAGE_FRENCH_REUNION;
                case 10252:	//French - Senegal
                    return RegionalStrings.LANGUAGE_FRENCH_SENEGAL;
                case 4108: //French - Switzerland
                    return RegionalStrings.LANGUAGE_FRENCH_SWITZERLAND;
                case 7180: //French - West Indies
                    return RegionalStrings.LANGUAGE_FRENCH_WEST_INDIES;
                case 1122: //Frisian - Netherlands
                    return RegionalStrings.LANGUAGE_FRISIAN;
                case 1127: //Fulfulde - Nigeria
                    return RegionalStrings.LANGUAGE_FULFULDE;
                case 1071: //F.Y.R.O. Macedonia
                    return RegionalStrings.LANGUAGE_MACEDONIAN;
                case 1110: //Galician
                    return RegionalStrings.LANGUAGE_GALICIAN;
                case 1079: //Georgian
                    return RegionalStrings.LANGUAGE_GEORGIAN;
                // German uses primary 0x07: Germany 1031 = 0x0407, Switzerland 2055 = 0x0807,
                // Austria 3079 = 0x0C07, Luxembourg 4103 = 0x1007 and Liechtenstein 5127 = 0x1407.
                // These cases are not in numeric order, and the switch does not need them to be.
                case 1031: //German - Germany
                    return RegionalStrings.LANGUAGE_GERMAN_GERMANY;
                case 3079: //German - Austria
                    return RegionalStrings.LANGUAGE_GERMAN_AUSTRIA;
                case 5127: //German - Liechtenstein
                    return RegionalStrings.LANGUAGE_GERMAN_LIECHTENSTEIN;
                case 4103: //German - Luxembourg
                    return RegionalStrings.LANGUAGE_GERMAN_LUXEMBOURG;
                case 2055: //German - Switzerland
                    return RegionalStrings.LANGUAGE_GERMAN_SWITZERLAND;
                case 1032: //Greek
                    return RegionalStrings.LANGUAGE_GREEK;
                case 1135: //Greenlandic
                    return RegionalStrings.LANGUAGE_GREENLANDIC;
                case 1140: //Guarani - Paraguay
                    return RegionalStrings.LANGUAGE_GUARANI;
                case 1095: //Gujarati
                    return RegionalStrings.LANGUAGE_GUJARATI;
                case 1128: //Hausa - Nigeria
                    return RegionalStrings.LANGUAGE_HAUSA;
                case 1141: //Hawaiian - United States
                    return RegionalStrings.LANGUAGE_HAWAIIAN;
                case 1037: //Hebrew
                    return RegionalStrings.LANGUAGE_HEBREW;
                case 1081: //Hindi
                    return RegionalStrings.LANGUAGE_HINDI;
                case 1038: //Hungarian
                    return RegionalStrings.LANGUAGE_HUNGARIAN;
                case 1129: //Ibibio - Nigeria
                    return RegionalStrings.LANGUAGE_IBIBIO;
                case 1136: //Igbo - Nigeria
                    return RegionalStrings.LANGUAGE_IGBO;
                case 1057: //Indonesian
                    return RegionalStrings.LANGUAGE_INDONESIAN;
                case 1117: //Inuktitut
                    return RegionalStrings.LANGUAGE_INUKTITUT;
                case 2108: //Irish - Ireland
                    return RegionalStrings.LANGUAGE_IRISH;
                // Italy 1040 = 0x0410 and Switzerland 2064 = 0x0810 share primary 0x10.
                case 1040: //Italian - Italy
                    return RegionalStrings.LANGUAGE_ITALIAN_ITALY;
                case 2064: //Italian - Switzerland
                    return RegionalStrings.LANGUAGE_ITALIAN_SWITZERLAND;
                case 1041: //Japanese
                    return RegionalStrings.LANGUAGE_JAPANESE;
                case 1158: //Kiche - Guatemala
                    return RegionalStrings.LANGUAGE_KICHE;
                case 1099: //Kannada
                    return RegionalStrings.LANGUAGE_KANNADA;
                case 1137: //Kanuri - Nigeria
                    return RegionalStrings.LANGUAGE_KANURI;
                // India 2144 = 0x0860 and Pakistan 1120 = 0x0460 share primary 0x60.
                case 2144: //Kashmiri - India
                    return RegionalStrings.LANGUAGE_KASHMIRI;
                case 1120: //Kashmiri - Pakistan
                    return RegionalStrings.LANGUAGE_KASHMIRI_ARABIC;
                case 1087: //Kazakh
                    return RegionalStrings.LANGUAGE_KAZAKH;
                case 1107: //Khmer
                    return RegionalStrings.LANGUAGE_KHMER;
                case 1159: //Kinyarwanda - Rwanda
                    return RegionalStrings.LANGUAGE_KINYARWANDA;
                case 1111: //Konkani
                    return RegionalStrings.LANGUAGE_KONKANI;
                case 1042: //Korean
                    return RegionalStrings.LANGUAGE_KOREAN;
                case 1088: //Kyrgyz
                    return RegionalStrings.LANGUAGE_KYRGYZ;
                case 1108: //Lao
                    return RegionalStrings.LANGUAGE_LAO;
                case 1062: //Latvian
                    return RegionalStrings.LANGUAGE_LATVIAN;
                case 1063: //Lithuanian
                    return RegionalStrings.LANGUAGE_LITHUANIAN;
                case 1134: //Luxembourgish
                    return RegionalStrings.LANGUAGE_LUXEMBOURGISH;
                // Malaysia 1086 = 0x043E and Brunei 2110 = 0x083E share primary 0x3E.
                case 1086: //Malay - Malaysia
                    return RegionalStrings.LANGUAGE_MALAY_MALAYSIA;
                case 2110: //Malay - Brunei Darussalam
                    return RegionalStrings.LANGUAGE_MALAY_BRUNEI;
                case 1100:	//Malayalam
                    return RegionalStrings.LANGUAGE_MALAYALAM;
                case 1082:	//Maltese
                    return RegionalStrings.LANGUAGE_MALTESE;
                case 1112: //Manipuri
                    return RegionalStrings.LANGUAGE_MANIPURI;
                case 1153: //Maori - New Zealand
                    return RegionalStrings.LANGUAGE_MAORI;
                case 1146: //Mapudungun - Chile
                    return RegionalStrings.LANGUAGE_MAPUDUNGUN;
                case 1102: //Marathi
                    return RegionalStrings.LANGUAGE_MARATHI;
                case 1148: //Mohawk - Mohawk
                    return RegionalStrings.LANGUAGE_MOHAWK;
                // 1104 = 0x0450 and 2128 = 0x0850 share primary 0x50 and differ only in
                // sublanguage, 1 versus 2.
                case 1104: //Mongolian - Cyrillic
                    return RegionalStrings.LANGUAGE_MONGOLIAN_CYRILLIC;
                case 2128: //Mongolian - Mongolia
                    return RegionalStrings.LANGUAGE_MONGOLIAN_MONGOLIAN;
                case 1121: //Nepali
                    return RegionalStrings.LANGUAGE_NEPALI;
                case 2145: //Nepali - India
                    return RegionalStrings.LANGUAGE_NEPALI_INDIA;
                // Bokmal 1044 = 0x0414 and Nynorsk 2068 = 0x0814 share primary 0x14.
                case 1044: //Norwegian - Bokml
                    return RegionalStrings.LANGUAGE_NORWEGIAN_BOKMAL;
                case 2068: //Norwegian - Nynorsk
                    return RegionalStrings.LANGUAGE_NORWEGIAN_NYNORSK;
                case 1154: //Occitan
                    return RegionalStrings.LANGUAGE_OCCITAN;
                case 1096: //Oriya
                    return RegionalStrings.LANGUAGE_ORIYA;
                case 1138: //Oromo
                    return RegionalStrings.LANGUAGE_OROMO;
                case 1145: //Papiamentu - Neth Antilles
                    return RegionalStrings.LANGUAGE_PAPIAMENTU;
                case 1123: //Pashto
                    return RegionalStrings.LANGUAGE_PASHTO;
                case 1045: //Polish
                    return RegionalStrings.LANGUAGE_POLISH;
                // Brazil 1046 = 0x0416 is sublanguage 1 of primary 0x16, and Portugal 2070 =
                // 0x0816 is sublanguage 2.
                case 1046: //Portuguese - Brazil
                    return RegionalStrings.LANGUAGE_PORTUGUESE_BRAZIL;
                case 2070: //Portuguese - Portugal
                    return RegionalStrings.LANGUAGE_PORTUGUESE_PORTUGAL;
                case 1094: //Punjabi
                    return RegionalStrings.LANGUAGE_PUNJABI;
                case 2118: //Punjabi - Pakistan
                    return RegionalStrings.LANGUAGE_PUNJABI_PAKISTAN;
                // The three Quecha cases share primary 0x6B (107): Bolivia 1131 = 1024 + 107,
                // Ecuador 2155 = 2048 + 107 and Peru 3179 = 3072 + 107.
                case 1131: //Quecha - Bolivia
                    return RegionalStrings.LANGUAGE_QUECHA_BOLIVIA;
                case 2155: //Quecha - Ecuador
                    return RegionalStrings.LANGUAGE_QUECHA_ECUADOR;
                case 3179: //Quecha - Peru
                    return RegionalStrings.LANGUAGE_QUECHA_PERU;
                case 1047: //Rhaeto-Romanic
                    return RegionalStrings.LANGUAGE_RHAETO;
                // Romanian 1048 = 0x0418 and 2072 = 0x0818 are followed by Russian 1049 = 0x0419
                // and 2073 = 0x0819. Their primaries, 0x18 and 0x19, sit next to each other, and
                // each has sublanguages 1 and 2.
                case 1048: //Romanian
                    return RegionalStrings.LANGUAGE_ROMANIAN;
                case 2072: //Romanian - Moldava
                    return RegionalStrings.LANGUAGE_ROMANIAN_MOLDAVA;
                case 1049: //Russian
                    return RegionalStrings.LANGUAGE_RUSSIAN;
                case 2073: //Russian - Moldava
                    return RegionalStrings.LANGUAGE_RUSSIAN_MOLDAVA;
                case 1083: //Sami
                    return RegionalStrings.LANGUAGE_SAMI;
                case 1103: //Sanskrit
                    return RegionalStrings.LANGUAGE_SANSKRIT;
                // 1084 = 0x043C has the same primary, 0x3C, as the Irish case 2108 = 0x083C, and
                // differs from it only in sublanguage.
                case 1084: //Scottish Gaelic
                    return RegionalStrings.LANGUAGE_SCOTTISH;
                case 1132: //Sepedi
                    return RegionalStrings.LANGUAGE_SEPEDI;
                case 3098: //Serbian - Cyrillic
                    return RegionalStrings.LANGUAGE_SERBIAN_CYRILLIC;
                case 2074: //Serbian - Latin
                    return RegionalStrings.LANGUAGE_SERBIAN_LATIN;
                // India 1113 = 0x0459 and Pakistan 2137 = 0x0859 share primary 0x59.
                case 1113: //Sindhi - India
                    return RegionalStrings.LANGUAGE_SINDHI_INDIA;
                case 2137: //Sindhi - Pakistan
                    return RegionalStrings.LANGUAGE_SINDHI_PAKISTAN;
                case 1115: //Sinhalese - Sri Lanka
                    return RegionalStrings.LANGUAGE_SINHALESE;
                case 1051: //Slovak
                    return RegionalStrings.LANGUAGE_SLOVAK;
                case 1060: //Slovenian
                    return RegionalStrings.LANGUAGE_SLOVENIAN;
                case 1143: //Somali
                    return RegionalStrings.LANGUAGE_SOMALI;
                case 1070: //Sorbian
                    return RegionalStrings.LANGUAGE_SORBIAN;
                // Spanish uses primary 0x0A. Traditional 1034 = 0x040A is sublanguage 1 and Modern
                // 3082 = 0x0C0A is sublanguage 3; both name Spain, but they return different
                // RegionalStrings members.
                case 3082: //Spanish - Spain (Modern)
                    return RegionalStrings.LANGUAGE_SPANISH_MODERN;
                case 1034: //Spanish - Spain (Traditional)
                    return RegionalStrings.LANGUAGE_SPANISH_SPAIN;
                // 11274 = 11 × 1024 + 10 = 0x2C0A. The Spanish cases cover every sublanguage from
                // 1 to 22, so each label equals 1024 × n + 10 for n from 1 to 22.
                case 11274: //Spanish - Argentina
                    return RegionalStrings.LANGUAGE_SPANISH_ARGENTINA;
                case 16394: //Spanish - Bolivia
                    return RegionalStrings.LANGUAGE_SPANISH_BOLIVIA;
                case 13322: //Spanish - Chile
                    return RegionalStrings.LANGUAGE_SPANISH_CHILE;
                case 9226: //Spanish - Colombia
                    return RegionalStrings.LANGUAGE_SPANISH_COLOMBIA;
                case 5130: //Spanish - Costa Rica
                    return RegionalStrings.LANGUAGE_SPANISH_COSTA_RICA;
                case 7178: //Spanish - Dominican Republic
                    return RegionalStrings.LANGUAGE_SPANISH_DOMINICAN_REPUBLIC;
                case 12298: //Spanish - Ecuador
                    return RegionalStrings.LANGUAGE_SPANISH_ECUADOR;
                case 17418: //Spanish - El Salvador
                    return RegionalStrings.LANGUAGE_SPANISH_EL_SALVADOR;
                case 4106: //Spanish - Guatemala
                    return RegionalStrings.LANGUAGE_SPANISH_GUATEMALA;
                case 18442: //Spanish - Honduras
                    return RegionalStrings.LANGUAGE_SPANISH_HONDURAS;
                // 22538 = 22 × 1024 + 10 = 0x580A, the highest Spanish sublanguage here. The next
                // step, 23 × 1024 + 10 = 23562, would reach the default.
                case 22538:	//Spanish - Latin America
                    return RegionalStrings.LANGUAGE_SPANISH_LATIN_AMERICA;
                case 2058: //Spanish - Mexico
                    return RegionalStrings.LANGUAGE_SPANISH_MEXICO;
                case 19466: //Spanish - Nicaragua
                    return RegionalStrings.LANGUAGE_SPANISH_NICARAGUA;
                case 6154: //Spanish - Panama
                    return RegionalStrings.LANGUAGE_SPANISH_PANAMA;
                case 15370: //Spanish - Paraguay
                    return RegionalStrings.LANGUAGE_SPANISH_PARAGUAY;
                case 10250: //Spanish - Peru
                    return RegionalStrings.LANGUAGE_SPANISH_PERU;
                case 20490:	//Spanish - Puerto Rico
                    return RegionalStrings.LANGUAGE_SPANISH_PUERTO_RICO;
                case 21514:	//Spanish - United States
                    return RegionalStrings.LANGUAGE_SPANISH_UNITED_STATES;
                case 14346:	//Spanish - Uruguay
                    return RegionalStrings.LANGUAGE_SPANISH_URUGUAY;
                case 8202: //Spanish - Venezuela
                    return RegionalStrings.LANGUAGE_SPANISH_VENEZUELA;
                case 1072: //Sutu
                    return RegionalStrings.LANGUAGE_SUTU;
                case 1089: //Swahili
                    return RegionalStrings.LANGUAGE_SWAHILI;
                case 1053: //Swedish
                    return RegionalStrings.LANGUAGE_SWEDISH;
                // Sweden 1053 = 0x041D and Finland 2077 = 0x081D share primary 0x1D.
                case 2077: //Swedish - Findland
                    return RegionalStrings.LANGUAGE_SWEDISH_FINLAND;
                case 1114: //Syriac
                    return RegionalStrings.LANGUAGE_SYRIAC;
                case 1064: //Tajik
                    return RegionalStrings.LANGUAGE_TAJIK;
                // Arabic script 1119 = 0x045F and Latin 2143 = 0x085F share primary 0x5F.
                case 1119: //Tamazight - Arabic
                    return RegionalStrings.LANGUAGE_TAMAZIGHT_ARABIC;
                case 2143: //Tamazight - Latin
                    return RegionalStrings.LANGUAGE_TAMAZIGHT_LATIN;
                case 1097: //Tamil
                    return RegionalStrings.LANGUAGE_TAMIL;
                case 1092: //Tatar
                    return RegionalStrings.LANGUAGE_TATAR;
                case 1098: //Telugu
                    return RegionalStrings.LANGUAGE_TELUGU;
                case 1054: //Thai
                    return RegionalStrings.LANGUAGE_THAI;
                // Bhutan 2129 = 0x0851 and PRC 1105 = 0x0451 share primary 0x51.
                case 2129: //Tibetan - Bhutan
                    return RegionalStrings.LANGUAGE_TIBETAN_BHUTAN;
                case 1105: //Tibetan - PRC
                    return RegionalStrings.LANGUAGE_TIBETAN_CHINA;
                // Eritrea 2163 = 0x0873 and Ethiopia 1139 = 0x0473 share primary 0x73.
                case 2163: //Tigrigna - Eritrea
                    return RegionalStrings.LANGUAGE_TIGRINGNA_ERITREA;
                case 1139: //Tigrigna - Ethiopia
                    return RegionalStrings.LANGUAGE_TIGRINGNA_ETHIOPIA;
                case 1073: //Tsonga
                    return RegionalStrings.LANGUAGE_TSONGA;
                case 1074: //Tswana - South Africa
                    return RegionalStrings.LANGUAGE_TSWANA;
                case 1055: //Turkish
                    return RegionalStrings.LANGUAGE_TURKISH;
                case 1090: //Turkmen
                    return RegionalStrings.LANGUAGE_TURKMEN;
                case 1152: //Uighur - China
                    return RegionalStrings.LANGUAGE_UIGHUR_CHINA;
                case 1058: //Ukrainian
                    return RegionalStrings.LANGUAGE_UKRAINIAN;
                // 1056 = 0x0420 and India 2080 = 0x0820 share primary 0x20.
                case 1056: //Urdu
                    return RegionalStrings.LANGUAGE_URDU;
                case 2080: //Urdu - India
                    return RegionalStrings.LANGUAGE_URDU_INDIA;
                // Cyrillic 2115 = 0x0843 is sublanguage 2 and Latin 1091 = 0x0443 is sublanguage 1
                // of primary 0x43, the same split as the Azeri cases.
                case 2115: //Uzbek - Cyrillic
                    return RegionalStrings.LANGUAGE_UZBEK_CYRILLIC;
                case 1091: //Uzbek - Latin
                    return RegionalStrings.LANGUAGE_UZBEK_LATIN;
                case 1075: //Venda
                    return RegionalStrings.LANGUAGE_VENDA;
                case 1066: //Vietnamese
                    return RegionalStrings.LANGUAGE_VIETNAMESE;
                case 1106: //Welsh
                    return RegionalStrings.LANGUAGE_WELSH;
                case 1160: //Wolof - Senegal
                    return RegionalStrings.LANGUAGE_WOLOF;
                case 1076: //Xhosa
                    return RegionalStrings.LANGUAGE_XHOSA;
                case 1157: //Yakut
                    return RegionalStrings.LANGUAGE_YAKUT;
                case 1144: //Yi
                    return RegionalStrings.LANGUAGE_YI;
                case 1085: //Yiddish
                    return RegionalStrings.LANGUAGE_YIDDISH;
                case 1130: //Yoruba - Nigeria
                    return RegionalStrings.LANGUAGE_YORUBA;
                // 1077 = 0x0435 is the last explicit case. Every case returns directly, so none
                // falls through into the next.
                case 1077: //Zulu
                    return RegionalStrings.LANGUAGE_ZULU;
                // Callers get LANGUAGE_UNKNOWN for 0, for negative numbers and for every unlisted
                // LCID alike, so the returned string alone cannot show which of these was passed.
                default:
                    //unknown locale
                    return RegionalStrings.LANGUAGE_UNKNOWN;
            }
        }
    }
}
