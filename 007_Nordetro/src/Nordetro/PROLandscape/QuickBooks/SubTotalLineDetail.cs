/*
 * Declares an empty line-detail type that carries no fields at all.
 */
namespace Nordetro.PROLandscape.QuickBooks
{
    public class SubTotalLineDetail
    {
    }
}
