/*
 * A WinForms user control that pairs a borderless text box with a small "..." button. It exposes
 * the text box's text and read-only state as its own properties. Clicking the button raises
 * SelectContent, which lets the host supply a value. InitializeComponent builds both child
 * controls and hooks the click and SizeChanged handlers. On each resize, the handler stretches the
 * text box, keeps the button at the right edge and fixes the height.
 */
namespace Nordetro.PROLandscape.UserControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public delegate void PickerSelectHandler(object sender, EventArgs args);

    public class PickerControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private Button selectionButton;
        private System.Windows.Forms.TextBox textEditor;

        [Category("Action")]
        public event PickerSelectHandler SelectContent;

        public PickerControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The layout is computed from the client width. For example, a client width of 125 gives a
        /// text box 99 pixels wide starting at x 2, and a button at x 101 whose 24-pixel width ends
        /// at 125.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            var size = ClientRectangle;
            textEditor.Width = size.Width - 26;
            selectionButton.Left = size.Width - 24;
            // The height is pinned at 20 whatever height the designer or the parent layout
            // requests, so the control only grows sideways.
            Height = 20;
        }

        [Category("Appearance")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Bindable(true)]
        public override string Text
        {
            get
            {
                return textEditor.Text;
            }
            set
            {
                textEditor.Text = value;
            }
        }

        [Category("Behavior")]
        public bool ReadOnly
        {
            get
            {
                return textEditor.ReadOnly;
            }
            set
            {
                textEditor.ReadOnly = value;
                // The outer surface copies the text box's back colour after the change, so the
                // border area matches a read-only text box.
                this.BackColor = textEditor.BackColor;
            }
        }

        // This method is used to determine whether ReadOnly
        // is different than the default value ( false ), and needs
        // to be serialized.
        private bool ShouldSerializeReadOnly()
        {
            if (ReadOnly)
                return true;
            else
                return false;
        }

        private void OnSelectionButtonClicked(object sender, EventArgs e)
        {
            // The event is raised only if a handler is attached, and it receives a new empty
            // EventArgs rather than the button's click arguments.
            if (SelectContent != null)
            {
                EventArgs e1 = new EventArgs();
                SelectContent(this, (EventArgs) e1);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These positions and sizes are only starting values, because OnSizeChanged recomputes the
        /// text box width and button position on every resize.
        /// </summary>
        private void InitializeComponent()
        {
            selectionButton = new Button();
            textEditor = new TextBox();
            SuspendLayout();
            // 
            // selectionButton
            // 
            selectionButton.BackColor = SystemColors.Control;
            selectionButton.FlatAppearance.BorderSize = 0;
            selectionButton.FlatStyle = FlatStyle.Flat;
            selectionButton.Location = new System.Drawing.Point(100, 0);
            selectionButton.Name = "selectionButton";
            selectionButton.Size = new Size(24, 20);
            selectionButton.TabIndex = 0;
            selectionButton.Text = "...";
            selectionButton.TextAlign = ContentAlignment.TopCenter;
            selectionButton.UseVisualStyleBackColor = false;
            selectionButton.Click += OnSelectionButtonClicked;
            // 
            // textEditor
            // 
            textEditor.BorderStyle = BorderStyle.None;
            textEditor.Location = new System.Drawing.Point(2, 3);
            textEditor.Name = "textEditor";
            textEditor.Size = new Size(100, 13);
            textEditor.TabIndex = 1;
            // 
            // PickerControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(textEditor);
            Controls.Add(selectionButton);
            Name = "PickerControl";
            Size = new Size(127, 22);
            SizeChanged += OnSizeChanged;
            ResumeLayout(false);
            PerformLayout();

        }

    }
}
