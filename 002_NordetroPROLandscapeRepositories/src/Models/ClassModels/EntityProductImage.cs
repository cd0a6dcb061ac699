/*
 * Holds a product's names, image path, thumbnail bytes and its default and updateable flags.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityProductImage : IEntityProductImage {

    public int? ProductId { get; set; }
    public string ProductName { get; set; }
    public string BotanicalName { get; set; }
    public string SpanishName { get; set; }
    public string ImagePath { get; set; }
    public bool Default { get; set; }
    public bool Updateable { get; set; }
    public byte[] Thumbnail { get; set; }

  }
}
