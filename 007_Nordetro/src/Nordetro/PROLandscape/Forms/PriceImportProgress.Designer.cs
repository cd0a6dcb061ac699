using Nordetro.PROLandscape.Properties;
namespace Nordetro.PROLandscape.Forms
{
	partial class PriceImportProgress
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ImportProgresss = new System.Windows.Forms.ProgressBar();
			this.ImportingLabel = new System.Windows.Forms.Label();
			this.PricesImportedLabel = new System.Windows.Forms.Label();
			this.PricesImportedInfo = new System.Windows.Forms.Label();
			this.PriceImportLabel = new System.Windows.Forms.Label();
			this._okButton = new System.Windows.Forms.Button();
			this._cancelButton = new System.Windows.Forms.Button();
			this.LoadingLabel = new System.Windows.Forms.Label();
			this.CompleteLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ImportProgresss
			// 
			this.ImportProgresss.Location = new System.Drawing.Point(39, 87);
			this.ImportProgresss.Name = "ImportProgresss";
			this.ImportProgresss.Size = new System.Drawing.Size(490, 23);
			this.ImportProgresss.TabIndex = 0;
			// 
			// ImportingLabel
			// 
			this.ImportingLabel.AutoSize = true;
			this.ImportingLabel.Location = new System.Drawing.Point(36, 31);
			this.ImportingLabel.Name = "ImportingLabel";
			this.ImportingLabel.Size = new System.Drawing.Size(50, 13);
			this.ImportingLabel.TabIndex = 1;
			this.ImportingLabel.Text = "Importing";
			// 
			// PricesImportedLabel
			// 
			this.PricesImportedLabel.AutoSize = true;
			this.PricesImportedLabel.Location = new System.Drawing.Point(36, 61);
			this.PricesImportedLabel.Name = "PricesImportedLabel";
			this.PricesImportedLabel.Size = new System.Drawing.Size(80, 13);
			this.PricesImportedLabel.TabIndex = 3;
			this.PricesImportedLabel.Text = "Prices Imported";
			// 
			// PricesImportedInfo
			// 
			this.PricesImportedInfo.Location = new System.Drawing.Point(125, 61);
			this.PricesImportedInfo.Name = "PricesImportedInfo";
			this.PricesImportedInfo.Size = new System.Drawing.Size(321, 23);
			this.PricesImportedInfo.TabIndex = 4;
			this.PricesImportedInfo.Text = "asdfasdf";
			// 
			// PriceImportLabel
			// 
			this.PriceImportLabel.Location = new System.Drawing.Point(92, 31);
			this.PriceImportLabel.Name = "PriceImportLabel";
			this.PriceImportLabel.Size = new System.Drawing.Size(321, 23);
			this.PriceImportLabel.TabIndex = 5;
			this.PriceImportLabel.Text = "label2";
			// 
			// _okButton
			// 
			this._okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._okButton.Location = new System.Drawing.Point(373, 116);
			this._okButton.Name = "_okButton";
			this._okButton.Size = new System.Drawing.Size(75, 23);
			this._okButton.TabIndex = 6;
			this._okButton.Text = "OK";
			this._okButton.UseVisualStyleBackColor = true;
			// 
			// _cancelButton
			// 
			this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._cancelButton.Location = new System.Drawing.Point(454, 116);
			this._cancelButton.Name = "_cancelButton";
			this._cancelButton.Size = new System.Drawing.Size(75, 23);
			this._cancelButton.TabIndex = 7;
			this._cancelButton.Text = "Cancel";
			this._cancelButton.UseVisualStyleBackColor = true;
			this._cancelButton.Click += new System.EventHandler(this.OnCancel);
			// 
			// LoadingLabel
			// 
			this.LoadingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LoadingLabel.Location = new System.Drawing.Point(337, 9);
			this.LoadingLabel.Name = "LoadingLabel";
			this.LoadingLabel.Size = new System.Drawing.Size(151, 44);
			this.LoadingLabel.TabIndex = 8;
			this.LoadingLabel.Text = "Loading...";
			this.LoadingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// CompleteLabel
			// 
			this.CompleteLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.CompleteLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CompleteLabel.Location = new System.Drawing.Point(0, 0);
			this.CompleteLabel.Name = "CompleteLabel";
			this.CompleteLabel.Size = new System.Drawing.Size(543, 110);
			this.CompleteLabel.TabIndex = 9;
			this.CompleteLabel.Text = "Importing Prices complete.";
			this.CompleteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// PriceImportProgress
			// 
			this.AcceptButton = this._okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._cancelButton;
			this.ClientSize = new System.Drawing.Size(543, 153);
			this.Controls.Add(this.CompleteLabel);
			this.Controls.Add(this.LoadingLabel);
			this.Controls.Add(this._cancelButton);
			this.Controls.Add(this._okButton);
			this.Controls.Add(this.PriceImportLabel);
			this.Controls.Add(this.PricesImportedInfo);
			this.Controls.Add(this.PricesImportedLabel);
			this.Controls.Add(this.ImportingLabel);
			this.Controls.Add(this.ImportProgresss);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PriceImportProgress";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Importing Prices";
			this.Load += new System.EventHandler(this.OnLoad);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ProgressBar ImportProgresss;
		private System.Windows.Forms.Label ImportingLabel;
		private System.Windows.Forms.Label PricesImportedLabel;
		private System.Windows.Forms.Label PricesImportedInfo;
		private System.Windows.Forms.Label PriceImportLabel;
		private System.Windows.Forms.Button _okButton;
		private System.Windows.Forms.Button _cancelButton;
		private System.Windows.Forms.Label LoadingLabel;
		private System.Windows.Forms.Label CompleteLabel;

	}
}
