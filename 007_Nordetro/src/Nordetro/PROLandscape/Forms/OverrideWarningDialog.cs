/*
 * Shows a warning with a checkbox and an OK button; OK closes the dialog with DialogResult.OK and,
 * when the box is ticked, sets the ShowOverrideWarning setting to false so the caller can skip
 * this warning later.
 */
using System;

using System.Windows.Forms;

using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
    public partial class OverrideWarningDialog : Form
    {
        #region Constructors

        public OverrideWarningDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void OnLoad(object sender, EventArgs e)
        {
        }

        private void OnOK(object sender, EventArgs e)
        {
            if (this._disableWarning.Checked)
            {
                Settings.ShowOverrideWarning = false;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
