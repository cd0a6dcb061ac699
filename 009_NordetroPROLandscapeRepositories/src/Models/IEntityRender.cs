using System;
namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Render row retrieved from the database.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityRender
    {
        Int32 RenderId { get; set; }
        Int32? ObjectId { get; set; }
        /// <summary>
        /// Each property holds the image string for one rendering style of the same object, and any
        /// of them may be null.
        /// </summary>
        String HandImage { get; set; }
        String PastelImage { get; set; }
        String WaterColorImage { get; set; }
        String PhotoImage { get; set; }
        String ColoredPencilImage { get; set; }
        String StylizedImage { get; set; }
        String PencilSketchImage { get; set; }
        String BlendedWatercolorImage { get; set; }
    }
}
