/*
 * Shows a dialog where the user picks climate zones 1 to 10, either by ticking ten check boxes or
 * by clicking coloured regions on a map chosen from four geographies. The chosen zones are kept as
 * a bit mask in climateZones: OnLoad spreads it onto the check boxes and OnOk rebuilds it from
 * them. When EditDialog is true, the mask is read from and saved back to Settings.ClimateZone. The
 * mouse handlers find the zone under the cursor by an exact colour match against colorTable. They
 * paint that zone light grey on a copy of the map and highlight the matching check box, and they
 * restore the plain map when the cursor leaves a zone or the image.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms {
    /// <summary>
    /// Form used to select USDA climate zones. By default use US climate zones, but also has the
    /// ability to display zones from various other geographies.
    /// </summary>
    public class ZonePicker : Form
    {
        #region Field(s)
        /// <summary>
        /// Ten map colours in zone order, where index i is the colour of zone i+1; lastZone,
        /// HighlightClimateButton and OnMouseUp use the same 0-based numbering, and a pixel counts
        /// as a zone only on an exact ARGB match.
        /// </summary>
        private System.Collections.Generic.List<System.Drawing.Color> colorTable;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ComboBox geographySelector;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.CheckBox climateZone1;
        private System.Windows.Forms.CheckBox climateZone2;
        private System.Windows.Forms.CheckBox climateZone3;
        private System.Windows.Forms.CheckBox climateZone4;
        private System.Windows.Forms.CheckBox climateZone5;
        private System.Windows.Forms.CheckBox climateZone6;
        private System.Windows.Forms.CheckBox climateZone7;
        private System.Windows.Forms.CheckBox climateZone8;
        private System.Windows.Forms.CheckBox climateZone9;
        private System.Windows.Forms.CheckBox climateZone10;

        private System.Windows.Forms.PictureBox mapImage;

        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button closeButton;

        /// <summary>
        /// The constructor sets this to true; while it is true, OnLoad replaces any mask passed in
        /// through ClimateZones with Settings.ClimateZone and OnOk saves there, so a caller that
        /// wants to pass zones in and out without touching settings must set it false before
        /// showing the form.
        /// </summary>
        public bool EditDialog { get; set; }

        /// <summary>
        /// Bit n set means zone n is chosen; only bits 1 to 10 are used, so zones 2 and 5 give 4 |
        /// 32 = 36.
        /// </summary>
        private int climateZones { get; set; }
        /// <summary>
        /// The getter builds a new ascending list of zone numbers on each call.
        /// </summary>
        public System.Collections.Generic.List<int> ClimateZones {
            get {
                var zones = new System.Collections.Generic.List<int>();
                if ((climateZones & (1 <<  1)) != 0)
                    zones.Add(1);
                if ((climateZones & (1 <<  2)) != 0)
                    zones.Add(2);
                if ((climateZones & (1 <<  3)) != 0)
                    zones.Add(3);
                if ((climateZones & (1 <<  4)) != 0)
                    zones.Add(4);
                if ((climateZones & (1 <<  5)) != 0)
                    zones.Add(5);
                if ((climateZones & (1 <<  6)) != 0)
                    zones.Add(6);
                if ((climateZones & (1 <<  7)) != 0)
                    zones.Add(7);
                if ((climateZones & (1 <<  8)) != 0)
                    zones.Add(8);
                if ((climateZones & (1 <<  9)) != 0)
                    zones.Add(9);
                if ((climateZones & (1 << 10)) != 0)
                    zones.Add(10);
                return zones;
            }
            // The mask is rebuilt from zero, so duplicate zones collapse into one bit and a null
            // list throws in the foreach; C# uses only the low five bits of an int shift count, so
            // zone 0 and zones 11 to 31 set bits that are never read back, and zone 33 lands on
            // bit 1.
            set {
                climateZones = 0;
                foreach (var zone in value)
                    climateZones |= 1 << zone;
            }
        }

        /// <summary>
        /// Index into colorTable of the zone currently painted highlighted, or -1 while the plain
        /// map is shown.
        /// </summary>
        private int lastZone = -1;
        #endregion Field(s)

        #region Constructor(s)
        public ZonePicker()
        {
            InitializeComponent();
            colorTable = new List<Color> ();
            colorTable.Add(Color.FromArgb(214, 211, 233));
            colorTable.Add(Color.FromArgb(187, 127, 183));
            colorTable.Add(Color.FromArgb(138, 112, 178));
            colorTable.Add(Color.FromArgb(123, 158, 211));
            colorTable.Add(Color.FromArgb(89, 202, 234));
            colorTable.Add(Color.FromArgb(79, 185, 74));
            colorTable.Add(Color.FromArgb(168, 210, 107));
            colorTable.Add(Color.FromArgb(222, 178, 68));
            colorTable.Add(Color.FromArgb(225, 131, 49));
            colorTable.Add(Color.FromArgb(186, 32, 46));
            EditDialog = true;
        }
        #endregion Constructor(s)

        #region Event handler(s)
        private void OnLoad(object sender, EventArgs e)
        {
            // The item order must match the index tests in OnMapChanged; setting SelectedIndex to
            // 0 raises SelectedIndexChanged, which loads the first map.
            geographySelector.Items.Add(RegionalStrings.GEOGRAPHY_CONUS);
            geographySelector.Items.Add(RegionalStrings.GEOGRAPHY_AKHI);
            geographySelector.Items.Add(RegionalStrings.GEOGRAPHY_EUROPE);
            geographySelector.Items.Add(RegionalStrings.GEOGRAPHY_AUSTRALIA);
            geographySelector.SelectedIndex = 0;
            if (EditDialog)
                climateZones = Settings.ClimateZone;
            climateZone1.Checked  = ((climateZones & (1 <<  1)) != 0);
            climateZone2.Checked  = ((climateZones & (1 <<  2)) != 0);
            climateZone3.Checked  = ((climateZones & (1 <<  3)) != 0);
            climateZone4.Checked  = ((climateZones & (1 <<  4)) != 0);
            climateZone5.Checked  = ((climateZones & (1 <<  5)) != 0);
            climateZone6.Checked  = ((climateZones & (1 <<  6)) != 0);
            climateZone7.Checked  = ((climateZones & (1 <<  7)) != 0);
            climateZone8.Checked  = ((climateZones & (1 <<  8)) != 0);
            climateZone9.Checked  = ((climateZones & (1 <<  9)) != 0);
            climateZone10.Checked = ((climateZones & (1 << 10)) != 0);
        }

        /// <summary>
        /// The mouse handlers also call this to discard a highlighted copy and put the unmodified
        /// map back; any index other than 0, 1 or 2, including -1, shows the Australia map.
        /// </summary>
        private void OnMapChanged(object sender, EventArgs e)
        {
            if (geographySelector.SelectedIndex == 0)
                mapImage.Image = Resources.conus;
            else if (geographySelector.SelectedIndex == 1)
                mapImage.Image = Resources.AKHW;
            else if (geographySelector.SelectedIndex == 2)
                mapImage.Image = Resources.Europe;
            else
                mapImage.Image = Resources.Australia;
        }

        /// <summary>
        /// Returns the 0-based zone under the cursor, -1 on pure white, or lastZone when the colour
        /// matches no entry. It samples 2 pixels left of and above the cursor, and its callers
        /// reject points within 2 pixels of the control edge. Pixels already repainted to (248,
        /// 248, 248) match nothing, so moving inside the highlighted zone returns lastZone and
        /// triggers no redraw.
        /// </summary>
        private int ZoneFromCursor (Point pt)
        {
            // This reads whatever is shown, which may already be the highlighted map.
            var bitmap = (Bitmap)mapImage.Image;

            var clr = bitmap.GetPixel(pt.X - 2, pt.Y - 2);
            if (clr == Color.FromArgb(255, 255, 255))
                return -1;

            for (int i = 0; i < colorTable.Count; ++i)
                if (colorTable[i] == clr)
                    return i;

            return lastZone;
        }

        /// <summary>
        /// Takes a 0-based index: 2 gives climateZone3 the selected image and white text while the
        /// other boxes reset, and -1 resets all ten.
        /// </summary>
        private void HighlightClimateButton(int iZone)
        {
            climateZone1.BackgroundImage  = iZone == 0 ? Resources.ClimateZone1Selected  : Resources.ClimateZone1;
            climateZone2.BackgroundImage  = iZone == 1 ? Resources.ClimateZone2Selected  : Resources.ClimateZone2;
            climateZone3.BackgroundImage  = iZone == 2 ? Resources.ClimateZone3Selected  : Resources.ClimateZone3;
            climateZone4.BackgroundImage  = iZone == 3 ? Resources.ClimateZone4Selected  : Resources.ClimateZone4;
            climateZone5.BackgroundImage  = iZone == 4 ? Resources.ClimateZone5Selected  : Resources.ClimateZone5;
            climateZone6.BackgroundImage  = iZone == 5 ? Resources.ClimateZone6Selected  : Resources.ClimateZone6;
            climateZone7.BackgroundImage  = iZone == 6 ? Resources.ClimateZone7Selected  : Resources.ClimateZone7;
            climateZone8.BackgroundImage  = iZone == 7 ? Resources.ClimateZone8Selected  : Resources.ClimateZone8;
            climateZone9.BackgroundImage  = iZone == 8 ? Resources.ClimateZone9Selected  : Resources.ClimateZone9;
            climateZone10.BackgroundImage = iZone == 9 ? Resources.ClimateZone10Selected : Resources.ClimateZone10;
            climateZone1.ForeColor  = iZone == 0 ? Color.White : Color.Black;
            climateZone2.ForeColor  = iZone == 1 ? Color.White : Color.Black;
            climateZone3.ForeColor  = iZone == 2 ? Color.White : Color.Black;
            climateZone4.ForeColor  = iZone == 3 ? Color.White : Color.Black;
            climateZone5.ForeColor  = iZone == 4 ? Color.White : Color.Black;
            climateZone6.ForeColor  = iZone == 5 ? Color.White : Color.Black;
            climateZone7.ForeColor  = iZone == 6 ? Color.White : Color.Black;
            climateZone8.ForeColor  = iZone == 7 ? Color.White : Color.Black;
            climateZone9.ForeColor  = iZone == 8 ? Color.White : Color.Black;
            climateZone10.ForeColor = iZone == 9 ? Color.White : Color.Black;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // Don't do anything if the mouse is actually outside the image
            if (e.X < 2
                    || e.X >= mapImage.Size.Width - 2
                    || e.Y < 2
                    || e.Y >= mapImage.Size.Height - 2)
            {
                // The map is restored only once on the way out, because lastZone is -1 afterwards
                // and further moves in the edge band do nothing.
                if (lastZone != -1)
                {
                    // We just left the image, restore it to its unmodified state
                    OnMapChanged(this, new EventArgs());

                    lastZone = -1;

                    HighlightClimateButton(-1);
                }
                return;
            }

            int iZone = ZoneFromCursor(e.Location);
            // Work is done only when the zone changes, since each highlight reads every pixel of
            // the map.
            if (iZone != lastZone)
            {
                if (iZone == -1)
                {
                    // We are no longer over a zone, restore the image to its unmodified state
                    OnMapChanged (this, new EventArgs());

                    lastZone = -1;
                }
                else
                {
                    // Reloading the plain map first gives the copy the original colours, so the
                    // previous zone's grey is gone before the new zone is painted.
                    OnMapChanged (this, new EventArgs());

                    // Painting a copy leaves the resource image unchanged for the next reload.
                    var bitmap = new Bitmap (mapImage.Image);
                    for (int i = 0; i < bitmap.Width; ++i)
                        for (int j = 0; j < bitmap.Height; ++j)
                            if (bitmap.GetPixel(i, j) == colorTable[iZone])
                                bitmap.SetPixel(i, j, Color.FromArgb(248, 248, 248));

                    mapImage.Image = bitmap;
                    lastZone = iZone;
                }

                // Also runs with -1, which clears every button highlight.
                HighlightClimateButton(iZone);
            }
        }

        private void OnMouseLeave(object sender, EventArgs e)
        {
            OnMapChanged(this, new EventArgs());

            lastZone = -1;

            HighlightClimateButton(-1);
        }

        /// <summary>
        /// The mask is rebuilt only from the check boxes, so map clicks count only through the
        /// boxes that OnMouseUp toggled. Cancel closes through closeButton's DialogResult without
        /// reaching this method, which leaves climateZones as OnLoad set it and Settings unchanged.
        /// </summary>
        private void OnOk(object sender, EventArgs e)
        {
            climateZones = 0;
            climateZones |= climateZone1.Checked ? (1 <<  1) : 0;
            climateZones |= climateZone2.Checked ? (1 <<  2) : 0;
            climateZones |= climateZone3.Checked ? (1 <<  3) : 0;
            climateZones |= climateZone4.Checked ? (1 <<  4) : 0;
            climateZones |= climateZone5.Checked ? (1 <<  5) : 0;
            climateZones |= climateZone6.Checked ? (1 <<  6) : 0;
            climateZones |= climateZone7.Checked ? (1 <<  7) : 0;
            climateZones |= climateZone8.Checked ? (1 <<  8) : 0;
            climateZones |= climateZone9.Checked ? (1 <<  9) : 0;
            climateZones |= climateZone10.Checked ? (1 << 10) : 0;

            if (EditDialog)
                Settings.ClimateZone = climateZones;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void OnMouseUp(object sender, MouseEventArgs e)
        {
            // Don't do anything if the mouse is actually outside the image
            if (e.X < 2
                    || e.X >= mapImage.Size.Width - 2
                    || e.Y < 2
                    || e.Y >= mapImage.Size.Height - 2)
                return;

            // Index i toggles check box i+1, and -1 matches no case; a click inside a highlighted
            // zone still works because ZoneFromCursor then returns lastZone.
            switch (ZoneFromCursor(e.Location))
            {
            case 0:
                climateZone1.Checked = !climateZone1.Checked;
                break;
            case 1:
                climateZone2.Checked = !climateZone2.Checked;
                break;
            case 2:
                climateZone3.Checked = !climateZone3.Checked;
                break;
            case 3:
                climateZone4.Checked = !climateZone4.Checked;
                break;
            case 4:
                climateZone5.Checked = !climateZone5.Checked;
                break;
            case 5:
                climateZone6.Checked = !climateZone6.Checked;
                break;
            case 6:
                climateZone7.Checked = !climateZone7.Checked;
                break;
            case 7:
                climateZone8.Checked = !climateZone8.Checked;
                break;
            case 8:
                climateZone9.Checked = !climateZone9.Checked;
                break;
            case 9:
                climateZone10.Checked = !climateZone10.Checked;
                break;
            }
        }
        #endregion Event handler(s)

        #region Method(s overridden from Form)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
        #endregion Method(s overridden from Form)

        #region Method(s generated by Visual Studio designer)
        /// <summary>
        /// Builds the designer layout from the form's resources and wires the events:
        /// SelectedIndexChanged goes to OnMapChanged, the map's MouseMove, MouseUp and MouseLeave
        /// go to the hover and click handlers, OK goes to OnOk and Load goes to OnLoad; closeButton
        /// is the cancel button and returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZonePicker));
            this.geographySelector = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.climateZone1 = new System.Windows.Forms.CheckBox();
            this.climateZone2 = new System.Windows.Forms.CheckBox();
            this.climateZone3 = new System.Windows.Forms.CheckBox();
            this.climateZone4 = new System.Windows.Forms.CheckBox();
            this.climateZone5 = new System.Windows.Forms.CheckBox();
            this.climateZone6 = new System.Windows.Forms.CheckBox();
            this.climateZone7 = new System.Windows.Forms.CheckBox();
            this.climateZone8 = new System.Windows.Forms.CheckBox();
            this.climateZone9 = new System.Windows.Forms.CheckBox();
            this.climateZone10 = new System.Windows.Forms.CheckBox();
            this.mapImage = new System.Windows.Forms.PictureBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.mapImage)).BeginInit();
            this.SuspendLayout();
            // 
            // geographySelector
            // 
            resources.ApplyResources(this.geographySelector, "geographySelector");
            this.geographySelector.FormattingEnabled = true;
            this.geographySelector.Name = "geographySelector";
            this.geographySelector.SelectedIndexChanged += new System.EventHandler(this.OnMapChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // climateZone1
            // 
            resources.ApplyResources(this.climateZone1, "climateZone1");
            this.climateZone1.Name = "climateZone1";
            this.climateZone1.UseVisualStyleBackColor = true;
            // 
            // climateZone2
            // 
            resources.ApplyResources(this.climateZone2, "climateZone2");
            this.climateZone2.Name = "climateZone2";
            this.climateZone2.UseVisualStyleBackColor = true;
            // 
            // climateZone3
            // 
            resources.ApplyResources(this.climateZone3, "climateZone3");
            this.climateZone3.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone3;
            this.climateZone3.Name = "climateZone3";
            this.climateZone3.UseVisualStyleBackColor = true;
            // 
            // climateZone4
            // 
            resources.ApplyResources(this.climateZone4, "climateZone4");
            this.climateZone4.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone4;
            this.climateZone4.Name = "climateZone4";
            this.climateZone4.UseVisualStyleBackColor = true;
            // 
            // climateZone5
            // 
            resources.ApplyResources(this.climateZone5, "climateZone5");
            this.climateZone5.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone5;
            this.climateZone5.Name = "climateZone5";
            this.climateZone5.UseVisualStyleBackColor = true;
            // 
            // climateZone6
            // 
            resources.ApplyResources(this.climateZone6, "climateZone6");
            this.climateZone6.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone6;
            this.climateZone6.Name = "climateZone6";
            this.climateZone6.UseVisualStyleBackColor = true;
            // 
            // climateZone7
            // 
            resources.ApplyResources(this.climateZone7, "climateZone7");
            this.climateZone7.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone7;
            this.climateZone7.Name = "climateZone7";
            this.climateZone7.UseVisualStyleBackColor = true;
            // 
            // climateZone8
            // 
            resources.ApplyResources(this.climateZone8, "climateZone8");
            this.climateZone8.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone8;
            this.climateZone8.Name = "climateZone8";
            this.climateZone8.UseVisualStyleBackColor = true;
            // 
            // climateZone9
            // 
            resources.ApplyResources(this.climateZone9, "climateZone9");
            this.climateZone9.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone9;
            this.climateZone9.Name = "climateZone9";
            this.climateZone9.UseVisualStyleBackColor = true;
            // 
            // climateZone10
            // 
            resources.ApplyResources(this.climateZone10, "climateZone10");
            this.climateZone10.BackgroundImage = global::Nordetro.PROLandscape.Properties.Resources.ClimateZone10;
            this.climateZone10.Name = "climateZone10";
            this.climateZone10.UseVisualStyleBackColor = true;
            // 
            // mapImage
            // 
            resources.ApplyResources(this.mapImage, "mapImage");
            this.mapImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mapImage.Image = global::Nordetro.PROLandscape.Properties.Resources.conus;
            this.mapImage.Name = "mapImage";
            this.mapImage.TabStop = false;
            this.mapImage.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.mapImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.mapImage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // OKButton
            // 
            resources.ApplyResources(this.OKButton, "OKButton");
            this.OKButton.Name = "OKButton";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OnOk);
            // 
            // closeButton
            // 
            resources.ApplyResources(this.closeButton, "closeButton");
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Name = "closeButton";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // ZonePicker
            // 
            this.AcceptButton = this.OKButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.mapImage);
            this.Controls.Add(this.climateZone10);
            this.Controls.Add(this.climateZone9);
            this.Controls.Add(this.climateZone8);
            this.Controls.Add(this.climateZone7);
            this.Controls.Add(this.climateZone6);
            this.Controls.Add(this.climateZone5);
            this.Controls.Add(this.climateZone4);
            this.Controls.Add(this.climateZone3);
            this.Controls.Add(this.climateZone2);
            this.Controls.Add(this.climateZone1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.geographySelector);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZonePicker";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.mapImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Method(s generated by Visual Studio designer)
    }
}
