/*
 * Holds the job description and the notes for the quote. Refresh replaces the notes with the note
 * stored for the company given by CompanyId, which must be set before Refresh is called.
 */
using System;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// UserControl that provides the job description and notes for the quote
    /// </summary>
    public partial class ProposalWizardPage4 : UserControl
    {
        
        /// <summary>
        /// The company whose note Refresh loads; nothing on this page sets it.
        /// </summary>
        public int CompanyId { get; set; }

        public string JobDescription
        {
            get { return jobDescription.Text; }
            set { jobDescription.Text = value; }
        }

        public string Notes
        {
            get { return notesOnQuote.Text; }
            set { notesOnQuote.Text = value; }
        }
        
        public ProposalWizardPage4()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            
        }

        public override void Refresh()
        {
            base.Refresh();

            using(ICompanyService service = ServiceLocator.Current.Get<ICompanyService>())
            {
                // If the company lookup fails, Notes keeps whatever text it already had, including
                // anything the user typed.
                IServiceResult<ICompany> result = service.GetCompany(this.CompanyId);
                if(result.Success == true)
                {
                    this.Notes = result.Result.Note;
                }
            }
        }

    }
}
