/*
 * Holds one favorite import row: a folder id, optional parent id, name and date, plus a common
 * name, a picture file, a favorite date and two ids.
 */
using System;

namespace Nordetro.PROLandscape.Models;

public class FavoriteImport
{
    public int FolderId { get; set; }

    public int? ParentId { get; set; }

    public string? FolderName { get; set; }

    public DateTime FolderDate { get; set; }

    public string? CommonName { get; set; }

    public string? PictureFileName { get; set; }

    public DateTime FavoriteDate { get; set; }

    public int PLPID { get; set; }

    public int PLOID { get; set; }
}
