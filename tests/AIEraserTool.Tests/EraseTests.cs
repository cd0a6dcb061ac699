using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AIEraserTool;
using Xunit;

public class EraseTests
{
    /// <summary>
    /// Reads a private instance field of MainForm by name; a misspelt or renamed field makes
    /// GetField return null and the call throw NullReferenceException.
    /// </summary>
    static object Field(object o, string name) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

    /// <summary>
    /// Calls a private handler directly, in place of the form's event wiring; the name must match
    /// the method in MainForm.
    /// </summary>
    static void Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

    // An image and its empty mask, as Open leaves them.
    static PictureBox Open(MainForm form, Bitmap image)
    {
        var pictureBox = (PictureBox)Field(form, "pictureBox");
        // A copy, so the caller's bitmap stays untouched and can serve as the before-image in
        // comparisons.
        pictureBox.Image = new Bitmap(image);
        // A new Bitmap is fully transparent, so every mask pixel starts at alpha 0.
        form.GetType().GetField("maskBitmap", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, new Bitmap(image.Width, image.Height));
        ((Control)Field(form, "trackBarBrushSize")).Enabled = true;
        return pictureBox;
    }

    // One dab of the brush in the middle of the shown image.
    static void Dab(MainForm form, PictureBox pictureBox)
    {
        // Coordinates are in pictureBox client space; the asserts take its centre as image pixel
        // 100,50 of the 200x100 images used here.
        Call(form, "pictureBox_MouseDown", pictureBox, new MouseEventArgs(MouseButtons.Left, 1, pictureBox.Width / 2, pictureBox.Height / 2, 0));
        Call(form, "pictureBox_MouseUp", pictureBox, new MouseEventArgs(MouseButtons.Left, 1, pictureBox.Width / 2, pictureBox.Height / 2, 0));
    }

    [DllImport("libX11.so.6")]
    static extern IntPtr XOpenDisplay(IntPtr name);

    [DllImport("libXtst.so.6")]
    static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);

    [DllImport("libXtst.so.6")]
    static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);

    [DllImport("libX11.so.6")]
    static extern int XFlush(IntPtr display);

    [Fact]
    public void TheBrushSizeSliderShowsOnTheToolbarAndSetsTheSizeOfTheMaskDab()
    {
        using (var form = new MainForm())
        {
            form.Show();
            var pictureBox = Open(form, new Bitmap(200, 100));
            var slider = (TrackBar)Field(form, "trackBarBrushSize");

            // The user holds the button down on the left end of the slider's track until it reaches its minimum.
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            // Ten pixels in from the left edge is on the track left of the thumb, so holding the
            // button there keeps paging the value down.
            Point end = slider.PointToScreen(new Point(10, slider.Height / 2));
            // Screen -1 means the current screen; button 1 is the left button.
            XTestFakeMotionEvent(display, -1, end.X, end.Y, 0);
            XTestFakeButtonEvent(display, 1, true, 0);
            XFlush(display);
            // Gives up after 20 s; if the minimum is never reached, the mask asserts below fail
            // instead of the test hanging.
            for (var clock = Stopwatch.StartNew(); slider.Value != slider.Minimum && clock.Elapsed < TimeSpan.FromSeconds(20); )
                Application.DoEvents();
            XTestFakeButtonEvent(display, 1, false, 0);
            XFlush(display);
            // Waits up to 5 s for the slider to handle the release and drop mouse capture before
            // the picture box is used.
            for (var clock = Stopwatch.StartNew(); slider.Capture && clock.Elapsed < TimeSpan.FromSeconds(5); )
                Application.DoEvents();

            // A 10 px dab, not the 40 px one of the start.
            Dab(form, pictureBox);
            var mask = (Bitmap)Field(form, "maskBitmap");
            // A 10 px dab around 100,50 has radius 5: x=103 lies 3 px from the centre and is
            // marked, x=110 lies 10 px away and is not.
            Assert.NotEqual(0, mask.GetPixel(103, 50).A);
            Assert.Equal(0, mask.GetPixel(110, 50).A);
        }
    }

    [Fact]
    public void PaintedMaskIsErasedAndTheRestStays()
    {
        // A blue picture with a red 20x20 square in its middle, as a loaded image and its empty mask.
        var original = new Bitmap(200, 100);
        using (var g = Graphics.FromImage(original))
        {
            g.Clear(Color.Blue);
            // The square spans x 90..109 and y 40..59: 400 pixels, its farthest corner about 14 px
            // from 100,50, inside the 19 px radius checked below.
            g.FillRectangle(Brushes.Red, 90, 40, 20, 20);
        }
        using (var form = new MainForm())
        {
            form.Show();
            var pictureBox = Open(form, original);

            // One dab of the 40 px brush covers the square.
            Dab(form, pictureBox);
            var erase = (ToolStripButton)Field(form, "btnErase");
            Assert.True(erase.Enabled);
            erase.PerformClick();
            var open = (ToolStripButton)Field(form, "btnOpen");
            // btnOpen being enabled again is taken as the end of erasing; the loop gives up after
            // 20 s.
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
                    // Radius 19 stands for the 40 px brush.
                    bool inDab = (x - 100) * (x - 100) + (y - 50) * (y - 50) <= 19 * 19;
                    if (result.GetPixel(x, y).ToArgb() != original.GetPixel(x, y).ToArgb())
                    {
                        Assert.True(inDab, $"pixel {x},{y} outside the mask changed");
                        changed++;
                    }
                }
            }
            // Exactly the 400 red pixels change; blue pixels inside the dab come back blue and so
            // are not counted.
            Assert.Equal(400, changed);
            Assert.Equal(0, ((Bitmap)Field(form, "maskBitmap")).GetPixel(100, 50).A);
        }
    }

    [Fact]
    public void ZoomingInOneWheelStepAndBackOutFitsThePictureToThePanelAgain()
    {
        using (var form = new MainForm())
        {
            form.Show();
            var pictureBox = Open(form, new Bitmap(200, 100));
            var panel = (Panel)Field(form, "panel1");
            var wheelAt = new Point(pictureBox.Width / 3, pictureBox.Height / 3);
            // A delta of 120 is one wheel notch in; -120 below is one notch back out.
            Call(form, "PictureBox1_MouseWheel", pictureBox, new MouseEventArgs(MouseButtons.None, 0, wheelAt.X, wheelAt.Y, 120));
            Assert.NotEqual(panel.ClientSize, pictureBox.Size);
            Call(form, "PictureBox1_MouseWheel", pictureBox, new MouseEventArgs(MouseButtons.None, 0, wheelAt.X, wheelAt.Y, -120));
            // Back at the starting zoom, the picture box again fills the panel's client area from
            // 0,0.
            Assert.Equal(new Rectangle(Point.Empty, panel.ClientSize), pictureBox.Bounds);
        }
    }
}
