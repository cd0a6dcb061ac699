/*
 * Holds a read-only sequence number, name and template, each set once from matching name–value
 * pairs in the constructor. Pairs without a matching property are ignored.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels
{
    public class ReportPackage : IReportPackage
    {
        public int Sequence { get; private set; }
        public string Name { get; private set; }
        public string Template { get; private set; }

        /// <summary>
        /// An empty list leaves Sequence at 0 and both strings null.
        /// </summary>
        public ReportPackage(List<KeyValuePair<string, object>> args)
        {
            foreach (KeyValuePair<string, object> arg in args)
            {
                PropertyInfo prop = GetType().GetProperty(arg.Key);
                if (prop != null)
                {
                    prop.SetValue(this, arg.Value);
                }
            }
        }
    }
}
