using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AIEraserTool;
using Xunit;

public class EraseTests
{
    static object Field(object o, string name) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    [Fact]
    public void PaintedMaskIsErasedAndTheRestStays()
    {
        // A blue picture with a red 20x20 square in its middle, as a loaded image and its empty mask.
        var original = new Bitmap(200, 100);
        using (var g = Graphics.FromImage(original))
        {
            g.Clear(Color.Blue);
            g.FillRectangle(Brushes.Red, 90, 40, 20, 20);
        }
        using (var form = new MainForm())
        {
            form.Show();
            var pictureBox = (PictureBox)Field(form, "pictureBox");
            pictureBox.Image = new Bitmap(original);
            form.GetType().GetField("maskBitmap", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Bitmap(200, 100));

            // One dab of the 40 px brush in the middle of the shown image covers the square.
            Call(form, "pictureBox_MouseDown", pictureBox, new MouseEventArgs(MouseButtons.Left, 1, pictureBox.Width / 2, pictureBox.Height / 2, 0));
            Call(form, "pictureBox_MouseUp", pictureBox, new MouseEventArgs(MouseButtons.Left, 1, pictureBox.Width / 2, pictureBox.Height / 2, 0));
            var erase = (ToolStripButton)Field(form, "btnErase");
            Assert.True(erase.Enabled);
            erase.PerformClick();
            var open = (ToolStripButton)Field(form, "btnOpen");
            var clock = Stopwatch.StartNew();
            while (!open.Enabled && clock.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
            }

            var result = (Bitmap)pictureBox.Image;
            Assert.NotNull(result);
            Assert.Equal(Color.Blue.ToArgb(), result.GetPixel(100, 50).ToArgb());
            int changed = 0;
            for (int y = 0; y < 100; y++)
            {
                for (int x = 0; x < 200; x++)
                {
                    bool inDab = (x - 100) * (x - 100) + (y - 50) * (y - 50) <= 19 * 19;
                    if (result.GetPixel(x, y).ToArgb() != original.GetPixel(x, y).ToArgb())
                    {
                        Assert.True(inDab, $"pixel {x},{y} outside the mask changed");
                        changed++;
                    }
                }
            }
            Assert.Equal(400, changed);
            Assert.Equal(0, ((Bitmap)Field(form, "maskBitmap")).GetPixel(100, 50).A);
        }
    }
}
