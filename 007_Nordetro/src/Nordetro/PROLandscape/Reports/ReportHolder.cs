namespace Nordetro.PROLandscape.Reports
{
    /// <summary>
    /// One report in the print list: the name the user sees and the report's name, which is also
    /// the name of its class in the FastReport namespace.
    /// </summary>
    public class ReportHolder
    {
        public ReportHolder(string displayName, string reportName)
        {
            DisplayName = displayName;
            ReportName = reportName;
        }

        public string DisplayName { get; }

        public string ReportName { get; }

        public string ClassName => ReportName;

        /// <summary>
        /// The list shows the report by its display name.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }
    }
}
