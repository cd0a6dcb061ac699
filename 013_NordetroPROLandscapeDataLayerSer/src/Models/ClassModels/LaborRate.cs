/*
 * Holds one labor rate filled from name/value pairs: the constructor assigns each value to the
 * public property whose name matches its key exactly, ignoring unmatched keys, and ToString
 * returns Description.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class LaborRate : ILaborRate
    {
        public int RateId { get; private set; }
        public string Description { get; set; }
        public decimal Rate { get; set; }

        public LaborRate(List<KeyValuePair<string,object>> args)
        {
            foreach (var arg in args)
            {
                // Reflection also reaches RateId despite its private setter.
                var pinfo = GetType().GetProperty(arg.Key);
                if (pinfo != null)
                {
                    pinfo.SetValue(this, arg.Value);
                }
            }
        }

        override public string ToString()
        {
            return Description;
        }
    }
}
