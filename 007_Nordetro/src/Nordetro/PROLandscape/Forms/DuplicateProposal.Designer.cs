using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Nordetro.PROLandscape.Properties;
using Nordetro.PROLandscape.UserControls;

namespace Nordetro.PROLandscape.Forms;

public partial class DuplicateProposal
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
		ComponentResourceManager resources = new ComponentResourceManager(typeof(DuplicateProposal));
        this.label1 = new Label();
        this._proposalName = new TextBox();
        this.label2 = new Label();
        this._projectName = new TextBox();
        this._proposalNumber = new TextBox();
        this.label3 = new Label();
        this.label4 = new Label();
        this._okButton = new Button();
        this._cancelButton = new Button();
        this._customerNumber = new UserControls.PickerControl();
        this.label5 = new Label();
        this.SuspendLayout();
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // _proposalName
        // 
        resources.ApplyResources(this._proposalName, "_proposalName");
        this._proposalName.Name = "_proposalName";
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // _projectName
        // 
        resources.ApplyResources(this._projectName, "_projectName");
        this._projectName.Name = "_projectName";
        // 
        // _proposalNumber
        // 
        resources.ApplyResources(this._proposalNumber, "_proposalNumber");
        this._proposalNumber.Name = "_proposalNumber";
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
        // _customerNumber
        // 
        resources.ApplyResources(this._customerNumber, "_customerNumber");
        this._customerNumber.BackColor = SystemColors.Window;
        this._customerNumber.BorderStyle = BorderStyle.FixedSingle;
        this._customerNumber.Name = "_customerNumber";
        this._customerNumber.SelectContent += new PickerSelectHandler(this.OnSelectCustomer);
        // 
        // label5
        // 
        resources.ApplyResources(this.label5, "label5");
        this.label5.BorderStyle = BorderStyle.Fixed3D;
        this.label5.Name = "label5";
        // 
        // DuplicateProposal
        // 

        resources.ApplyResources(this, "$this");
        this.AcceptButton = this._okButton;
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this._cancelButton;
        this.Controls.Add(this.label5);
        this.Controls.Add(this._cancelButton);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._customerNumber);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label3);
        this.Controls.Add(this._proposalNumber);
        this.Controls.Add(this._projectName);
        this.Controls.Add(this.label2);
        this.Controls.Add(this._proposalName);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = "DuplicateProposal";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.OnLoad);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    private Label label1;
    private TextBox _proposalName;
    private Label label2;
    private TextBox _projectName;
    private TextBox _proposalNumber;
    private Label label3;
    private Label label4;
    private PickerControl _customerNumber;
    private Button _okButton;
    private Button _cancelButton;
    private Label label5;
}
