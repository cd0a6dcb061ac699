namespace Nordetro.PROLandscape.Repositories
{
    // The search selections as 007's SearchForm stores them (Settings.*Selection): bit 31 means "all",
    // the low bits are one check box each, in the form's order.

    public enum CATEGORY_INDEX : uint
    {
        ALLCATEGORY_SELECTED = 0x80000000,
    }

    public enum SUN_INDEX : uint
    {
        FULLSUN = 0x1,          // full sun
        PARTIALSUN = 0x2,       // light shade
        PARTIALSHADE = 0x4,     // mostly shade
        FULLSHADE = 0x8,        // full shade
        ALLSUN = 0xF,
        ALLSUN_SELECTED = 0x80000000,
    }

    public enum FLOWER_COLOR_INDEX : uint
    {
        COLOR_RED = 0x1,
        COLOR_ORANGE = 0x2,
        COLOR_BROWN = 0x4,      // the form's "mixed"
        COLOR_WHITE = 0x8,
        COLOR_GREEN = 0x10,     // the form's "pink"
        COLOR_BLUE = 0x20,
        COLOR_YELLOW = 0x40,
        COLOR_INVISIBLE = 0x80, // the form's "lavender"
        COLOR_PURPLE = 0x100,
        ALLFLOWER_COLOR = 0x1FF,
        ALLFLOWER_COLOR_SELECTED = 0x80000000,
    }

    public enum FLOWER_SEASON_INDEX : uint
    {
        SEASON_SPRING = 0x1,
        SEASON_SUMMER = 0x2,
        SEASON_FALL = 0x4,
        SEASON_WINTER = 0x8,
        January = 0x10,
        FEBUARY = 0x20,
        MARCH = 0x40,
        APRIL = 0x80,
        MAY = 0x100,
        ALLFLOWER_SEASON = 0x1FF,
        ALLFLOWER_SEASON_SELECTED = 0x80000000,
    }

    public enum CLIMATE_ZONE_INDEX : uint
    {
        ZONE_ONE = 1 << 1,
        ZONE_TWO = 1 << 2,
        ZONE_THREE = 1 << 3,
        ZONE_FOUR = 1 << 4,
        ZONE_FIVE = 1 << 5,
        ZONE_SIX = 1 << 6,
        ZONE_SEVEN = 1 << 7,
        ZONE_EIGHT = 1 << 8,
        ZONE_NINE = 1 << 9,
        ZONE_TEN = 1 << 10,
        CLIMATE_ZONE = 0x7FE,
        ALLCLIMATE_ZONE_SELECTED = 0x80000000,
    }

    /// <summary>IEntitySearchCriteria.NameSelectionType, as SearchForm stores Settings.NameComparisonType.</summary>
    public static class NameSelectionType
    {
        public const int Contains = 0;
        public const int StartsWith = 1;
        public const int EndsWith = 2;
        public const int Exact = 3;
    }
}
