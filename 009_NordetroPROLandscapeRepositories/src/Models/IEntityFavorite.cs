/*
 * Describes a favorites folder; its nullable ParentId lets folders form a tree.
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
