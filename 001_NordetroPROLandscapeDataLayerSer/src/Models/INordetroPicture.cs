/*
 * Declares a picture attached to an object. It has a file name, index and season, two thumbnail
 * images, change, favorites and default flags, and an optional PLPID.
 */
using System;
using System.Drawing;


namespace Nordetro.PROLandscape.DataLayer.Services.Models
{
    public interface INordetroPicture
    {
        int PictureId { get; }
        int ObjectId { get; set; }
        string PictureFileName { get; set; }
        int PictureIndex { get; set; }
        int PictureSeason { get; set; }
        Boolean ChangedFlag { get; set; }
        Image Thumbnail { get; set; }
        bool Favorites { get; set; }
        Image BigThumbnail { get; set; }
        bool Default { get; set; }
        int? PLPID { get; set; }
    }
}
