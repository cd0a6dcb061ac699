/*
 * Declares a favorites folder. ParentId is nullable, so a folder can exist without a parent.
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
