/*
 * Fills the control from the product service each time Refresh runs: it shows the category's name
 * and a list built from its subcategory names, which use "group/child" form. With no SubcategoryId
 * the list holds the distinct groups; with one it holds the children in the selected subcategory's
 * group. Any exception is passed to ServiceHandler.DisplayException.
 */
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Nordetro.PROLandscape.UserControls {
    public partial class DBPECategory : UserControl {

        #region " Properties "

        /// <summary>
        /// Refresh uses this to load the category name and subcategories, so set it before calling
        /// Refresh.
        /// </summary>
        public int CategoryId { get; set; }

        /// <summary>
        /// Null makes Refresh list groups; a value makes it list the children of that subcategory's
        /// group.
        /// </summary>
        public int? SubcategoryId { get; set; }

        #endregion

        public DBPECategory() {
            InitializeComponent();
        }

        public override void Refresh() {
            try {
                using (IProductService proposalService = ServiceLocator.Current.Get<IProductService>()) {
                    // Clearing first keeps repeated Refresh calls from piling up items.
                    _subcategoryList.Items.Clear();

                    // Set the category name
                    categoryName.Text = ServiceHandler.Process(proposalService.GetCategory(CategoryId)).CategoryName;

                    List<ISubcategoryNameItem> subcategories = ServiceHandler.Process(proposalService.GetSubcategories(CategoryId));

                    // Get the selected subcategory
                    if (SubcategoryId != null) {
                        // Only the first segment is used, so a selected "Walls/Brick" matches
                        // every "Walls/..." entry.
                        string[] singularSelectedSubcategory = ServiceHandler.Process(proposalService.GetSubcategory(SubcategoryId.Value)).Name.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                        // Names without a slash are skipped here, since they have no child part to
                        // show.
                        foreach (ISubcategoryNameItem subcategory in subcategories) {
                            if (subcategory.SubcategoryName.Contains("/")) {
                                string[] singularSubcategory = subcategory.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                                // Only display subcategories for the current selected category
                                if (singularSubcategory[0] == singularSelectedSubcategory[0]) {
                                    _subcategoryList.Items.Add(singularSubcategory[1]);
                                }
                            }
                        }
                    } else {
                        // This drops only neighbouring repeats, so the result depends on the
                        // service's order: "Walls", "Walls/Brick", "Walls/Stone", "Paving" gives
                        // "Walls", "Paving".
                        string lastSingularSubcategory = string.Empty;

                        foreach (ISubcategoryNameItem subcategory in subcategories) {
                            if (subcategory.SubcategoryName.Contains("/")) {
                                string[] singularSubcategory = subcategory.SubcategoryName.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                                if (singularSubcategory[0] != lastSingularSubcategory) {
                                    _subcategoryList.Items.Add(singularSubcategory[0]);

                                    lastSingularSubcategory = singularSubcategory[0];
                                }

                            } else {
                                _subcategoryList.Items.Add(subcategory.SubcategoryName);

                                lastSingularSubcategory = subcategory.SubcategoryName;
                            }
                        }
                    }
                }

                // This runs only if loading succeeded.
                base.Refresh();
            } catch (Exception ex) {
                ServiceHandler.DisplayException(ex);
            }
        }
    }
}
