/*
 * Shows a progress bar that advances once per record-updated event raised by a
 * PriceAdjustmentForm. Set PriceAdjustment and NumberOfRecords before the dialog loads: OnLoad
 * subscribes to the event and uses the count as the bar's maximum. The handler is removed when the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Nordetro.PROLandscape.Forms
{
	public class LoadingDialog : Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar _progress;        

		public int NumberOfRecords { get; set; }
		public PriceAdjustmentForm PriceAdjustment {get; set;}

		public LoadingDialog()
		{
			InitializeComponent();                        
		}

		private void PriceRecordUpdated()
		{
			this.UpdateProgress();
		}

		private void OnLoad(object sender, System.EventArgs e)
		{
			PriceAdjustment.EventRecordUpdated += new RecordUpdated(PriceRecordUpdated);
			// A closed dialog has no window left to Invoke on when a later adjustment updates.
			FormClosed += (s, a) => PriceAdjustment.EventRecordUpdated -= PriceRecordUpdated;
			_progress.Minimum = 0;
			_progress.Maximum = NumberOfRecords;
			_progress.Value = 0;			
		}

		public void UpdateProgress()
		{
			// Events from another thread are sent back to the UI thread by Invoke. The value stops
			// at Maximum, so surplus events are ignored.
			if (!_progress.InvokeRequired)
			{
				if(_progress.Value < _progress.Maximum)
				{
					_progress.Value++;
				}
			}
			else
			{
				this.Invoke((Action)(() => this.UpdateProgress()));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoadingDialog));
            label1 = new System.Windows.Forms.Label();
            _progress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // _progress
            // 
            resources.ApplyResources(_progress, "_progress");
            _progress.Name = "_progress";
            // 
            // LoadingDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(_progress);
            this.Controls.Add(label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoadingDialog";
            this.Load += new System.EventHandler(this.OnLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
