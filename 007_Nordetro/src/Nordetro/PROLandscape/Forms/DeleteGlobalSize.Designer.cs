using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms;

public partial class DeleteGlobalSize
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DeleteGlobalSize));
        this.label1 = new System.Windows.Forms.Label();
        this._sizeCombo = new System.Windows.Forms.ComboBox();
        this._okButton = new System.Windows.Forms.Button();
        this._cancelButton = new System.Windows.Forms.Button();
        this.SuspendLayout();
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // _sizeCombo
        // 
        resources.ApplyResources(this._sizeCombo, "_sizeCombo");
        this._sizeCombo.FormattingEnabled = true;
        this._sizeCombo.Name = "_sizeCombo";
        // 
        // _okButton
        // 
        resources.ApplyResources(this._okButton, "_okButton");
        this._okButton.Name = "_okButton";
        this._okButton.UseVisualStyleBackColor = true;
        this._okButton.Click += new System.EventHandler(this.OnOK);
        // 
        // _cancelButton
        // 
        resources.ApplyResources(this._cancelButton, "_cancelButton");
        this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this._cancelButton.Name = "_cancelButton";
        this._cancelButton.UseVisualStyleBackColor = true;
        // 
        // DeleteGlobalSize
        // 
        resources.ApplyResources(this, "$this");
        this.AcceptButton = this._okButton;
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this._cancelButton;
        this.Controls.Add(this._cancelButton);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._sizeCombo);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = "DeleteGlobalSize";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.OnLoad);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private Label label1;
    private ComboBox _sizeCombo;
    private Button _okButton;
    private Button _cancelButton;
}
