/*
 * Builds a FastReport report chosen by name, points its data connections at local Access databases
 * and shows it for one quote inside this form. InitializeComponent creates the preview control and
 * attaches OnLoad to Load, so ReportName and QuoteId must be set before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;

namespace Nordetro.PROLandscape.Forms
{
    public class ReportPreview : Form
    {
        private IContainer components;
        private FastReport.Preview.PreviewControl FastReportPreview;

        public string ReportPath { get; set; }
        public string ReportName { get; set; }
        public int QuoteId { get; set; }

        public ReportPreview()
        {
            InitializeComponent();
        }

        void OnLoad(object sender, EventArgs e)
        {
            // Type.GetType with a name that has no assembly part searches only the calling
            // assembly and mscorlib, so the report class must live there in the FastReport
            // namespace; the as-cast gives null for a type that is not a Report.
            var report = Activator.CreateInstance(Type.GetType("FastReport." + ReportName)) as Report;

            if (report == null) return;
            foreach (DataConnectionBase connection in report.Report.Dictionary.Connections)
            {
                // Matching ignores case and follows branch order, so a string containing both
                // "quote" and "object" gets the quote database; connections matching none keep
                // their stored string.
                if (connection.ConnectionString.ToLower().Contains("quote"))
                {
                    var databaseName = System.IO.Path.Combine(Settings.DatabasePath, "PROLand-Quote.accdb");
                    // All three branches use the same DSN and differ only in the database file
                    // passed as DBQ.
                    var connectionString = $"DSN=NordetroDb64;DBQ={databaseName};ExtendedAnsiSQL=1;";
                    connection.ConnectionString = connectionString;
                }
                else if (connection.ConnectionString.ToLower().Contains("object"))
                {
                    var databaseName = System.IO.Path.Combine(Settings.DatabasePath, "PROLand-Object.accdb");
                    var connectionString = $"DSN=NordetroDb64;DBQ={databaseName};ExtendedAnsiSQL=1;";
                    connection.ConnectionString = connectionString;
                }
                else if (connection.ConnectionString.ToLower().Contains("greenhouse"))
                {
                    var databaseName = System.IO.Path.Combine(Settings.DatabasePath, "PROLand-Greenhouse.accdb");
                    var connectionString = $"DSN=NordetroDb64;DBQ={databaseName};ExtendedAnsiSQL=1;";
                    connection.ConnectionString = connectionString;
                }
            }

            // Set before Show so the report renders into the embedded control.
            report.Preview = FastReportPreview;

            // The name must match a parameter defined in the report.
            report.SetParameterValue("ParamQuoteID", QuoteId);
            report.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ReportPreview));
            FastReportPreview = new FastReport.Preview.PreviewControl();
            SuspendLayout();
            // 
            // FastReportPreview
            // 
            FastReportPreview.BackColor = SystemColors.AppWorkspace;
            FastReportPreview.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Open | FastReport.PreviewButtons.Save | FastReport.PreviewButtons.Email | FastReport.PreviewButtons.Find | FastReport.PreviewButtons.Zoom | FastReport.PreviewButtons.Outline | FastReport.PreviewButtons.PageSetup | FastReport.PreviewButtons.Watermark | FastReport.PreviewButtons.Navigator | FastReport.PreviewButtons.Close | FastReport.PreviewButtons.CopyPage | FastReport.PreviewButtons.DeletePage | FastReport.PreviewButtons.About;
            resources.ApplyResources(FastReportPreview, "FastReportPreview");
            FastReportPreview.Name = "FastReportPreview";
            FastReportPreview.PageOffset = new Point(10, 10);
            FastReportPreview.SaveInitialDirectory = null;
            // 
            // ReportPreview
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(FastReportPreview);
            Name = "ReportPreview";
            Load += new EventHandler(OnLoad);
            ResumeLayout(false);

        }
        #endregion
    }
}
