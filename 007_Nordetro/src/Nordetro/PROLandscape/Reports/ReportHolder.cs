namespace Nordetro.PROLandscape.Reports
{
    /// <summary>
    /// One report in the print list: the report's name, which the user sees and the stored
    /// templates name, and the name of its class in the FastReport namespace.
    /// </summary>
    public class ReportHolder
    {
        public ReportHolder(string reportName, string className)
        {
            ReportName = reportName;
            ClassName = className;
        }

        public string ReportName { get; }

        public string ClassName { get; }

        /// <summary>
        /// The list shows the report by its name.
        /// </summary>
        public override string ToString()
        {
            return ReportName;
        }
    }
}
