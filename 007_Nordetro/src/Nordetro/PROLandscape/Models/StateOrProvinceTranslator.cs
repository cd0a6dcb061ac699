/*
 * Supplies the list of state, province or region names for a given country name and loads that
 * list into a Windows Forms combo box. GetStateList compares the country text against a fixed set
 * of country strings from RegionalStrings. On the first match it appends that country's region
 * strings, in a fixed order, to a fresh list; any other text yields an empty list. FillList is the
 * UI path: it empties the combo box and refills it from GetStateList, so the box shows one
 * country's list at a time. The class keeps no state, so calls may come in any order and may be
 * repeated.
 */
using Nordetro.PROLandscape.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Models
{
    /// <summary>
    /// Stateless: every result is rebuilt from the RegionalStrings values at call time, and nothing
    /// is cached between calls.
    /// </summary>
    public static class StateOrProvinceTranslator
    {
        /// <summary>
        /// Replaces the contents of comboBox with the regions for Country. If Country has no branch
        /// in GetStateList, the box ends up empty rather than keeping the previous country's
        /// entries. For example, switching from the Canada string to an unlisted country leaves
        /// zero items. A null comboBox throws a NullReferenceException on the first statement,
        /// before any list is built.
        /// </summary>
        public static void FillList(string Country, ComboBox comboBox)
        {
            // Clearing first keeps the box limited to one country. Without it, choosing a second
            // country would append its regions after the first country's entries (for example, 13
            // Canadian items followed by 59 United States items). Any earlier selection goes away
            // with the removed items.
            comboBox.Items.Clear();
            // AddRange takes an object array; the string array from ToArray is accepted through
            // array covariance, and each item shows as its string text. Items arrive in the
            // insertion order built by GetStateList, because nothing in this method sorts them.
            comboBox.Items.AddRange(GetStateList(Country).ToArray());
        }

        /// <summary>
        /// The branch is chosen by exact, case-sensitive ordinal equality between Country and the
        /// RegionalStrings country values. The caller must pass the same text RegionalStrings
        /// holds; a different spelling, extra spaces or other casing matches no branch and returns
        /// an empty list. Branches are tested top to bottom and at most one runs. Result sizes are
        /// 59 for the United States string, 13 for Canada, 110 for Italy, 32 for Mexico, 19 for
        /// Spain, 16 for Germany and 26 for Switzerland.
        /// </summary>
        public static List<string> GetStateList(string Country)
        {
            // A new list is made on every call, so a caller may add to, remove from or sort the
            // returned list without changing what later calls return.
            List<string> stateList = new List<string>();
            // This branch is tested first, so if two RegionalStrings country values ever held the
            // same text, this earlier branch would be the one that runs.
            if (Country == RegionalStrings.COUNTRY_UNITED_STATES)
            {
                // Besides the states, the entries include the District of Columbia, territories
                // such as Guam, Puerto Rico, American Samoa and the Virgin Islands, and
                // Micronesia, the Marshall Islands and Palau. They are ordered by two-letter
                // postal abbreviation, not by full name: Alaska (AK) comes before Alabama (AL),
                // and American Samoa (AS) before Arizona (AZ).
                stateList.Add(RegionalStrings.STATE_ALASKA);
                stateList.Add(RegionalStrings.STATE_ALABAMA);
                stateList.Add(RegionalStrings.STATE_ARKANSAS);
                stateList.Add(RegionalStrings.STATE_AMERICAN_SAMOA);
                stateList.Add(RegionalStrings.STATE_ARIZONA);
                stateList.Add(RegionalStrings.STATE_CALIFORNIA);
                stateList.Add(RegionalStrings.STATE_COLORADO);
                stateList.Add(RegionalStrings.STATE_CONNECTICUT);
                stateList.Add(RegionalStrings.STATE_DISTRICT_OF_COLUMBIA);
                stateList.Add(RegionalStrings.STATE_DELAWARE);
                stateList.Add(RegionalStrings.STATE_FLORIDA);
                // Micronesia (FM) sits between Florida (FL) and Georgia (GA) because of the
                // abbreviation ordering, so a new entry should go where its abbreviation falls.
                stateList.Add(RegionalStrings.STATE_FED_STATES_OF_MICRONESIA);
                stateList.Add(RegionalStrings.STATE_GEORGIA);
                stateList.Add(RegionalStrings.STATE_GUAM);
                stateList.Add(RegionalStrings.STATE_HAWAII);
                stateList.Add(RegionalStrings.STATE_IOWA);
                stateList.Add(RegionalStrings.STATE_IDAHO);
                stateList.Add(RegionalStrings.STATE_ILLINOIS);
                stateList.Add(RegionalStrings.STATE_INDIANA);
                stateList.Add(RegionalStrings.STATE_KANSAS);
                stateList.Add(RegionalStrings.STATE_KENTUCKY);
                stateList.Add(RegionalStrings.STATE_LOUISIANA);
                stateList.Add(RegionalStrings.STATE_MASSACHUSETTS);
                stateList.Add(RegionalStrings.STATE_MARYLAND);
                stateList.Add(RegionalStrings.STATE_MAINE);
                // The same ordering puts the Marshall Islands (MH) between Maine (ME) and Michigan
                // (MI), and Northern Mariana Islands (MP) between Missouri (MO) and Mississippi
                // (MS).
                stateList.Add(RegionalStrings.STATE_MARSHALL_ISLANDS);
                stateList.Add(RegionalStrings.STATE_MICHIGAN);
                stateList.Add(RegionalStrings.STATE_MINNESOTA);
                stateList.Add(RegionalStrings.STATE_MISSOURI);
                stateList.Add(RegionalStrings.STATE_NORTHERN_MARIANA_ISLANDS);
                stateList.Add(RegionalStrings.STATE_MISSISSIPPI);
                stateList.Add(RegionalStrings.STATE_MONTANA);
                stateList.Add(RegionalStrings.STATE_NORTH_CAROLINA);
                stateList.Add(RegionalStrings.STATE_NORTH_DAKOTA);
                stateList.Add(RegionalStrings.STATE_NEBRASKA);
                stateList.Add(RegionalStrings.STATE_NEW_HAMPSHIRE);
                stateList.Add(RegionalStrings.STATE_NEW_JERSEY);
                stateList.Add(RegionalStrings.STATE_NEW_MEXICO);
                stateList.Add(RegionalStrings.STATE_NEVADA);
                stateList.Add(RegionalStrings.STATE_NEW_YORK);
                stateList.Add(RegionalStrings.STATE_OHIO);
                stateList.Add(RegionalStrings.STATE_OKLAHOMA);
                stateList.Add(RegionalStrings.STATE_OREGON);
                stateList.Add(RegionalStrings.STATE_PENNSYLVANIA);
                stateList.Add(RegionalStrings.STATE_PUERTO_RICO);
                stateList.Add(RegionalStrings.STATE_PALAU);
                stateList.Add(RegionalStrings.STATE_RHODE_ISLAND);
                stateList.Add(RegionalStrings.STATE_SOUTH_CAROLINA);
                stateList.Add(RegionalStrings.STATE_SOUTH_DAKOTA);
                stateList.Add(RegionalStrings.STATE_TENNESSEE);
                stateList.Add(RegionalStrings.STATE_TEXAS);
                stateList.Add(RegionalStrings.STATE_UTAH);
                stateList.Add(RegionalStrings.STATE_VIRGINIA);
                stateList.Add(RegionalStrings.STATE_VIRGIN_ISLANDS);
                stateList.Add(RegionalStrings.STATE_VERMONT);
                stateList.Add(RegionalStrings.STATE_WASHINGTON);
                stateList.Add(RegionalStrings.STATE_WISCONSIN);
                stateList.Add(RegionalStrings.STATE_WEST_VIRGINIA);
                stateList.Add(RegionalStrings.STATE_WYOMING);
            }
            else if (Country == RegionalStrings.COUNTRY_CANADA)
            {
                // Thirteen entries covering the provinces and the three territories (Nunavut,
                // Northwest Territories and Yukon). FillList adds them exactly as listed, so any
                // change to their display order has to be made here.
                stateList.Add(RegionalStrings.STATE_ALBERTA);
                stateList.Add(RegionalStrings.STATE_BRITISH_COLUMBIA);
                stateList.Add(RegionalStrings.STATE_PRINCE_EDWARD_ISLAND);
                stateList.Add(RegionalStrings.STATE_MANITOBA);
                stateList.Add(RegionalStrings.STATE_NEW_BRUNSWICK);
                stateList.Add(RegionalStrings.STATE_NEWFOUNDLAND);
                stateList.Add(RegionalStrings.STATE_NUNAVUT);
                stateList.Add(RegionalStrings.STATE_NORTHWEST_TERRITORIES);
                stateList.Add(RegionalStrings.STATE_NOVA_SCOTIA);
                stateList.Add(RegionalStrings.STATE_ONTARIO);
                stateList.Add(RegionalStrings.STATE_QUEBEC);
                stateList.Add(RegionalStrings.STATE_SASKATCHEWAN);
                stateList.Add(RegionalStrings.STATE_YUKON);
            }
            else if (Country == RegionalStrings.COUNTRY_ITALY)
            {
                // At 110 entries, this is the longest list, and the user scrolls through it in
                // exactly this order. The entries are much finer-grained than the Spanish or
                // German branches, which hold one entry per large region.
                stateList.Add(RegionalStrings.STATE_AGRIGENTO);
                stateList.Add(RegionalStrings.STATE_ALESSANDRIA);
                stateList.Add(RegionalStrings.STATE_ANCONA);
                stateList.Add(RegionalStrings.STATE_AOSTA);
                stateList.Add(RegionalStrings.STATE_AREZZO);
                stateList.Add(RegionalStrings.STATE_ASCOLI_PICENO);
                stateList.Add(RegionalStrings.STATE_ASTI);
                stateList.Add(RegionalStrings.STATE_AVELLINO);
                stateList.Add(RegionalStrings.STATE_BARI);
                stateList.Add(RegionalStrings.STATE_BARLETTA_ANDRIA_TRANI);
                stateList.Add(RegionalStrings.STATE_BELLUNO);
                stateList.Add(RegionalStrings.STATE_BENEVENTO);
                stateList.Add(RegionalStrings.STATE_BERGAMO);
                stateList.Add(RegionalStrings.STATE_BIELLA);
                stateList.Add(RegionalStrings.STATE_BOLOGNA);
                stateList.Add(RegionalStrings.STATE_BOLZANO);
                stateList.Add(RegionalStrings.STATE_BRESCIA);
                stateList.Add(RegionalStrings.STATE_BRINDISI);
                stateList.Add(RegionalStrings.STATE_CAGLIARI);
                stateList.Add(RegionalStrings.STATE_CALTANISSETTA);
                stateList.Add(RegionalStrings.STATE_CAMPOBASSO);
                stateList.Add(RegionalStrings.STATE_CARBONIA_IGLESIAS);
                stateList.Add(RegionalStrings.STATE_CASERTA);
                stateList.Add(RegionalStrings.STATE_CATANIA);
                stateList.Add(RegionalStrings.STATE_CATANZARO);
                stateList.Add(RegionalStrings.STATE_CHIETI);
                stateList.Add(RegionalStrings.STATE_COMO);
                stateList.Add(RegionalStrings.STATE_COSENZA);
                stateList.Add(RegionalStrings.STATE_CREMONA);
                stateList.Add(RegionalStrings.STATE_CROTONE);
                stateList.Add(RegionalStrings.STATE_CUNEO);
                stateList.Add(RegionalStrings.STATE_ENNA);
                stateList.Add(RegionalStrings.STATE_FERMO);
                stateList.Add(RegionalStrings.STATE_FERRARA);
                stateList.Add(RegionalStrings.STATE_FLORENCE);
                stateList.Add(RegionalStrings.STATE_FOGGIA);
                stateList.Add(RegionalStrings.STATE_FORLI_CESENA);
                stateList.Add(RegionalStrings.STATE_FROSINONE);
                stateList.Add(RegionalStrings.STATE_GENOA);
                stateList.Add(RegionalStrings.STATE_GORIZIA);
                stateList.Add(RegionalStrings.STATE_GROSSETO);
                stateList.Add(RegionalStrings.STATE_IMPERIA);
                stateList.Add(RegionalStrings.STATE_ISERNIA);
                stateList.Add(RegionalStrings.STATE_LA_SPEZIA);
                stateList.Add(RegionalStrings.STATE_L_AQUILA);
                stateList.Add(RegionalStrings.STATE_LATINA);
                stateList.Add(RegionalStrings.STATE_LECCE);
                stateList.Add(RegionalStrings.STATE_LECCO);
                stateList.Add(RegionalStrings.STATE_LIVORNO);
                stateList.Add(RegionalStrings.STATE_LODI);
                stateList.Add(RegionalStrings.STATE_LUCCA);
                stateList.Add(RegionalStrings.STATE_MACERATA);
                stateList.Add(RegionalStrings.STATE_MANTOVA);
                stateList.Add(RegionalStrings.STATE_MASSA_CARRARA);
                stateList.Add(RegionalStrings.STATE_MATERA);
                // Medio Campidano, Ogliastra, Olbia-Tempio and Carbonia-Iglesias appear beside the
                // older Sardinian entries (Cagliari, Nuoro, Oristano, Sassari). Whatever text
                // RegionalStrings gives them is what the box will show.
                stateList.Add(RegionalStrings.STATE_MEDIO_CAMPIDANO);
                stateList.Add(RegionalStrings.STATE_MESSINA);
                stateList.Add(RegionalStrings.STATE_MILAN);
                stateList.Add(RegionalStrings.STATE_MODENA);
                stateList.Add(RegionalStrings.STATE_MONZA_E_DELLA_BRIANZA);
                stateList.Add(RegionalStrings.STATE_NAPLES);
                stateList.Add(RegionalStrings.STATE_NOVARA);
                stateList.Add(RegionalStrings.STATE_NUORO);
                stateList.Add(RegionalStrings.STATE_OGLIASTRA);
                stateList.Add(RegionalStrings.STATE_OLBIA_TEMPIO);
                stateList.Add(RegionalStrings.STATE_ORISTANO);
                stateList.Add(RegionalStrings.STATE_PADOVA);
                stateList.Add(RegionalStrings.STATE_PALERMO);
                stateList.Add(RegionalStrings.STATE_PARMA);
                stateList.Add(RegionalStrings.STATE_PAVIA);
                stateList.Add(RegionalStrings.STATE_PERUGIA);
                stateList.Add(RegionalStrings.STATE_PESARO_E_URBINO);
                stateList.Add(RegionalStrings.STATE_PESCARA);
                stateList.Add(RegionalStrings.STATE_PIACENZA);
                stateList.Add(RegionalStrings.STATE_PISA);
                stateList.Add(RegionalStrings.STATE_PISTOIA);
                stateList.Add(RegionalStrings.STATE_PORDENONE);
                stateList.Add(RegionalStrings.STATE_POTENZA);
                stateList.Add(RegionalStrings.STATE_PRATO);
                stateList.Add(RegionalStrings.STATE_RAGUSA);
                stateList.Add(RegionalStrings.STATE_RAVENNA);
                stateList.Add(RegionalStrings.STATE_REGGIO_CALABRIA);
                stateList.Add(RegionalStrings.STATE_REGGIO_EMILIA);
                stateList.Add(RegionalStrings.STATE_RIETI);
                stateList.Add(RegionalStrings.STATE_RIMINI);
                stateList.Add(RegionalStrings.STATE_ROME);
                stateList.Add(RegionalStrings.STATE_ROVIGO);
                stateList.Add(RegionalStrings.STATE_SALERNO);
                stateList.Add(RegionalStrings.STATE_SASSARI);
                stateList.Add(RegionalStrings.STATE_SAVONA);
                stateList.Add(RegionalStrings.STATE_SIENA);
                stateList.Add(RegionalStrings.STATE_SIRACUSA);
                stateList.Add(RegionalStrings.STATE_SONDRIO);
                stateList.Add(RegionalStrings.STATE_TARANTO);
                stateList.Add(RegionalStrings.STATE_TERAMO);
                stateList.Add(RegionalStrings.STATE_TERNI);
                stateList.Add(RegionalStrings.STATE_TRAPANI);
                stateList.Add(RegionalStrings.STATE_TRENTO);
                stateList.Add(RegionalStrings.STATE_TREVISO);
                stateList.Add(RegionalStrings.STATE_TRIESTE);
                stateList.Add(RegionalStrings.STATE_TURIN);
                stateList.Add(RegionalStrings.STATE_UDINE);
                stateList.Add(RegionalStrings.STATE_VARESE);
                stateList.Add(RegionalStrings.STATE_VENICE);
                stateList.Add(RegionalStrings.STATE_VERBANO_CUSIO_OSSOLA);
                stateList.Add(RegionalStrings.STATE_VERCELLI);
                stateList.Add(RegionalStrings.STATE_VERONA);
                stateList.Add(RegionalStrings.STATE_VIBO_VALENTIA);
                stateList.Add(RegionalStrings.STATE_VICENZA);
                stateList.Add(RegionalStrings.STATE_VITERBO);
            }
            else if (Country == RegionalStrings.COUNTRY_MEXICO)
            {
                // Thirty-two entries: the states plus the Distrito Federal, added in alphabetical
                // order of the names as written here.
                stateList.Add(RegionalStrings.STATE_AGUASCALIENTES);
                stateList.Add(RegionalStrings.STATE_BAJA_CALIFORNIA);
                stateList.Add(RegionalStrings.STATE_BAJA_CALIFORNIA_SUR);
                stateList.Add(RegionalStrings.STATE_CAMPECHE);
                stateList.Add(RegionalStrings.STATE_CHIAPAS);
                stateList.Add(RegionalStrings.STATE_CHIHUAHUA);
                stateList.Add(RegionalStrings.STATE_COAHUILA);
                stateList.Add(RegionalStrings.STATE_COLIMA);
                stateList.Add(RegionalStrings.STATE_DISTRITO_FEDERAL);
                stateList.Add(RegionalStrings.STATE_DURANGO);
                stateList.Add(RegionalStrings.STATE_GUANAJUATO);
                stateList.Add(RegionalStrings.STATE_GUERRERO);
                stateList.Add(RegionalStrings.STATE_HIDALGO);
                stateList.Add(RegionalStrings.STATE_JALISCO);
                // STATE_MEXICO, the region entry, is a different constant from COUNTRY_MEXICO,
                // which the branch test above uses. The two are never compared with each other, so
                // sharing text would not affect branch selection.
                stateList.Add(RegionalStrings.STATE_MEXICO);
                stateList.Add(RegionalStrings.STATE_MICHOACAN);
                stateList.Add(RegionalStrings.STATE_MORELOS);
                stateList.Add(RegionalStrings.STATE_NAYARIT);
                stateList.Add(RegionalStrings.STATE_NUEVO_LEON);
                stateList.Add(RegionalStrings.STATE_OAXACA);
                stateList.Add(RegionalStrings.STATE_PUEBLA);
                stateList.Add(RegionalStrings.STATE_QUERETARO);
                stateList.Add(RegionalStrings.STATE_QUINTANA_ROO);
                stateList.Add(RegionalStrings.STATE_SAN_LUIS_POTOSI);
                stateList.Add(RegionalStrings.STATE_SINALOA);
                stateList.Add(RegionalStrings.STATE_SONORA);
                stateList.Add(RegionalStrings.STATE_TABASCO);
                stateList.Add(RegionalStrings.STATE_TAMAULIPAS);
                stateList.Add(RegionalStrings.STATE_TLAXCALA);
                stateList.Add(RegionalStrings.STATE_VERACRUZ);
                stateList.Add(RegionalStrings.STATE_YUCATAN);
                stateList.Add(RegionalStrings.STATE_ZACATECAS);
            }
            else if (Country == RegionalStrings.COUNTRY_SPAIN)
            {
                // Nineteen entries, which matches Spain's autonomous communities plus the
                // autonomous cities Ceuta and Melilla. The branch works at that level rather than
                // at province level, unlike the Italian branch.
                stateList.Add(RegionalStrings.STATE_ANDALUSIA);
                stateList.Add(RegionalStrings.STATE_ARAGON);
                stateList.Add(RegionalStrings.STATE_ASTURIAS);
                stateList.Add(RegionalStrings.STATE_BALEARIC_ISLANDS);
                stateList.Add(RegionalStrings.STATE_BASQUE_COUNTRY);
                stateList.Add(RegionalStrings.STATE_CANARY_ISLANDS);
                stateList.Add(RegionalStrings.STATE_CANTABRIA);
                stateList.Add(RegionalStrings.STATE_CASTILE_AND_LEON);
                stateList.Add(RegionalStrings.STATE_CASTILE_LA_MANCHA);
                stateList.Add(RegionalStrings.STATE_CATALONIA);
                // Ceuta and Melilla are kept in alphabetical position among the communities rather
                // than grouped at the end.
                stateList.Add(RegionalStrings.STATE_CEUTA);
                stateList.Add(RegionalStrings.STATE_EXTREMADURA);
                stateList.Add(RegionalStrings.STATE_GALICIA);
                stateList.Add(RegionalStrings.STATE_LA_RIOJA);
                stateList.Add(RegionalStrings.STATE_MADRID);
                stateList.Add(RegionalStrings.STATE_MELILLA);
                stateList.Add(RegionalStrings.STATE_MURCIA);
                stateList.Add(RegionalStrings.STATE_NAVARRA);
                stateList.Add(RegionalStrings.STATE_VALENCIA);
            }
            else if (Country == RegionalStrings.COUNTRY_GERMANY)
            {
                // Sixteen entries, one per federal state, including the city-states Berlin, Bremen
                // and Hamburg as ordinary items.
                stateList.Add(RegionalStrings.STATE_BADEN_WURTTEMBERG);
                stateList.Add(RegionalStrings.STATE_BAVARIA);
                stateList.Add(RegionalStrings.STATE_BERLIN);
                stateList.Add(RegionalStrings.STATE_BRANDENBURG);
                stateList.Add(RegionalStrings.STATE_BREMEN);
                stateList.Add(RegionalStrings.STATE_HAMBURG);
                stateList.Add(RegionalStrings.STATE_HESSE);
                stateList.Add(RegionalStrings.STATE_LOWER_SAXONY);
                stateList.Add(RegionalStrings.STATE_MECKLENBURG_WEST_POMERANIA);
                stateList.Add(RegionalStrings.STATE_NORTH_RHINE_WESTPHALIA);
                stateList.Add(RegionalStrings.STATE_RHINELAND_PALATINATE);
                stateList.Add(RegionalStrings.STATE_SAARLAND);
                stateList.Add(RegionalStrings.STATE_SAXONY);
                stateList.Add(RegionalStrings.STATE_SAXONY_ANHALT);
                stateList.Add(RegionalStrings.STATE_SCHLESWIG_HOLSTEIN);
                stateList.Add(RegionalStrings.STATE_THURINGIA);
            }
            else if (Country == RegionalStrings.COUNTRY_SWITZERLAND)
            {
                // Twenty-six entries, one per canton. The sequence begins Zurich, Bern, Luzern,
                // Uri rather than alphabetically, so sorting or inserting entries here changes the
                // order users have seen.
                stateList.Add(RegionalStrings.STATE_ZURICH);
                stateList.Add(RegionalStrings.STATE_BERN);
                stateList.Add(RegionalStrings.STATE_LUZERN);
                stateList.Add(RegionalStrings.STATE_URI);
                stateList.Add(RegionalStrings.STATE_SCHWYZ);
                stateList.Add(RegionalStrings.STATE_OBWALDEN);
                stateList.Add(RegionalStrings.STATE_NIDWALDEN);
                stateList.Add(RegionalStrings.STATE_GLARUS);
                stateList.Add(RegionalStrings.STATE_ZUG);
                stateList.Add(RegionalStrings.STATE_FRIBOURG);
                stateList.Add(RegionalStrings.STATE_SOLOTHURN);
                // Basel-Stadt and Basel-Landschaft are two separate items, as are the two
                // Appenzell entries further down, so a user picks one half rather than a combined
                // Basel or Appenzell.
                stateList.Add(RegionalStrings.STATE_BASEL_STADT);
                stateList.Add(RegionalStrings.STATE_BASEL_LANDSCHAFT);
                stateList.Add(RegionalStrings.STATE_SCHAFFHAUSEN);
                stateList.Add(RegionalStrings.STATE_APPENZELL_AUSSER_RHODEN);
                stateList.Add(RegionalStrings.STATE_APPENZELL_INNER_RHODEN);
                stateList.Add(RegionalStrings.STATE_SANKT_GALLEN);
                stateList.Add(RegionalStrings.STATE_GRAUBUNDEN);
                stateList.Add(RegionalStrings.STATE_AARGAU);
                stateList.Add(RegionalStrings.STATE_THURGAU);
                stateList.Add(RegionalStrings.STATE_TICINO);
                stateList.Add(RegionalStrings.STATE_VAUD);
                stateList.Add(RegionalStrings.STATE_VALAIS);
                stateList.Add(RegionalStrings.STATE_NEUCHATEL);
                stateList.Add(RegionalStrings.STATE_GENEVE);
                stateList.Add(RegionalStrings.STATE_JURA);
            }

            // Every path reaches this return. When no branch matched, the list is still empty and
            // is returned as is, which FillList turns into an empty combo box rather than an
            // error.
            return stateList;
        }


    }
}
