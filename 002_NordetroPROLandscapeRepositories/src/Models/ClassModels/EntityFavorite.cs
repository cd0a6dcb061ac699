/*
 * Holds one favorites folder with its name and creation time; ParentId may be null.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityFavorite : IEntityFavorite {

    public int FolderId { get; set; }
    public int? ParentId { get; set; }
    public string Name { get; set; }
    public DateTime CreateDate { get; set; }

  }
}
