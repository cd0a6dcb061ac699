/*
 * Drives a modal plant search dialog. On load it fills the category list from the product service
 * and restores every criterion from Settings, where each group of check boxes is stored as a uint
 * bitmask and 0x80000000 is that group's "all" flag. Each "all" check box pushes its state down to
 * the individual boxes through its CheckedChanged handler, and SetState then enables or disables
 * those boxes to match. OK runs the per-group validators and writes the form back into Settings
 * with SaveSettings. It then builds an ISearchCriteria partly from those freshly saved masks, runs
 * the search and keeps the result in ProductList; Cancel saves the settings too but searches
 * nothing.
 */
using Nordetro.PROLandscape.DataLayer.Services;
using Nordetro.PROLandscape.DataLayer.Services.Models;
using Nordetro.PROLandscape.DataLayer.Utilities;
using Nordetro.PROLandscape.Exceptions;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.Repositories;
using Nordetro.PROLandscape.Repositories.Models;
using Nordetro.PROLandscape.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
    public partial class SearchForm : Form
    {
        private SearchCategory searchCategory { get; set; }
        private int InitialClimateZone { get; set; }

        /// <summary>
        /// Replaced by the processed search result in OnOK just before the dialog closes with
        /// DialogResult.OK; otherwise it keeps whatever value the constructor gave it.
        /// </summary>
        public List<IProduct> ProductList { get; set; }

        /// <summary>
        /// Builds only the controls; ProductList stays null here until a search in OnOK assigns it.
        /// </summary>
        public SearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts ProductList as an empty list, so a dialog that is cancelled or fails before
        /// searching still leaves a non-null list, and stores the two arguments.
        /// </summary>
        public SearchForm(SearchCategory categories, int initialClimateZone)
        {
            InitializeComponent();
            ProductList = new List<IProduct>();
            searchCategory = categories;
            InitialClimateZone = initialClimateZone;
        }

        /// <summary>
        /// Runs when the form loads. InitializeComponent has already wired the CheckedChanged
        /// handlers, so every Checked assignment below that actually changes a value also runs that
        /// box's handler, and the order of the assignments matters.
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            try
            {
                // The service is disposed once the list is read; categories are added in the order
                // they come back, and that order fixes which bit of the category mask each item
                // uses.
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    foreach (var category in ServiceHandler.Process(service.GetCategoryList()))
                    {
                        _categoryList.Items.Add(category);
                    }
                }

                // Bit 31 flags all categories, bit 30 flags all plants, and each lower bit J
                // stands for list item J. Setting these two boxes may already fire their handlers;
                // the branches below then set every item explicitly, so the result does not depend
                // on which handlers fired.
                uint tempUint = Settings.CategorySelection;
                allCategoriesCB.Checked = ((tempUint & 0x80000000) == 0x80000000);
                allPlantsCB.Checked = ((tempUint & 0x40000000) == 0x40000000);
                if (allCategoriesCB.Checked)
                {
                    for (int J = 0; J < _categoryList.Items.Count; J++)
                    {
                        _categoryList.SetItemChecked(J, true);
                    }
                }
                else if (allPlantsCB.Checked)
                {
                    // All plants means the first four list items only, and every later item is
                    // cleared.
                    for (int J = 0; J < _categoryList.Items.Count; J++)
                    {
                        if (J < 4)
                        {
                            _categoryList.SetItemChecked(J, true);
                        }
                        else
                        {
                            _categoryList.SetItemChecked(J, false);
                        }
                    }
                }
                else
                {
                    // With neither flag set, item J follows bit J. For example, a stored
                    // 0x00000005 checks items 0 and 2 and clears all others.
                    for (int J = 0; J < _categoryList.Items.Count; J++)
                    {
                        uint mask = (uint)1;
                        mask <<= J;
                        bool isChecked = ((tempUint & mask) == mask);
                        _categoryList.SetItemChecked(J, isChecked);
                    }
                }

                // The all-sunlight flag is restored first because its handler copies its value to
                // the four individual boxes. The individual bits read next overwrite that, so the
                // saved per-box choices win. The same order is kept for flower colour, season and
                // climate zone.
                tempUint = Settings.SunSelection;
                allSunlightCB.Checked = ((tempUint & 0x80000000) == 0x80000000);
                fullSunCB.Checked = ((tempUint & 0x00000001) == 0x00000001);
                lightShadeCB.Checked = ((tempUint & 0x00000002) == 0x00000002);
                mostlyShadeCB.Checked = ((tempUint & 0x00000004) == 0x00000004);
                fullShadeCB.Checked = ((tempUint & 0x00000008) == 0x00000008);

                // The nine colours use bits 0 to 8, from red at 0x1 up to purple at 0x100.
                tempUint = Settings.FlowerColorSelection;
                allFlowerColorCB.Checked = ((tempUint & 0x80000000) == 0x80000000);
                redCB.Checked = ((tempUint & 0x00000001) == 0x00000001);
                orangeCB.Checked = ((tempUint & 0x00000002) == 0x00000002);
                mixedCB.Checked = ((tempUint & 0x00000004) == 0x00000004);
                whiteCB.Checked = ((tempUint & 0x00000008) == 0x00000008);
                pinkCB.Checked = ((tempUint & 0x00000010) == 0x00000010);
                blueCB.Checked = ((tempUint & 0x00000020) == 0x00000020);
                yellowCB.Checked = ((tempUint & 0x00000040) == 0x00000040);
                lavenderCB.Checked = ((tempUint & 0x00000080) == 0x00000080);
                purpleCB.Checked = ((tempUint & 0x00000100) == 0x00000100);

                // Seasons also use bits 0 to 8, in order from early spring at 0x1 to late fall at
                // 0x100.
                tempUint = Settings.FlowerSeasonSelection;
                allFlowerSeasonCB.Checked = ((tempUint & 0x80000000) == 0x80000000);
                earlySpringCB.Checked = ((tempUint & 0x00000001) == 0x00000001);
                springCB.Checked = ((tempUint & 0x00000002) == 0x00000002);
                lateSpringCB.Checked = ((tempUint & 0x00000004) == 0x00000004);
                earlySummerCB.Checked = ((tempUint & 0x00000008) == 0x00000008);
                summerCB.Checked = ((tempUint & 0x00000010) == 0x00000010);
                lateSummerCB.Checked = ((tempUint & 0x00000020) == 0x00000020);
                earlyFallCB.Checked = ((tempUint & 0x00000040) == 0x00000040);
                fallCB.Checked = ((tempUint & 0x00000080) == 0x00000080);
                lateFallCB.Checked = ((tempUint & 0x00000100) == 0x00000100);

                // Zone N is stored at bit N (zone1 = 0x2, zone10 = 0x400), the same layout the
                // zone handler reads from Settings.ClimateZone; bit 30 is the current-settings
                // flag. Both flag boxes share one handler, and the zone bits read afterwards
                // replace whatever that handler set.
                tempUint = Settings.ClimateZoneSelection;
                allClimateZoneCB.Checked = ((tempUint & 0x80000000) == 0x80000000);
                currentSettingsCB.Checked = ((tempUint & 0x40000000) == 0x40000000);
                zone1CB.Checked = ((tempUint & 0x00000002) == 0x00000002);
                zone2CB.Checked = ((tempUint & 0x00000004) == 0x00000004);
                zone3CB.Checked = ((tempUint & 0x00000008) == 0x00000008);
                zone4CB.Checked = ((tempUint & 0x00000010) == 0x00000010);
                zone5CB.Checked = ((tempUint & 0x00000020) == 0x00000020);
                zone6CB.Checked = ((tempUint & 0x00000040) == 0x00000040);
                zone7CB.Checked = ((tempUint & 0x00000080) == 0x00000080);
                zone8CB.Checked = ((tempUint & 0x00000100) == 0x00000100);
                zone9CB.Checked = ((tempUint & 0x00000200) == 0x00000200);
                zone10CB.Checked = ((tempUint & 0x00000400) == 0x00000400);

                // Any stored value other than the three named cases selects the exact-match
                // button.
                tempUint = Settings.NameComparisonType;
                switch (tempUint)
                {
                    case NameSelectionType.Contains:
                        containsRB.Checked = true;
                        break;
                    case NameSelectionType.StartsWith:
                        beginsWIthRB.Checked = true;
                        break;
                    case NameSelectionType.EndsWith:
                        endsWithRB.Checked = true;
                        break;
                    default:
                        exactMatchRB.Checked = true;
                        break;
                }

                // Checking allSizesCB runs OnAllSizesCheckChanged, which resets the range to
                // indices 0 and 13; the saved indices assigned right after replace those.
                tempUint = Settings.AllSizesSelection;
                allSizesCB.Checked = (tempUint != 0);
                fromDD.SelectedIndex = Settings.HeightFromSelection;
                toDD.SelectedIndex = Settings.HeightToSelection;

                nameTB.Text = Settings.NameSelection;

                deerResistantCB.Checked = Settings.DeerResistantSelection;
                droughtTolerantCB.Checked = Settings.DroughtTolerantSelection;
                interiorPlantCB.Checked = Settings.InteriorPlantSelection;
                // Called last so that the enabled state matches every restored box, including
                // groups whose flag did not change and so fired no handler.
                SetState();
            }
            catch (Exception ex)
            {
                // A failure here, such as one from the product service, is shown to the user, and
                // the form stays open with whatever was restored up to that point.
                ServiceHandler.DisplayException(ex);
            }
        }

        /// <summary>
        /// Derives every Enabled value from the current "all" boxes and never changes a Checked
        /// value, so it can safely run any number of times. Zone boxes are locked both for all
        /// zones and for current settings, and the category list is locked when either category
        /// flag is set.
        /// </summary>
        private void SetState()
        {
            fullSunCB.Enabled = !allSunlightCB.Checked;
            lightShadeCB.Enabled = !allSunlightCB.Checked;
            mostlyShadeCB.Enabled = !allSunlightCB.Checked;
            fullShadeCB.Enabled = !allSunlightCB.Checked;

            redCB.Enabled = !allFlowerColorCB.Checked;
            orangeCB.Enabled = !allFlowerColorCB.Checked;
            mixedCB.Enabled = !allFlowerColorCB.Checked;
            whiteCB.Enabled = !allFlowerColorCB.Checked;
            pinkCB.Enabled = !allFlowerColorCB.Checked;
            blueCB.Enabled = !allFlowerColorCB.Checked;
            yellowCB.Enabled = !allFlowerColorCB.Checked;
            lavenderCB.Enabled = !allFlowerColorCB.Checked;
            purpleCB.Enabled = !allFlowerColorCB.Checked;

            earlySpringCB.Enabled = !allFlowerSeasonCB.Checked;
            springCB.Enabled = !allFlowerSeasonCB.Checked;
            lateSpringCB.Enabled = !allFlowerSeasonCB.Checked;
            earlySummerCB.Enabled = !allFlowerSeasonCB.Checked;
            summerCB.Enabled = !allFlowerSeasonCB.Checked;
            lateSummerCB.Enabled = !allFlowerSeasonCB.Checked;
            earlyFallCB.Enabled = !allFlowerSeasonCB.Checked;
            fallCB.Enabled = !allFlowerSeasonCB.Checked;
            lateFallCB.Enabled = !allFlowerSeasonCB.Checked;

            currentSettingsCB.Enabled = !allClimateZoneCB.Checked;
            zone1CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone2CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone3CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone4CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone5CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone6CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone7CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone8CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone9CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);
            zone10CB.Enabled = (!allClimateZoneCB.Checked && !currentSettingsCB.Checked);

            fromDD.Enabled = !allSizesCB.Checked;
            toDD.Enabled = !allSizesCB.Checked;

            _categoryList.Enabled = !allCategoriesCB.Checked && !allPlantsCB.Checked;
            // All plants is a subset of all categories, so it cannot be toggled while all
            // categories is checked.
            allPlantsCB.Enabled = !allCategoriesCB.Checked;
        }

        /// <summary>
        /// Handler for allCategoriesCB. Checking it checks every item, and unchecking it falls back
        /// to the all-plants selection. For example, with six items and all plants checked,
        /// unchecking leaves items 0 to 3 checked and clears items 4 and 5.
        /// </summary>
        private void OnClickedAllCategories(object sender, EventArgs e)
        {
            if (allCategoriesCB.Checked)
            {
                for (int J = 0; J < _categoryList.Items.Count; J++)
                {
                    _categoryList.SetItemChecked(J, true);
                }
            }
            else
            {
                for (int J = 0; J < _categoryList.Items.Count; J++)
                {
                    if (allPlantsCB.Checked && J < 4)
                    {
                        _categoryList.SetItemChecked(J, true);
                    }
                    else
                    {
                        _categoryList.SetItemChecked(J, false);
                    }
                }
            }
            SetState();
        }

        /// <summary>
        /// Only the first four items are touched, so any items the user checked past index 3 keep
        /// their state.
        /// </summary>
        private void OnAllPlantsCheckChanged(object sender, EventArgs e)
        {
            for (int J = 0; J < 4; J++)
            {
                _categoryList.SetItemChecked(J, allPlantsCB.Checked);
            }
            SetState();
        }

        /// <summary>
        /// Copies the flag to every sunlight box, so unchecking the flag also clears all four
        /// individual choices.
        /// </summary>
        private void OnAllSunCheckChanged(object sender, EventArgs e)
        {
            fullSunCB.Checked = allSunlightCB.Checked;
            lightShadeCB.Checked = allSunlightCB.Checked;
            mostlyShadeCB.Checked = allSunlightCB.Checked;
            fullShadeCB.Checked = allSunlightCB.Checked;
            SetState();
        }

        /// <summary>
        /// Uses the same pattern as the sunlight handler, applied to the nine colour boxes.
        /// </summary>
        private void OnAllFlowerColorCheckChanged(object sender, EventArgs e)
        {
            redCB.Checked = allFlowerColorCB.Checked;
            orangeCB.Checked = allFlowerColorCB.Checked;
            mixedCB.Checked = allFlowerColorCB.Checked;
            whiteCB.Checked = allFlowerColorCB.Checked;
            pinkCB.Checked = allFlowerColorCB.Checked;
            blueCB.Checked = allFlowerColorCB.Checked;
            yellowCB.Checked = allFlowerColorCB.Checked;
            lavenderCB.Checked = allFlowerColorCB.Checked;
            purpleCB.Checked = allFlowerColorCB.Checked;
            SetState();
        }

        /// <summary>
        /// Uses the same pattern, applied to the nine season boxes.
        /// </summary>
        private void OnFlowerSeasonCheckChanged(object sender, EventArgs e)
        {
            earlySpringCB.Checked = allFlowerSeasonCB.Checked;
            springCB.Checked = allFlowerSeasonCB.Checked;
            lateSpringCB.Checked = allFlowerSeasonCB.Checked;
            earlySummerCB.Checked = allFlowerSeasonCB.Checked;
            summerCB.Checked = allFlowerSeasonCB.Checked;
            lateSummerCB.Checked = allFlowerSeasonCB.Checked;
            earlyFallCB.Checked = allFlowerSeasonCB.Checked;
            fallCB.Checked = allFlowerSeasonCB.Checked;
            lateFallCB.Checked = allFlowerSeasonCB.Checked;
            SetState();
        }

        /// <summary>
        /// Shared by allClimateZoneCB and currentSettingsCB. All zones takes priority over current
        /// settings; with only current settings checked, the zones come from Settings.ClimateZone,
        /// and with neither checked, all ten zones are cleared.
        /// </summary>
        private void OnAllClimateZonesCheckChanged(object sender, EventArgs e)
        {
            if (allClimateZoneCB.Checked)
            {
                zone1CB.Checked = true;
                zone2CB.Checked = true;
                zone3CB.Checked = true;
                zone4CB.Checked = true;
                zone5CB.Checked = true;
                zone6CB.Checked = true;
                zone7CB.Checked = true;
                zone8CB.Checked = true;
                zone9CB.Checked = true;
                zone10CB.Checked = true;
            }
            else if (currentSettingsCB.Checked)
            {
                // Example: a stored ClimateZone of 0x30 sets bits 4 and 5, so only zone4CB and
                // zone5CB are checked.
                int tempInt = Settings.ClimateZone;
                zone1CB.Checked = ((tempInt & 0x2) == 0x2);
                zone2CB.Checked = ((tempInt & 0x4) == 0x4);
                zone3CB.Checked = ((tempInt & 0x8) == 0x8);
                zone4CB.Checked = ((tempInt & 0x10) == 0x10);
                zone5CB.Checked = ((tempInt & 0x20) == 0x20);
                zone6CB.Checked = ((tempInt & 0x40) == 0x40);
                zone7CB.Checked = ((tempInt & 0x80) == 0x80);
                zone8CB.Checked = ((tempInt & 0x100) == 0x100);
                zone9CB.Checked = ((tempInt & 0x200) == 0x200);
                zone10CB.Checked = ((tempInt & 0x400) == 0x400);
            }
            else
            {
                zone1CB.Checked = false;
                zone2CB.Checked = false;
                zone3CB.Checked = false;
                zone4CB.Checked = false;
                zone5CB.Checked = false;
                zone6CB.Checked = false;
                zone7CB.Checked = false;
                zone8CB.Checked = false;
                zone9CB.Checked = false;
                zone10CB.Checked = false;
            }
            SetState();
        }

        /// <summary>
        /// Resets the range to the first and last of the fourteen entries each dropdown holds,
        /// whether the box was checked or unchecked.
        /// </summary>
        private void OnAllSizesCheckChanged(object sender, EventArgs e)
        {
            fromDD.SelectedIndex = 0;
            toDD.SelectedIndex = 13;
            SetState();
        }

        /// <summary>
        /// Resets every group to its widest choice. Each handler is called explicitly after its
        /// flag is set because CheckedChanged fires only when the value actually changes, and a
        /// flag that was already checked would otherwise leave its boxes unsynced. allPlantsCB is
        /// cleared first so the category handler sees the final state.
        /// </summary>
        private void OnSelectAllClicked(object sender, EventArgs e)
        {
            allCategoriesCB.Checked = true;
            allPlantsCB.Checked = false;
            OnClickedAllCategories(this, new EventArgs());
            // Contains is left as the only selected name mode, and the name is emptied.
            exactMatchRB.Checked = false;
            beginsWIthRB.Checked = false;
            endsWithRB.Checked = false;
            containsRB.Checked = true;
            nameTB.Text = string.Empty;
            allSunlightCB.Checked = true;
            OnAllSunCheckChanged(this, new EventArgs());
            allFlowerColorCB.Checked = true;
            OnAllFlowerColorCheckChanged(this, new EventArgs());
            allFlowerSeasonCB.Checked = true;
            OnFlowerSeasonCheckChanged(this, new EventArgs());
            allClimateZoneCB.Checked = true;
            // Current settings is cleared so that only the all-zones flag drives the zone boxes.
            currentSettingsCB.Checked = false;
            OnAllClimateZonesCheckChanged(this, new EventArgs());
            allSizesCB.Checked = true;
            OnAllSizesCheckChanged(this, new EventArgs());
            deerResistantCB.Checked = false;
            droughtTolerantCB.Checked = false;
            interiorPlantCB.Checked = false;
        }

        /// <summary>
        /// Mirrors OnSelectAllClicked, but unchecks every flag and individual box and selects exact
        /// name matching. The size handler still resets the range to 0 and 13, now with the
        /// dropdowns enabled. The resulting state fails the validators in OnOK until the user picks
        /// something in each group.
        /// </summary>
        private void OnClearAllClicked(object sender, EventArgs e)
        {
            allCategoriesCB.Checked = false;
            allPlantsCB.Checked = false;
            OnClickedAllCategories(this, new EventArgs());
            exactMatchRB.Checked = true;
            beginsWIthRB.Checked = false;
            endsWithRB.Checked = false;
            containsRB.Checked = false;
            nameTB.Text = string.Empty;
            allSunlightCB.Checked = false;
            OnAllSunCheckChanged(this, new EventArgs());
            allFlowerColorCB.Checked = false;
            OnAllFlowerColorCheckChanged(this, new EventArgs());
            allFlowerSeasonCB.Checked = false;
            OnFlowerSeasonCheckChanged(this, new EventArgs());
            allClimateZoneCB.Checked = false;
            currentSettingsCB.Checked = false;
            OnAllClimateZonesCheckChanged(this, new EventArgs());
            allSizesCB.Checked = false;
            OnAllSizesCheckChanged(this, new EventArgs());
            deerResistantCB.Checked = false;
            droughtTolerantCB.Checked = false;
            interiorPlantCB.Checked = false;
        }

        /// <summary>
        /// Writes the form back into Settings in the same bit layout OnLoad reads, so the two
        /// methods must change together. OnOK depends on this running first, because it copies the
        /// category, sun, colour, season and zone masks from Settings into the search criteria.
        /// </summary>
        private void SaveSettings()
        {
            uint categories = 0;
            if (allCategoriesCB.Checked)
            {
                categories |= 0x80000000;
            }
            if (allPlantsCB.Checked)
            {
                categories |= 0x40000000;
            }
            // Only items in the Checked state set their bit; Indeterminate counts as unchecked.
            for (int J = 0; J < _categoryList.Items.Count; J++)
            {
                uint mask = (uint)1;
                mask <<= J;
                if (_categoryList.GetItemCheckState(J) == CheckState.Checked)
                {
                    categories |= mask;
                }
            }

            Settings.CategorySelection = categories;

            // Example: all sunlight plus full sun and full shade gives 0x80000000 | 0x1 | 0x8 =
            // 0x80000009.
            Settings.SunSelection =
                (allSunlightCB.Checked ? 0x80000000u : 0) |
                (fullSunCB.Checked ? 0x00000001u : 0) |
                (lightShadeCB.Checked ? 0x00000002u : 0) |
                (mostlyShadeCB.Checked ? 0x00000004u : 0) |
                (fullShadeCB.Checked ? 0x00000008u : 0);

            Settings.FlowerColorSelection =
                (allFlowerColorCB.Checked ? 0x80000000u : 0) |
                (redCB.Checked ? 0x00000001u : 0) |
                (orangeCB.Checked ? 0x00000002u : 0) |
                (mixedCB.Checked ? 0x00000004u : 0) |
                (whiteCB.Checked ? 0x00000008u : 0) |
                (pinkCB.Checked ? 0x00000010u : 0) |
                (blueCB.Checked ? 0x00000020u : 0) |
                (yellowCB.Checked ? 0x00000040u : 0) |
                (lavenderCB.Checked ? 0x00000080u : 0) |
                (purpleCB.Checked ? 0x00000100u : 0);

            Settings.FlowerSeasonSelection =
                (allFlowerSeasonCB.Checked ? 0x80000000u : 0) |
                (earlySpringCB.Checked ? 0x00000001u : 0) |
                (springCB.Checked ? 0x00000002u : 0) |
                (lateSpringCB.Checked ? 0x00000004u : 0) |
                (earlySummerCB.Checked ? 0x00000008u : 0) |
                (summerCB.Checked ? 0x00000010u : 0) |
                (lateSummerCB.Checked ? 0x00000020u : 0) |
                (earlyFallCB.Checked ? 0x00000040u : 0) |
                (fallCB.Checked ? 0x00000080u : 0) |
                (lateFallCB.Checked ? 0x00000100u : 0);

            // Zone bits start at 0x2 to keep the zone-N-at-bit-N layout, and bit 30 records the
            // current-settings flag.
            Settings.ClimateZoneSelection =
                (allClimateZoneCB.Checked ? 0x80000000u : 0) |
                (currentSettingsCB.Checked ? 0x40000000u : 0) |
                (zone1CB.Checked ? 0x00000002u : 0) |
                (zone2CB.Checked ? 0x00000004u : 0) |
                (zone3CB.Checked ? 0x00000008u : 0) |
                (zone4CB.Checked ? 0x00000010u : 0) |
                (zone5CB.Checked ? 0x00000020u : 0) |
                (zone6CB.Checked ? 0x00000040u : 0) |
                (zone7CB.Checked ? 0x00000080u : 0) |
                (zone8CB.Checked ? 0x00000100u : 0) |
                (zone9CB.Checked ? 0x00000200u : 0) |
                (zone10CB.Checked ? 0x00000400u : 0);

            // When no radio button is checked, the mode falls back to Exact, matching the default
            // on load.
            if (containsRB.Checked)
            {
                Settings.NameComparisonType = NameSelectionType.Contains;
            }
            else if (beginsWIthRB.Checked)
            {
                Settings.NameComparisonType = NameSelectionType.StartsWith;
            }
            else if (endsWithRB.Checked)
            {
                Settings.NameComparisonType = NameSelectionType.EndsWith;
            }
            else
            {
                Settings.NameComparisonType = NameSelectionType.Exact;
            }

            // The dropdown indices are stored, not the heights they display.
            Settings.AllSizesSelection = (uint)(allSizesCB.Checked ? 1 : 0);
            Settings.HeightFromSelection = fromDD.SelectedIndex;
            Settings.HeightToSelection = toDD.SelectedIndex;

            Settings.NameSelection = nameTB.Text;

            Settings.DeerResistantSelection = deerResistantCB.Checked;
            Settings.DroughtTolerantSelection = droughtTolerantCB.Checked;
            Settings.InteriorPlantSelection = interiorPlantCB.Checked;
        }

        /// <summary>
        /// Settings are saved even on cancel, so the next dialog opens with the same choices; no
        /// search runs and ProductList is left unchanged.
        /// </summary>
        private void OnCancel(object sender, EventArgs e)
        {
            SaveSettings();
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A group passes when its flag is set or at least one item is checked.
        /// </summary>
        private bool ValidateCategories()
        {
            if (allCategoriesCB.Checked)
            {
                return true;
            }
            if (allPlantsCB.Checked)
            {
                return true;
            }
            for (int J = 0; J < _categoryList.Items.Count; J++)
            {
                if (_categoryList.GetItemCheckState(J) == CheckState.Checked)
                {
                    return true;
                }
            }
            return false;
        }

        private bool ValidateSunlight()
        {
            return allSunlightCB.Checked || fullSunCB.Checked || lightShadeCB.Checked || mostlyShadeCB.Checked || fullShadeCB.Checked;
        }

        private bool ValidateFlowerSeason()
        {
            return (allFlowerSeasonCB.Checked || earlySpringCB.Checked || springCB.Checked || lateSpringCB.Checked ||
                earlySummerCB.Checked || summerCB.Checked || lateSummerCB.Checked || earlyFallCB.Checked || fallCB.Checked ||
                lateFallCB.Checked);
        }

        private bool ValidateFlowerColor()
        {
            return (allFlowerColorCB.Checked || redCB.Checked || orangeCB.Checked || mixedCB.Checked ||
                whiteCB.Checked || pinkCB.Checked || blueCB.Checked || yellowCB.Checked ||
                lavenderCB.Checked || purpleCB.Checked);
        }

        /// <summary>
        /// The current-settings box is not tested itself. It counts only through the zone boxes it
        /// checked, so if Settings.ClimateZone checked no zone, this validator fails.
        /// </summary>
        private bool ValidateClimateZones()
        {
            return (allClimateZoneCB.Checked || zone1CB.Checked || zone2CB.Checked || zone3CB.Checked ||
                zone4CB.Checked || zone5CB.Checked || zone6CB.Checked || zone7CB.Checked || zone8CB.Checked ||
                zone9CB.Checked || zone10CB.Checked);
        }

        // returns true when every criterion is all-encompassing and the name criterion is blank,
        // so that the search would return all products; else returns false
        private bool ValidateLongRunning()
        {
            // The size range and the all-plants flag are not examined; only the five flag groups,
            // the three trait boxes and the name decide the result.
            if (!allCategoriesCB.Checked)
            {
                return false;
            }

            if (!allSunlightCB.Checked)
            {
                return false;
            }

            if (!allFlowerColorCB.Checked)
            {
                return false;
            }

            if (!allFlowerSeasonCB.Checked)
            {
                return false;
            }

            if (!allClimateZoneCB.Checked)
            {
                return false;
            }

            if (deerResistantCB.Checked)
            {
                return false;
            }

            if (droughtTolerantCB.Checked)
            {
                return false;
            }

            if (interiorPlantCB.Checked)
            {
                return false;
            }

            // A name made only of whitespace counts as blank.
            if (string.IsNullOrWhiteSpace(nameTB.Text))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The checks run in a fixed order. The first failure shows its message and returns,
        /// leaving the dialog open with nothing saved.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateCategories())
                {
                    MessageBox.Show(ErrorStrings.Error_NoCategorySelected, ErrorStrings.Title_MissingData,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!ValidateSunlight())
                {
                    MessageBox.Show(ErrorStrings.Error_NoSunSelected, ErrorStrings.Title_MissingData,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!ValidateFlowerSeason())
                {
                    MessageBox.Show(ErrorStrings.Error_NoFlowerSeasonSelected, ErrorStrings.Title_MissingData,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!ValidateFlowerColor())
                {
                    MessageBox.Show(ErrorStrings.Error_NoFlowerColorSelected, ErrorStrings.Title_MissingData,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (!ValidateClimateZones())
                {
                    MessageBox.Show(ErrorStrings.Error_NoClimateZoneSelected, ErrorStrings.Title_MissingData,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // The broad-search warning is a Yes/No prompt; No returns to the dialog, and Yes
                // goes on to save and search.
                if (ValidateLongRunning())
                {
                    var result = MessageBox.Show(ErrorStrings.Error_LongRunning, ErrorStrings.Title_MissingData, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {
                        return;
                    }
                }

                // Must come before the criteria are built, because the criteria read five masks
                // back from Settings.
                SaveSettings();
                using (var service = ServiceLocator.Current.Get<IProductService>())
                {
                    // The name mode is derived again from the radio buttons, with the same Exact
                    // fallback that SaveSettings uses.
                    ISearchCriteria criteria = DataFactory.Get<ISearchCriteria>();
                    criteria.Name = nameTB.Text;

                    if (containsRB.Checked)
                    {
                        criteria.NameSelectionType = NameSelectionType.Contains;
                    }
                    else if (beginsWIthRB.Checked)
                    {
                        criteria.NameSelectionType = NameSelectionType.StartsWith;
                    }
                    else if (endsWithRB.Checked)
                    {
                        criteria.NameSelectionType = NameSelectionType.EndsWith;
                    }
                    else
                    {
                        criteria.NameSelectionType = NameSelectionType.Exact;
                    }

                    // The category mask carries the all-categories and all-plants flags in bits 31
                    // and 30 alongside the per-item bits.
                    criteria.CategorySelection = Settings.CategorySelection;

                    criteria.ClimateZonesSelection = Settings.ClimateZoneSelection;
                    criteria.DeerToleranceSelection = deerResistantCB.Checked;
                    criteria.DroughtToleranceSelection = droughtTolerantCB.Checked;
                    criteria.InteriorPlantSelection = interiorPlantCB.Checked;
                    criteria.SunlightSelection = Settings.SunSelection;
                    criteria.FlowerColorSelection = Settings.FlowerColorSelection;
                    criteria.FlowerSeasonSelection = Settings.FlowerSeasonSelection;

                    criteria.AllSizes = allSizesCB.Checked;
                    // Sizes are passed as dropdown indices from 0 to 13, not as heights.
                    criteria.sizeFrom = fromDD.SelectedIndex;
                    criteria.sizeTo = toDD.SelectedIndex;

                    // The service is disposed after the search, and the dialog closes with OK only
                    // once the result has been stored.
                    ProductList = ServiceHandler.Process(service.PerformSearch(criteria));
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any failure is shown and the dialog stays open without a DialogResult; if the
                // failure came from the service, the settings have already been saved.
                ServiceHandler.DisplayException(ex);
            }
        }
    }
}
