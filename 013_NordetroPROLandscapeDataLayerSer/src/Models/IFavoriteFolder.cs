/*
 * Favorites folder with read-only id and creation date; ParentId is nullable, so a folder may have
 * no parent.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface IFavoriteFolder
    {
        int FolderId { get; }

        int? ParentId { get; set; }

        string Name { get; set; }

        DateTime CreateDate { get; }
    }
}
