/*
 * Asks for a folder name. OK starts disabled and is enabled only while the text box holds
 * non-whitespace text. Clicking it stores the text unchanged in FolderName and closes with
 * DialogResult.OK. Cancel closes through its own DialogResult, leaving FolderName untouched.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
    public class CreateFolder : Form
    {
        private IContainer components;
        private Label label1;
        private Label folderLbl;
        private TextBox folderTB;
        private Button okBtn;
        private Button cancelBtn;

        public string FolderName { get; set; }

        public CreateFolder()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            okBtn.Enabled = false;
        }

        /// <summary>
        /// Runs on every edit, so clearing the box or typing only spaces disables OK again.
        /// </summary>
        private void OnTextChange(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(folderTB.Text))
            {
                okBtn.Enabled = false;
            }
            else
            {
                okBtn.Enabled = true;
            }
        }

        private void OnClick(object sender, EventArgs e)
        {
            FolderName = folderTB.Text;
            DialogResult = DialogResult.OK;

            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CreateFolder));
            this.label1 = new Label();
            this.folderLbl = new Label();
            this.folderTB = new TextBox();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // folderLbl
            // 
            resources.ApplyResources(this.folderLbl, "folderLbl");
            this.folderLbl.Name = "folderLbl";
            // 
            // folderTB
            // 
            resources.ApplyResources(this.folderTB, "folderTB");
            this.folderTB.Name = "folderTB";
            this.folderTB.TextChanged += new EventHandler(this.OnTextChange);
            // 
            // okBtn
            // 
            resources.ApplyResources(this.okBtn, "okBtn");
            this.okBtn.Name = "okBtn";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new EventHandler(this.OnClick);
            // 
            // cancelBtn
            // 
            resources.ApplyResources(this.cancelBtn, "cancelBtn");
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // CreateFolder
            // 
            this.AcceptButton = this.okBtn;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelBtn;
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.folderTB);
            this.Controls.Add(this.folderLbl);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateFolder";
            this.Load += new EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
