using System;
using System.Drawing;
using System.Windows.Forms;

using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms
{
	/// <summary>
	/// The first choice after start: a new, existing or duplicated proposal, the customer list or
	/// the company setup. The choice runs through the main window's own menu handlers once this
	/// dialog has closed.
	/// </summary>
	public class StartupDialog : Form
	{
		private readonly MainForm mainForm;
		private Button newButton;
		private Button openButton;
		private Button duplicateButton;
		private Button customerButton;
		private Button companyButton;
		private Button closeButton;
		private ToolTip toolTip;

		public StartupDialog(MainForm mainForm)
		{
			this.mainForm = mainForm;
			InitializeComponent();
		}

		private void OnLoad(object sender, EventArgs e)
		{
			toolTip.SetToolTip(newButton, LabelStrings.Tip_NewProposal);
			toolTip.SetToolTip(openButton, LabelStrings.Tip_EditProposal);
			toolTip.SetToolTip(duplicateButton, LabelStrings.Tip_DuplicateProposal);
			toolTip.SetToolTip(customerButton, LabelStrings.Tip_CustomerList);
			toolTip.SetToolTip(companyButton, LabelStrings.Tip_CompanySetup);
		}

		private void Run(EventHandler handler)
		{
			DialogResult = DialogResult.OK;
			Close();
			mainForm.BeginInvoke(handler, mainForm, EventArgs.Empty);
		}

		private void OnNew(object sender, EventArgs e)
		{
			Run(mainForm.OnNew);
		}

		private void OnOpen(object sender, EventArgs e)
		{
			Run(mainForm.OnOpen);
		}

		private void OnDuplicate(object sender, EventArgs e)
		{
			Run(mainForm.OnDuplicate);
		}

		private void OnCustomerList(object sender, EventArgs e)
		{
			Run(mainForm.OnCustomerList);
		}

		private void OnCompanySetup(object sender, EventArgs e)
		{
			Run(mainForm.OnCompanySetup);
		}

		private Button AddButton(string name, string text, int top, EventHandler handler)
		{
			Button button = new Button();
			button.Location = new Point(20, top);
			button.Name = name;
			button.Size = new Size(260, 32);
			button.Text = text;
			button.UseVisualStyleBackColor = true;
			button.Click += handler;
			this.Controls.Add(button);
			return button;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.toolTip = new ToolTip();
			this.newButton = AddButton("newButton", "New Proposal", 20, this.OnNew);
			this.openButton = AddButton("openButton", "Open Existing Proposal", 60, this.OnOpen);
			this.duplicateButton = AddButton("duplicateButton", "Duplicate Proposal", 100, this.OnDuplicate);
			this.customerButton = AddButton("customerButton", "Customer List", 140, this.OnCustomerList);
			this.companyButton = AddButton("companyButton", "Company Setup", 180, this.OnCompanySetup);
			this.closeButton = AddButton("closeButton", "Close", 230, null);
			this.closeButton.DialogResult = DialogResult.Cancel;
			// 
			// StartupDialog
			// 
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.closeButton;
			this.ClientSize = new Size(300, 282);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartupDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "PRO Landscape";
			this.Load += new EventHandler(this.OnLoad);
			this.ResumeLayout(false);
		}
	}
}
