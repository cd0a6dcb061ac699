using System;
using System.Windows.Forms;

namespace Nordetro.PROLandscape
{
    /// <summary>
    /// Asks support's validation code (RegistrationDialog, Ctrl+Shift+Alt+Register Now); the caller checks it.
    /// </summary>
    public class ValidationDialog : Form
    {
        private readonly TextBox codeText = new TextBox();

        public ValidationDialog()
        {
            Label codeLabel = new Label { Text = "Validation code:", AutoSize = true, Left = 12, Top = 15 };
            codeText.SetBounds(120, 12, 160, 20);
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 124, Top = 45 };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 205, Top = 45 };
            okButton.Click += (sender, e) =>
            {
                if (!int.TryParse(ValidationCode, out int code))
                {
                    MessageBox.Show("Invalid validation code.", "PRO Landscape", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    DialogResult = DialogResult.None;
                }
            };
            Text = "PRO Landscape Validation";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(295, 80);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            Controls.AddRange(new Control[] { codeLabel, codeText, okButton, cancelButton });
        }

        public string ValidationCode => codeText.Text.Trim();
    }
}
