/*
 * Lets the user enter a decimal total: the caller sets Total, OnLoad copies it into the number
 * box, and OK writes the box's value back to Total and closes with DialogResult.OK.
 */
using System;

using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
    public partial class OverrideDialog : Form
    {
        public decimal Total { get; set; }

        #region Constructors

        public OverrideDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void OnLoad(object sender, EventArgs e)
        {
            // A zero or negative Total is shown as 0.01.
            this._totalTB.Value = (this.Total > 0.00M) ? this.Total : 0.01M;
        }

        private void OnOk(object sender, EventArgs e)
        {
            this.Total = this._totalTB.Value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
