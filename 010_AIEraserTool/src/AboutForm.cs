using System.Drawing;
using System.Windows.Forms;

namespace AIEraserTool
{
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = "About PRO Landscape+ AI Eraser Tool";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 110);
            Controls.Add(new Label
            {
                Text = "PRO Landscape+ AI Eraser Tool",
                Location = new Point(12, 12),
                Size = new Size(296, 50)
            });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(233, 75) };
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
