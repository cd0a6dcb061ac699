using System;
namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Report retrieved from the database.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityReport
    {
        /// <summary>
        /// Sequence is a non-nullable int that can serve as the ordering key for reports.
        /// </summary>
        Int32 Sequence { get; set; }
        String Name { get; set; }
        String Template { get; set; }
    }
}
