/*
 * Lets the user pick a digitized greenhouse project for the quote, or choose not to use one, and
 * exposes the choice through GreenhouseId and UseProject. On load the third project type is
 * selected, which fills the list from the greenhouse service. Changing the type refills the list,
 * and picking an entry updates GreenhouseId. The check box is inverted: when it is checked,
 * UseProject is false and both selectors are disabled. When a type has no projects, the box is
 * forced on and locked.
 */
using System;
using System.Windows.Forms;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels;
using Nordetro.PROLandscape.Models;
using Nordetro.PROLandscape.Exceptions;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// UserControl that lets the user pick the digitized project for the quote
    /// </summary>
    public partial class ProposalWizardPage2 : UserControl
    {
        /// <summary>
        /// Gets or sets the id of the selected greenhouse
        /// </summary>
        public int GreenhouseId { get; set; }

        /// <summary>
        /// True if using the digitized project data, false if not
        /// </summary>
        public bool UseProject { get; set; }

        /// <summary>
        /// Whether the project list has at least one item
        /// </summary>
        public bool HasProjects
        {
            get
            {
                // The list is only filled by FillProjectList, so this is true whenever the last
                // fill found at least one project.
                if (projectList.Items.Count > 0)
                    return true;

                return false;
            }
        }

        public void SetFocus()
        {
            // The check box is disabled when the chosen type has no projects, so focus only moves
            // to it while it can take input.
            if (useProjectCheck.Enabled)
                useProjectCheck.Select();
        }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProposalWizardPage2()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // The page starts with no greenhouse and with project use on; the unchecked box and
            // UseProject = true agree with the inverted rule in OnUseProjectChanged.
            GreenhouseId = 0;
            useProjectCheck.Checked = false;
            UseProject = true;

            // The combo box starts with no selection, so setting the index raises
            // SelectedIndexChanged, which already runs FillProjectList; the next call then fills
            // the list a second time.
            projectTypeSelection.SelectedIndex = 2;
            FillProjectList();
        }

        private void FillProjectList()
        {
            projectList.Items.Clear();

            using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                // The combo box index is cast straight to GreenhouseType, so the order of the
                // three resource items has to line up with that enum's values.
                var result = ServiceHandler.Process(service.GetGreenhouseList((GreenhouseType) projectTypeSelection.SelectedIndex));
                if (result.Count > 0)
                {
                    useProjectCheck.Enabled = true;
                    foreach (var summary in result)
                    {
                        GreenhouseListItem item = new GreenhouseListItem();
                        item.GreenhouseId = summary.GreenhouseId;
                        item.Name = summary.Name;
                        projectList.Items.Add(item);
                    }
                    if (projectList.Items.Count > 0)
                    {
                        // Selecting the first entry raises OnSelectedGreenhouseChanged; the
                        // assignment below then sets the same id again.
                        projectList.SelectedIndex = 0;
                    }
                    if (projectList.SelectedItem != null)
                    {
                        GreenhouseId = (projectList.SelectedItem as GreenhouseListItem).GreenhouseId;
                    }
                }
                else
                {
                    // Checking the box raises OnUseProjectChanged, which disables both selectors,
                    // clears UseProject and, because the list is empty, sets GreenhouseId to 0.
                    // The type selector is then enabled again so another type can be tried.
                    useProjectCheck.Checked = true;
                    this.UseProject = false;
                    useProjectCheck.Enabled = false;
                    projectTypeSelection.Enabled = true;
                }
            }
        }

        private void OnSelectedTypeChanged(object sender, EventArgs e)
        {
            FillProjectList();
        }

        private void OnUseProjectChanged(object sender, EventArgs e)
        {
            if (useProjectCheck.Checked)
            {
                projectList.Enabled = false;
                projectTypeSelection.Enabled = false;
            }
            else
            {
                projectList.Enabled = true;
                projectTypeSelection.Enabled = true;
            }
            // A checked box means the project data is not used, so UseProject is the inverse of
            // the box.
            this.UseProject = !(useProjectCheck.Checked);

            // Keeps GreenhouseId in step with the list, and falls back to 0 when nothing is
            // selected.
            if (projectList.SelectedItem != null)
            {
                GreenhouseId = (projectList.SelectedItem as GreenhouseListItem).GreenhouseId;
            }
            else
            {
                GreenhouseId = 0;
            }
        }

        private void OnSelectedGreenhouseChanged(object sender, EventArgs e)
        {
            GreenhouseId = (projectList.SelectedItem as GreenhouseListItem).GreenhouseId;
        }
    }
}
