/*
 * Supplies the country names the application shows and picks one from an integer locale code. Each
 * name is read from a RegionalStrings property. CountryList builds a fresh list of these names on
 * every read, and FillList replaces a ComboBox's items with that list. Translate maps a locale
 * number to one of the same RegionalStrings properties and falls back to the United States entry
 * when the number is not listed. Every country that Translate can return is also in CountryList,
 * so a translated value names an entry FillList can put in a combo box.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Models
{
    /// <summary>
    /// Stateless helper with no fields, so its members can be called in any order and from any form
    /// without setup. Because the class keeps nothing between calls, the list, the combo contents
    /// and the translation stay consistent only because they all read the same RegionalStrings
    /// properties.
    /// </summary>
    public static class CountryTranslator
    {
        /// <summary>
        /// Replaces everything in the given combo box with the full country list, in the order
        /// CountryList defines. A null comboBox fails with a NullReferenceException on the first
        /// line, before any items are touched. Calling it again on the same box gives the same item
        /// count, not a doubled list, because the items are cleared before they are added.
        /// </summary>
        public static void FillList(ComboBox comboBox)
        {
            // Clearing first is what keeps repeated calls from appending a second copy of every
            // country. It also removes whatever item was selected, so any selection the caller
            // wants must be set again after this method returns.
            comboBox.Items.Clear();
            // CountryList builds a new List on each read, and ToArray turns it into the array form
            // that Items.AddRange takes. The whole set is added in one call rather than one Add
            // per country.
            comboBox.Items.AddRange(CountryList.ToArray());
        }

        /// <summary>
        /// Country names in a fixed order that follows the RegionalStrings property names
        /// alphabetically, with COUNTRY_THE_BAHAMAS sorted under T. That order is the order
        /// FillList puts them in a combo box. Each entry appears once.
        /// </summary>
        public static List<string> CountryList
        {
            // No backing field: every read runs this getter again and returns a separate List. A
            // caller that adds, removes or reorders entries changes only its own copy, and the
            // next read starts from the full set. Each read also reads every RegionalStrings
            // property again.
            get
            {
                // To add a country, add its RegionalStrings property here in its alphabetical
                // place. Translate can only return names that are in this list. So any new
                // code-to-country case added in Translate should point to a property listed here,
                // or the translated name will have no matching combo item.
                return new List<string>
                       {
                           RegionalStrings.COUNTRY_AFGHANISTAN,
                           RegionalStrings.COUNTRY_ALBANIA,
                           RegionalStrings.COUNTRY_ALGERIA,
                           RegionalStrings.COUNTRY_ANDORRA,
                           RegionalStrings.COUNTRY_ANGOLA,
                           RegionalStrings.COUNTRY_ARGINTINA,
                           RegionalStrings.COUNTRY_ARMENIA,
                           RegionalStrings.COUNTRY_ARUBA,
                           RegionalStrings.COUNTRY_AUSTRALIA,
                           RegionalStrings.COUNTRY_AUSTRIA,
                           RegionalStrings.COUNTRY_AZERBAIJAN,
                           RegionalStrings.COUNTRY_BAHRAIN,
                           RegionalStrings.COUNTRY_BANGLADESH,
                           RegionalStrings.COUNTRY_BARBADOS,
                           RegionalStrings.COUNTRY_BELARUS,
                           RegionalStrings.COUNTRY_BELGIUM,
                           RegionalStrings.COUNTRY_BELIZE,
                           RegionalStrings.COUNTRY_BENIN,
                           RegionalStrings.COUNTRY_BERMUDA,
                           RegionalStrings.COUNTRY_BHUTAN,
                           RegionalStrings.COUNTRY_BOLIVIA,
                           RegionalStrings.COUNTRY_BOTSWANA,
                           RegionalStrings.COUNTRY_BRAZIL,
                           RegionalStrings.COUNTRY_BRUNEI,
                           RegionalStrings.COUNTRY_BULGARIA,
                           RegionalStrings.COUNTRY_BURKINA_FASO,
                           RegionalStrings.COUNTRY_BURUNDI,
                           RegionalStrings.COUNTRY_CAMBODIA,
                           RegionalStrings.COUNTRY_CAMEROON,
                           RegionalStrings.COUNTRY_CANADA,
                           RegionalStrings.COUNTRY_CAPE_VERDE,
                           RegionalStrings.COUNTRY_CAYMAN_ISLANDS,
                           RegionalStrings.COUNTRY_CENTRAL_AFRICAN_REPUBLIC,
                           RegionalStrings.COUNTRY_CHAD,
                           RegionalStrings.COUNTRY_CHILE,
                           RegionalStrings.COUNTRY_CHINA,
                           RegionalStrings.COUNTRY_CHRISTMAS_ISLAND,
                           RegionalStrings.COUNTRY_COLOMBIA,
                           RegionalStrings.COUNTRY_COMOROS,
                           RegionalStrings.COUNTRY_COOK_ISLANDS,
                           RegionalStrings.COUNTRY_COSTA_RICA,
                           RegionalStrings.COUNTRY_CROATIA,
                           RegionalStrings.COUNTRY_CUBA,
                           RegionalStrings.COUNTRY_CYPRUS,
                           RegionalStrings.COUNTRY_CZECH_REPUBLIC,
                           RegionalStrings.COUNTRY_DENMARK,
                           RegionalStrings.COUNTRY_DJIBOUTI,
                           RegionalStrings.COUNTRY_DOMINICAN_REPUBLIC,
                           RegionalStrings.COUNTRY_ECUADOR,
                           RegionalStrings.COUNTRY_EGYPT,
                           RegionalStrings.COUNTRY_EL_SALVADOR,
                           RegionalStrings.COUNTRY_EQUATORIAL_GUINEA,
                           RegionalStrings.COUNTRY_ERITREA,
                           RegionalStrings.COUNTRY_ESTONIA,
                           RegionalStrings.COUNTRY_ETHIOPIA,
                           RegionalStrings.COUNTRY_FALKLAND_ISLANDS,
                           RegionalStrings.COUNTRY_FAROE_ISLANDS,
                           RegionalStrings.COUNTRY_FIJI,
                           RegionalStrings.COUNTRY_FINLAND,
                           RegionalStrings.COUNTRY_FRANCE,
                           RegionalStrings.COUNTRY_GABON,
                           RegionalStrings.COUNTRY_GAMBIA,
                           RegionalStrings.COUNTRY_GEORGIA,
                           RegionalStrings.COUNTRY_GERMANY,
                           RegionalStrings.COUNTRY_GHANA,
                           RegionalStrings.COUNTRY_GIBRALTAR,
                           RegionalStrings.COUNTRY_GREECE,
                           RegionalStrings.COUNTRY_GREENLAND,
                           RegionalStrings.COUNTRY_GRENADA,
                           RegionalStrings.COUNTRY_GUAM,
                           RegionalStrings.COUNTRY_GUATEMALA,
                           RegionalStrings.COUNTRY_GUERNSEY,
                           RegionalStrings.COUNTRY_GUINEA,
                           RegionalStrings.COUNTRY_GUINEA_BISSAU,
                           RegionalStrings.COUNTRY_GUYANA,
                           RegionalStrings.COUNTRY_HAITI,
                           RegionalStrings.COUNTRY_HONDURAS,
                           RegionalStrings.COUNTRY_HONG_KONG,
                           RegionalStrings.COUNTRY_HUNGARY,
                           RegionalStrings.COUNTRY_ICELAND,
                           RegionalStrings.COUNTRY_INDIA,
                           RegionalStrings.COUNTRY_INDONESIA,
                           RegionalStrings.COUNTRY_IRELAND,
                           RegionalStrings.COUNTRY_ISLE_OF_MAN,
                           RegionalStrings.COUNTRY_ISRAEL,
                           RegionalStrings.COUNTRY_ITALY,
                           RegionalStrings.COUNTRY_JAMAICA,
                           RegionalStrings.COUNTRY_JAPAN,
                           RegionalStrings.COUNTRY_JORDAN,
                           RegionalStrings.COUNTRY_KAZAKHSTAN,
                           RegionalStrings.COUNTRY_KENYA,
                           RegionalStrings.COUNTRY_KIRIBATI,
                           RegionalStrings.COUNTRY_KUWAIT,
                           RegionalStrings.COUNTRY_LAOS,
                           RegionalStrings.COUNTRY_LATVIA,
                           RegionalStrings.COUNTRY_LEBANON,
                           RegionalStrings.COUNTRY_LESOTHO,
                           RegionalStrings.COUNTRY_LIBERIA,
                           RegionalStrings.COUNTRY_LIBYA,
                           RegionalStrings.COUNTRY_LIECHTENSTEIN,
                           RegionalStrings.COUNTRY_LITHUANIA,
                           RegionalStrings.COUNTRY_LUXEMBOURG,
                           RegionalStrings.COUNTRY_MACAO,
                           RegionalStrings.COUNTRY_MACEDONIA,
                           RegionalStrings.COUNTRY_MADAGASCAR,
                           RegionalStrings.COUNTRY_MALAWI,
                           RegionalStrings.COUNTRY_MALAYSIA,
                           RegionalStrings.COUNTRY_MALDIVES,
                           RegionalStrings.COUNTRY_MALI,
                           RegionalStrings.COUNTRY_MALTA,
                           RegionalStrings.COUNTRY_MAURITANIA,
                           RegionalStrings.COUNTRY_MAURITIUS,
                           RegionalStrings.COUNTRY_MAYOTTE,
                           RegionalStrings.COUNTRY_MEXICO,
                           RegionalStrings.COUNTRY_MOLDOVA,
                           RegionalStrings.COUNTRY_MONACO,
                           RegionalStrings.COUNTRY_MONGOLIA,
                           RegionalStrings.COUNTRY_MONTENEGRO,
                           RegionalStrings.COUNTRY_MONTSERRAT,
                           RegionalStrings.COUNTRY_MOROCCO,
                           RegionalStrings.COUNTRY_MOZAMBIQUE,
                           RegionalStrings.COUNTRY_MYANMAR,
                           RegionalStrings.COUNTRY_NAGORNO_KARABAKH,
                           RegionalStrings.COUNTRY_NAMIBIA,
                           RegionalStrings.COUNTRY_NAURU,
                           RegionalStrings.COUNTRY_NEPAL,
                           RegionalStrings.COUNTRY_NETHERLANDS,
                           RegionalStrings.COUNTRY_NEW_CALEDONIA,
                           RegionalStrings.COUNTRY_NEW_ZEALAND,
                           RegionalStrings.COUNTRY_NICARAGUA,
                           RegionalStrings.COUNTRY_NIGER,
                           RegionalStrings.COUNTRY_NIGERIA,
                           RegionalStrings.COUNTRY_NORWAY,
                           RegionalStrings.COUNTRY_OMAN,
                           RegionalStrings.COUNTRY_PAKISTAN,
                           RegionalStrings.COUNTRY_PANAMA,
                           RegionalStrings.COUNTRY_PAPUA_NEW_GUINEA,
                           RegionalStrings.COUNTRY_PARAGUAY,
                           RegionalStrings.COUNTRY_PERU,
                           RegionalStrings.COUNTRY_PHILIPPINES,
                           RegionalStrings.COUNTRY_POLAND,
                           RegionalStrings.COUNTRY_PORTUGAL,
                           RegionalStrings.COUNTRY_QATAR,
                           RegionalStrings.COUNTRY_REPUBLIC_OF_ABKHAZIA,
                           RegionalStrings.COUNTRY_ROMANIA,
                           RegionalStrings.COUNTRY_RUSSIA,
                           RegionalStrings.COUNTRY_RWANDA,
                           RegionalStrings.COUNTRY_SAINT_HELENA,
                           RegionalStrings.COUNTRY_SAINT_KITTS_AND_NEVIS,
                           RegionalStrings.COUNTRY_SAINT_LUCIA,
                           RegionalStrings.COUNTRY_SAMOA,
                           RegionalStrings.COUNTRY_SAN_MARINO,
                           RegionalStrings.COUNTRY_SAUDI_ARABIA,
                           RegionalStrings.COUNTRY_SENEGAL,
                           RegionalStrings.COUNTRY_SERBIA,
                           RegionalStrings.COUNTRY_SEYCHELLES,
                           RegionalStrings.COUNTRY_SIERRA_LEONE,
                           RegionalStrings.COUNTRY_SINGAPORE,
                           RegionalStrings.COUNTRY_SLOVAKIA,
                           RegionalStrings.COUNTRY_SLOVENIA,
                           RegionalStrings.COUNTRY_SOLOMON_ISLANDS,
                           RegionalStrings.COUNTRY_SOMALIA,
                           RegionalStrings.COUNTRY_SOMALILAND,
                           RegionalStrings.COUNTRY_SPAIN,
                           RegionalStrings.COUNTRY_SRI_LANKA,
                           RegionalStrings.COUNTRY_SUDAN,
                           RegionalStrings.COUNTRY_SURINAME,
                           RegionalStrings.COUNTRY_SWAZILAND,
                           RegionalStrings.COUNTRY_SWEDEN,
                           RegionalStrings.COUNTRY_SWITZERLAND,
                           RegionalStrings.COUNTRY_SYRIA,
                           RegionalStrings.COUNTRY_TAJIKISTAN,
                           RegionalStrings.COUNTRY_TANZANIA,
                           RegionalStrings.COUNTRY_THAILAND,
                           RegionalStrings.COUNTRY_THE_BAHAMAS,
                           RegionalStrings.COUNTRY_TIMOR_LESTE,
                           RegionalStrings.COUNTRY_TOGO,
                           RegionalStrings.COUNTRY_TOKELAU,
                           RegionalStrings.COUNTRY_TONGA,
                           RegionalStrings.COUNTRY_TRINIDAD_AND_TOBAGO,
                           RegionalStrings.COUNTRY_TUNISIA,
                           RegionalStrings.COUNTRY_TURKEY,
                           RegionalStrings.COUNTRY_TURKMENISTAN,
                           RegionalStrings.COUNTRY_TUVALU,
                           RegionalStrings.COUNTRY_UGANDA,
                           RegionalStrings.COUNTRY_UKRAINE,
                           RegionalStrings.COUNTRY_UNITED_ARAB_EMIRATES,
                           RegionalStrings.COUNTRY_UNITED_KINGDOM,
                           RegionalStrings.COUNTRY_UNITED_STATES,
                           RegionalStrings.COUNTRY_URUGUAY,
                           RegionalStrings.COUNTRY_UZBEKISTAN,
                           RegionalStrings.COUNTRY_VANUATU,
                           RegionalStrings.COUNTRY_VENEZUELA,
                           RegionalStrings.COUNTRY_VIETNAM,
                           RegionalStrings.COUNTRY_VIRGIN_ISLANDS_BRITISH,
                           RegionalStrings.COUNTRY_YEMEN,
                           RegionalStrings.COUNTRY_ZAMBIA,
                           RegionalStrings.COUNTRY_ZIMBABWE
                       };
            }
        }

        /// <summary>
        /// Turns an integer locale code into a country name by looking it up in a fixed table. The
        /// case values differ from one another, and several codes can lead to the same country. Any
        /// code not in the table, including 0 or a negative number, falls through to the United
        /// States name, so the method never returns a value outside CountryList. For example,
        /// Translate(1040) returns COUNTRY_ITALY, and Translate(0) returns COUNTRY_UNITED_STATES
        /// through the default branch.
        /// </summary>
        public static string Translate(int Locale)
        {
            // Each label is a constant and each value appears only once, so the order of the cases
            // does not change the result. They only group related codes. A new code must not
            // repeat an existing label, because C# rejects duplicate case labels.
            switch (Locale)
            {
                // Each case returns at once, so no case falls through to the next and exactly one
                // name comes back per call.
                case 1052: return RegionalStrings.COUNTRY_ALBANIA;
                case 5121: return RegionalStrings.COUNTRY_ALGERIA;
                case 15361: return RegionalStrings.COUNTRY_BAHRAIN;
                case 3073: return RegionalStrings.COUNTRY_EGYPT;
                case 11265: return RegionalStrings.COUNTRY_JORDAN;
                case 13313: return RegionalStrings.COUNTRY_KUWAIT;
                case 12289: return RegionalStrings.COUNTRY_LEBANON;
                case 4097: return RegionalStrings.COUNTRY_LIBYA;
                case 6145: return RegionalStrings.COUNTRY_MOROCCO;
                case 8193: return RegionalStrings.COUNTRY_OMAN;
                case 16385: return RegionalStrings.COUNTRY_QATAR;
                case 1025: return RegionalStrings.COUNTRY_SAUDI_ARABIA;
                case 10241: return RegionalStrings.COUNTRY_SYRIA;
                case 7169: return RegionalStrings.COUNTRY_TUNISIA;
                case 14337: return RegionalStrings.COUNTRY_UNITED_ARAB_EMIRATES;
                case 9217: return RegionalStrings.COUNTRY_YEMEN;
                // The same pattern continues: one code per line, returning the RegionalStrings
                // property of the matching country.
                case 1067: return RegionalStrings.COUNTRY_ARMENIA;
                case 2092: return RegionalStrings.COUNTRY_AZERBAIJAN;
                // COUNTRY_SPAIN is reached from five codes: 1069, 1027, 1110, 1034 and 3082. A
                // caller therefore cannot work out the original code from the returned name.
                case 1069: return RegionalStrings.COUNTRY_SPAIN;
                case 1059: return RegionalStrings.COUNTRY_BELARUS;
                case 1026: return RegionalStrings.COUNTRY_BULGARIA;
                case 1027: return RegionalStrings.COUNTRY_SPAIN;
                // Hong Kong, Macao, China and Singapore each have their own code and their own
                // entry here. They are separate CountryList items, not one combined entry.
                case 3076: return RegionalStrings.COUNTRY_HONG_KONG;
                case 5124: return RegionalStrings.COUNTRY_MACAO;
                case 2052: return RegionalStrings.COUNTRY_CHINA;
                case 4100: return RegionalStrings.COUNTRY_SINGAPORE;
                case 1050: return RegionalStrings.COUNTRY_CROATIA;
                case 1029: return RegionalStrings.COUNTRY_CZECH_REPUBLIC;
                case 1030: return RegionalStrings.COUNTRY_DENMARK;
                case 1125: return RegionalStrings.COUNTRY_MALDIVES;
                // Belgium is returned for both 2067 and 2060. Several other countries below are
                // also reached from two or more codes.
                case 2067: return RegionalStrings.COUNTRY_BELGIUM;
                case 1043: return RegionalStrings.COUNTRY_NETHERLANDS;
                case 3081: return RegionalStrings.COUNTRY_AUSTRALIA;
                case 10249: return RegionalStrings.COUNTRY_BELIZE;
                // Canada is returned for both 4105 and 3084.
                case 4105: return RegionalStrings.COUNTRY_CANADA;
                case 6153: return RegionalStrings.COUNTRY_IRELAND;
                case 8201: return RegionalStrings.COUNTRY_JAMAICA;
                case 5129: return RegionalStrings.COUNTRY_NEW_ZEALAND;
                case 13321: return RegionalStrings.COUNTRY_PHILIPPINES;
                case 11273: return RegionalStrings.COUNTRY_TRINIDAD_AND_TOBAGO;
                case 2057: return RegionalStrings.COUNTRY_UNITED_KINGDOM;
                // 1033 is one of two explicit codes for the United States; the other is 20490. Any
                // unlisted code gives the same name through the default branch, so getting United
                // States back does not show that the input was recognised.
                case 1033: return RegionalStrings.COUNTRY_UNITED_STATES;
                case 12297: return RegionalStrings.COUNTRY_ZIMBABWE;
                case 1061: return RegionalStrings.COUNTRY_ESTONIA;
                case 1080: return RegionalStrings.COUNTRY_FAROE_ISLANDS;
                case 1035: return RegionalStrings.COUNTRY_FINLAND;
                // The second code for Belgium, after 2067.
                case 2060: return RegionalStrings.COUNTRY_BELGIUM;
                // The second code for Canada, after 4105.
                case 3084: return RegionalStrings.COUNTRY_CANADA;
                case 1036: return RegionalStrings.COUNTRY_FRANCE;
                // Luxembourg is returned for 5132 and again for 4103 further down.
                case 5132: return RegionalStrings.COUNTRY_LUXEMBOURG;
                case 6156: return RegionalStrings.COUNTRY_MONACO;
                // Switzerland is returned for 4108, 2055 and 2064.
                case 4108: return RegionalStrings.COUNTRY_SWITZERLAND;
                case 1071: return RegionalStrings.COUNTRY_MACEDONIA;
                case 1110: return RegionalStrings.COUNTRY_SPAIN;
                case 1079: return RegionalStrings.COUNTRY_GEORGIA;
                case 3079: return RegionalStrings.COUNTRY_AUSTRIA;
                case 1031: return RegionalStrings.COUNTRY_GERMANY;
                case 5127: return RegionalStrings.COUNTRY_LIECHTENSTEIN;
                case 4103: return RegionalStrings.COUNTRY_LUXEMBOURG;
                case 2055: return RegionalStrings.COUNTRY_SWITZERLAND;
                case 1032: return RegionalStrings.COUNTRY_GREECE;
                // COUNTRY_INDIA is returned for nine separate codes: 1095, 1081, 1099, 1111, 1102,
                // 1094, 1103, 1097 and 1098. It is the country with the most codes in this table.
                case 1095: return RegionalStrings.COUNTRY_INDIA;
                case 1037: return RegionalStrings.COUNTRY_ISRAEL;
                case 1081: return RegionalStrings.COUNTRY_INDIA;
                case 1038: return RegionalStrings.COUNTRY_HUNGARY;
                case 1039: return RegionalStrings.COUNTRY_ICELAND;
                case 1057: return RegionalStrings.COUNTRY_INDONESIA;
                case 1040: return RegionalStrings.COUNTRY_ITALY;
                case 2064: return RegionalStrings.COUNTRY_SWITZERLAND;
                case 1041: return RegionalStrings.COUNTRY_JAPAN;
                case 1099: return RegionalStrings.COUNTRY_INDIA;
                case 1087: return RegionalStrings.COUNTRY_KAZAKHSTAN;
                case 1111: return RegionalStrings.COUNTRY_INDIA;
                case 1062: return RegionalStrings.COUNTRY_LATVIA;
                case 1063: return RegionalStrings.COUNTRY_LITHUANIA;
                case 2110: return RegionalStrings.COUNTRY_BRUNEI;
                case 1086: return RegionalStrings.COUNTRY_MALAYSIA;
                case 1102: return RegionalStrings.COUNTRY_INDIA;
                case 1104: return RegionalStrings.COUNTRY_MONGOLIA;
                // Norway is returned for 1044 and for 2068 on the next line.
                case 1044: return RegionalStrings.COUNTRY_NORWAY;
                case 2068: return RegionalStrings.COUNTRY_NORWAY;
                case 1045: return RegionalStrings.COUNTRY_POLAND;
                case 1046: return RegionalStrings.COUNTRY_BRAZIL;
                case 2070: return RegionalStrings.COUNTRY_PORTUGAL;
                case 1094: return RegionalStrings.COUNTRY_INDIA;
                case 1048: return RegionalStrings.COUNTRY_ROMANIA;
                case 1049: return RegionalStrings.COUNTRY_RUSSIA;
                case 1103: return RegionalStrings.COUNTRY_INDIA;
                // Serbia is returned for 3098 and for 2074 on the next line.
                case 3098: return RegionalStrings.COUNTRY_SERBIA;
                case 2074: return RegionalStrings.COUNTRY_SERBIA;
                case 1051: return RegionalStrings.COUNTRY_SLOVAKIA;
                case 1060: return RegionalStrings.COUNTRY_SLOVENIA;
                // The code 11274 returns the COUNTRY_ARGINTINA property, which is the same
                // property CountryList uses, so the result matches that list entry.
                case 11274: return RegionalStrings.COUNTRY_ARGINTINA;
                case 16394: return RegionalStrings.COUNTRY_BOLIVIA;
                case 13322: return RegionalStrings.COUNTRY_CHILE;
                case 9226: return RegionalStrings.COUNTRY_COLOMBIA;
                case 5130: return RegionalStrings.COUNTRY_COSTA_RICA;
                case 7178: return RegionalStrings.COUNTRY_DOMINICAN_REPUBLIC;
                case 12298: return RegionalStrings.COUNTRY_ECUADOR;
                case 17418: return RegionalStrings.COUNTRY_EL_SALVADOR;
                case 4106: return RegionalStrings.COUNTRY_GUATEMALA;
                case 18442: return RegionalStrings.COUNTRY_HONDURAS;
                case 2058: return RegionalStrings.COUNTRY_MEXICO;
                case 19466: return RegionalStrings.COUNTRY_NICARAGUA;
                case 6154: return RegionalStrings.COUNTRY_PANAMA;
                case 15370: return RegionalStrings.COUNTRY_PARAGUAY;
                case 10250: return RegionalStrings.COUNTRY_PERU;
                // A second explicit code for the United States, besides 1033.
                case 20490: return RegionalStrings.COUNTRY_UNITED_STATES;
                case 1034: return RegionalStrings.COUNTRY_SPAIN;
                case 14346: return RegionalStrings.COUNTRY_URUGUAY;
                case 8202: return RegionalStrings.COUNTRY_VENEZUELA;
                case 3082: return RegionalStrings.COUNTRY_SPAIN;
                case 1089: return RegionalStrings.COUNTRY_KENYA;
                // Finland is returned for 2077 here and for 1035 above.
                case 2077: return RegionalStrings.COUNTRY_FINLAND;
                case 1053: return RegionalStrings.COUNTRY_SWEDEN;
                case 1097: return RegionalStrings.COUNTRY_INDIA;
                case 1098: return RegionalStrings.COUNTRY_INDIA;
                case 1054: return RegionalStrings.COUNTRY_THAILAND;
                case 1055: return RegionalStrings.COUNTRY_TURKEY;
                case 1058: return RegionalStrings.COUNTRY_UKRAINE;
                case 1056: return RegionalStrings.COUNTRY_PAKISTAN;
                // Uzbekistan is returned for 2115 and for 1091 on the next line.
                case 2115: return RegionalStrings.COUNTRY_UZBEKISTAN;
                case 1091: return RegionalStrings.COUNTRY_UZBEKISTAN;
                case 1066: return RegionalStrings.COUNTRY_VIETNAM;
                // The United Kingdom is returned for 1106 here and for 2057 above.
                case 1106: return RegionalStrings.COUNTRY_UNITED_KINGDOM;
                // The fallback for any code without a case. It returns a real country instead of
                // null or an empty value, so callers get a usable name without a null check. It
                // also means they cannot tell an unknown code apart from 1033 or 20490.
                default: return RegionalStrings.COUNTRY_UNITED_STATES;
            }
        }
    }
}
