/*
 * Declares a render record tied to an object ID, with one string per image style, so adding a
 * style means a new member here and in every implementation.
 */
namespace Nordetro.PROLandscape.Repositories.Models
{
    public interface IEntityRender
    {
        int RenderId { get; set; }
        int ObjectId { get; set; }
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
