/*
 * Lists five speed steps whose default underlying values run from zero to four.
 */
namespace VALRARIX
{
    public enum SpeedMultiplier
    {
        _0_25x,
        _0_5x,
        _1x,
        _2_0x,
        _4_0x
    }
}
