using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Size loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntitySize
    {
        /// <summary>
        /// Default marks the size to preselect. This contract does not enforce that exactly one
        /// size is the default.
        /// </summary>
        String SizeOrUnit { get; set; }
        Boolean Default { get; set; }
    }
}
