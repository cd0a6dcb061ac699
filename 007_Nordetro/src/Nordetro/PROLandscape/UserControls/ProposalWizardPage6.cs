/*
 * Lists the distinct drawing layers of the greenhouse given by GreenhouseId and lets the user tick
 * which ones go into the quote. Refresh rebuilds the list from the greenhouse service with every
 * layer ticked, so earlier choices are lost, and GreenhouseId must be set before it runs. The two
 * buttons tick or clear every entry, and IncludeLayers reads back the ticked names.
 */
using System;
using System.Collections.Generic;
using Nordetro.PROLandscape.Utilities;
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Models;
using System.Windows.Forms;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.DataLayer.Services.Models;

namespace Nordetro.PROLandscape.UserControls
{
    /// <summary>
    /// UserControl that selects the drawing layers to include in the quote
    /// </summary>
    public partial class ProposalWizardPage6 : UserControl
    {
        
        public int GreenhouseId { get; set; }

        public List<string> IncludeLayers
        {
            get
            {
                List<string> list = new List<string>();

                // Walks the items in list order and returns the text of each ticked one; when none
                // is ticked, the returned list is empty.
                for (int i = 0; i < layerList.Items.Count; i++)
                {
                    if (layerList.GetItemChecked(i) == true)
                    {
                        object itemData = layerList.Items[i];
                        string itemText = itemData.ToString();
                        list.Add(itemText);
                    }
                }
                return list;
            }
        }
        
        public ProposalWizardPage6()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            
        }

        public override void Refresh()
        {
            base.Refresh();

            layerList.Items.Clear();

            using (IGreenhouseService service = ServiceLocator.Current.Get<IGreenhouseService>())
            {
                var resultLayers = service.GetDistinctLayers(this.GreenhouseId);
                // If the call fails, the list stays empty, so IncludeLayers returns nothing.
                if (resultLayers.Success == true)
                {
                    foreach (string layerName in resultLayers.Result)
                    {
                        int n = layerList.Items.Add(layerName);
                        // Each layer starts ticked, so all layers are included unless the user
                        // clears some.
                        layerList.SetItemChecked(n, true);
                    }
                }
            }
        }

        private void OnSelectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < layerList.Items.Count; i++)
            {
                layerList.SetItemChecked(i, true);
            }
        }

        private void OnUnselectAll(object sender, EventArgs e)
        {
            for (int i = 0; i < layerList.Items.Count; i++)
            {
                layerList.SetItemChecked(i, false);
            }
        }
    }
}
