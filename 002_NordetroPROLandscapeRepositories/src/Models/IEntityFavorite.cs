/*
 * Describes a favorites folder. ParentId is nullable, so a folder need not name a parent, and
 * folders can nest.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityFavorite
    {
        int FolderId { get; set; }
        int? ParentId { get; set; }
        string Name { get; set; }
        DateTime CreateDate { get; set; }
    }
}
