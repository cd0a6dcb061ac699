/*
 * Holds image strings in several drawing styles for one object, filled from name–value pairs whose
 * keys match property names. RenderId can be set only here. ObjectId and the image properties stay
 * writable after construction, so a caller can change them before passing the render back.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class Render : IRender
    {
        public int RenderId { get; private set; }
        public int? ObjectId { get; set; }
        public string HandImage { get; set; }
        public string PastelImage { get; set; }
        public string WaterColorImage { get; set; }
        public string PhotoImage { get; set; }
        public string ColoredPencilImage { get; set; }
        public string StylizedImage { get; set; }
        public string PencilSketchImage { get; set; }
        public string BlendedWatercolorImage { get; set; }

        public Render(List<KeyValuePair<string, object>> args)
        {
            foreach(KeyValuePair<string, object> arg in args)
            {
                // GetProperty(string) matches names case-sensitively, so a key such as "renderid"
                // is silently skipped.
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }
        }
    }
}
