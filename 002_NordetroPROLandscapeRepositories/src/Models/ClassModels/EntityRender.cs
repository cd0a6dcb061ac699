/*
 * Holds one render record for an optional object, with a separate image string for each style:
 * hand, pastel, watercolor, photo, colored pencil, stylized, pencil sketch and blended watercolor.
 */
namespace Nordetro.PROLandscape.Repositories.Models.ClassModels {
  public class EntityRender : IEntityRender {
    public int RenderId { get; set; }

    public int? ObjectId { get; set; }

    public string HandImage { get; set; }

    public string PastelImage { get; set; }

    public string WaterColorImage { get; set; }

    public string PhotoImage { get; set; }

    public string ColoredPencilImage { get; set; }

    public string StylizedImage { get; set; }

    public string PencilSketchImage { get; set; }

    public string BlendedWatercolorImage { get; set; }
  }
}
