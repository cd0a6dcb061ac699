/*
 * Holds one object's rendered images in eight styles, each as a string; RenderId is read-only and
 * ObjectId may be null.
 */
namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
  public interface IRender
  {
    int RenderId { get; }
    int? ObjectId { get; set; }
    string HandImage { get; set; }
    string PastelImage { get; set; }
    string WaterColorImage { get; set; }
    string PhotoImage { get; set; }
    string ColoredPencilImage { get; set; }
    string StylizedImage { get; set; }
    string PencilSketchImage { get; set; }
    string BlendedWatercolorImage { get; set; }
  }
}
