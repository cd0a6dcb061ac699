using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Nordetro.PROLandscape.Properties;

namespace Nordetro.PROLandscape.Forms;

public partial class DuplicateCustomers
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
        ComponentResourceManager resources = new ComponentResourceManager(typeof(DuplicateCustomers));
        DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
        DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
        this.label1 = new Label();
        this.label2 = new Label();
        this._selectAll = new Button();
        this._editButton = new Button();
        this._deleteButton = new Button();
        this._customerList = new DataGridView();
        this.CustomerId = new DataGridViewTextBoxColumn();
        this.CustomerName = new DataGridViewTextBoxColumn();
        this._okButton = new Button();
        this._cancelButton = new Button();
        ((System.ComponentModel.ISupportInitialize)this._customerList).BeginInit();
        this.SuspendLayout();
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
        // _selectAll
        // 
        resources.ApplyResources(this._selectAll, "_selectAll");
        this._selectAll.Name = "_selectAll";
        this._selectAll.UseVisualStyleBackColor = true;
        this._selectAll.Click += new System.EventHandler(this.OnSelectAll);
        // 
        // _editButton
        // 
        resources.ApplyResources(this._editButton, "_editButton");
        this._editButton.Name = "_editButton";
        this._editButton.UseVisualStyleBackColor = true;
        this._editButton.Click += new System.EventHandler(this.OnEdit);
        // 
        // _deleteButton
        // 
        resources.ApplyResources(this._deleteButton, "_deleteButton");
        this._deleteButton.Name = "_deleteButton";
        this._deleteButton.UseVisualStyleBackColor = true;
        this._deleteButton.Click += new System.EventHandler(this.OnDelete);
        // 
        // _customerList
        // 
        resources.ApplyResources(this._customerList, "_customerList");
        this._customerList.AllowUserToAddRows = false;
        dataGridViewCellStyle1.BackColor = Color.FromArgb(208, 222, 194);
        dataGridViewCellStyle1.ForeColor = Color.Black;
        this._customerList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
        this._customerList.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = Color.FromArgb(83, 125, 87);
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle2.ForeColor = Color.White;
        dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
        this._customerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
        this._customerList.Columns.AddRange(new DataGridViewColumn[] {
            this.CustomerId,
            this.CustomerName});
        this._customerList.EnableHeadersVisualStyles = false;
        this._customerList.Name = "_customerList";
        this._customerList.ReadOnly = true;
        this._customerList.RowHeadersVisible = false;
        this._customerList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        // 
        // CustomerId
        // 
        resources.ApplyResources(this.CustomerId, "CustomerId");
        this.CustomerId.Name = "CustomerId";
        this.CustomerId.ReadOnly = true;
        // 
        // CustomerName
        // 
        resources.ApplyResources(this.CustomerName, "CustomerName");
        this.CustomerName.Name = "CustomerName";
        this.CustomerName.ReadOnly = true;
        this.CustomerName.Resizable = DataGridViewTriState.True;
        this.CustomerName.SortMode = DataGridViewColumnSortMode.NotSortable;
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
        // DuplicateCustomers
        // 

        resources.ApplyResources(this, "$this");
        this.AcceptButton = this._okButton;
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this._cancelButton;
        this.Controls.Add(this._cancelButton);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._customerList);
        this.Controls.Add(this._deleteButton);
        this.Controls.Add(this._editButton);
        this.Controls.Add(this._selectAll);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label1);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = "DuplicateCustomers";
        this.ShowInTaskbar = false;
        this.Load += new System.EventHandler(this.OnLoad);
        ((System.ComponentModel.ISupportInitialize)this._customerList).EndInit();
        this.ResumeLayout(false);

    }

    private Label label1;
    private Label label2;
    private Button _selectAll;
    private Button _editButton;
    private Button _deleteButton;
    private DataGridView _customerList;
    private Button _okButton;
    private Button _cancelButton;
    private DataGridViewTextBoxColumn CustomerId;
    private DataGridViewTextBoxColumn CustomerName;

}
