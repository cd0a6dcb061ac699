using System;

namespace Nordetro.PROLandscape.Repositories.Models
{
    /// <summary>
    /// Interface to represent a Thumbnail loaded via Entity Framework.
    /// We cannot directly load EF (Entity Framework) types, because all EF types are internal.
    /// </summary>
    public interface IEntityThumbnail
    {
        /// <summary>
        /// Thumbnail and BigThumbnail are two byte arrays of the same picture, and either may be
        /// null.
        /// </summary>
        int PictureId { get; set; }
        String ImagePath { get; set; }
        String PictureFileName { get; set; }
        /// <summary>
        /// PictureIndex is a non-nullable int, so it always has a value.
        /// </summary>
        int PictureIndex { get; set; }
        Byte[] Thumbnail { get; set; }
        Byte[] BigThumbnail { get; set; }
    }
}
