/*
 * Loads a photo, lets the user paint a translucent mask over it, and replaces the photo with the
 * result of running Processor.Process on the image and the mask. Loading (including HEIC through
 * ImageMagick) scales anything over 2048 pixels down and creates a transparent mask of the same
 * pixel size; the mouse handlers map control coordinates to image pixels and stamp brush dabs into
 * that mask. The Paint handler draws the mask over the picture box using the same letterbox fit as
 * Zoom mode, so it lines up with the image at any zoom. Zoom (mouse wheel) and pan (right drag)
 * resize and move the picture box inside panel1, sharing zoomFactor, isPanning and the saved start
 * points. The Process button converts the image and mask to OpenCV Mats, runs the inpaint on a
 * worker thread, then clears the mask.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using static System.Windows.Forms.AxHost;
using System.Windows.Forms.VisualStyles;
using OpenCvSharp;
using OpenCvSharp.Extensions;
using System.IO;
using System.Threading.Tasks;
using LamaCleaner_TorchSharp.Common;
using ImageMagick;
using System.Windows.Forms.Design.Behavior;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace AIEraserTool
{
    public partial class MainForm : Form
    {
        #region variables

        /// <summary>
        /// Painted mask in image pixel space; created on image load with the same width and height
        /// as pictureBox.Image, and read by every mapping and paint routine.
        /// </summary>
        private Bitmap maskBitmap;
        private int brushSize = 40;
        /// <summary>
        /// Half-transparent yellow, so the photo stays visible under painted areas.
        /// </summary>
        private Color brushColor = Color.FromArgb(128, Color.Yellow);
        private bool isDrawing = false;
        /// <summary>
        /// Last cursor position in picture box coordinates, used to place the brush outline and
        /// find the area to repaint.
        /// </summary>
        private Point mousePos;
        private string originalFileName;
        /// <summary>
        /// Multiplier applied to the panel client size to get the picture box size; the wheel
        /// handler keeps it between 1 and 5.
        /// </summary>
        private float zoomFactor = 1.0f;
        private const float zoomIncrement = 0.1f;
        /// <summary>
        /// Right-drag start inside the picture box, kept in panel1 coordinates with the box
        /// location at that moment in boxStart.
        /// </summary>
        private Point mouseDown;
        private Point boxStart;
        private bool isPanning = false;
        /// <summary>
        /// Right-drag start on the bare panel, in panel coordinates, with the box location at that
        /// moment in pictureBoxOrigin.
        /// </summary>
        private Point mouseDownPanelLocation;
        private Point pictureBoxOrigin;
        /// <summary>
        /// Cleared by mouse leave and resize to hide the brush outline for one paint;
        /// pictureBox_Paint sets it back to true.
        /// </summary>
        private bool outlineVisible = true;
        /// <summary>
        /// Replaced in the constructor by the panel's designer offset, which CenterPictureBox
        /// subtracts from panel1.Left.
        /// </summary>
        private int panelpadX = 12;
        private int panelpadY = 12;
        #endregion

        /// <summary>
        /// Sets up the toolbar and status bar, disables image-dependent buttons until a file is
        /// loaded, wires the zoom and pan handlers, and sizes the picture box to the panel.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            trackBarBrushSize.Size = new Size(83, 22);
            toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            trackBarBrushSize.BackColor = toolStrip1.BackColor;
            // Wraps the TrackBar so a plain WinForms control can sit inside the ToolStrip.
            ToolStripControlHost host = new ToolStripControlHost(trackBarBrushSize);
            // The designer hides the slider; .NET's host shows the control it is given, Mono's does not.
            trackBarBrushSize.Visible = true;
            // Index 7 follows the brush size label in the designer item order, so the slider lands
            // between that label and the third separator.
            toolStrip1.Items.Insert(7, host);
            toolStripStatusLabel1.Text = string.Empty;
            toolStripStatusLabel1.Alignment = ToolStripItemAlignment.Right;
            toolStripStatusLabel1.Spring = true;
            toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripStatusLabel2.Spring = false;
            toolStripStatusLabel2.Alignment = ToolStripItemAlignment.Right;
            toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolStripStatusLabel2.Text = string.Empty;
            toolResetZoom.ToolTipText = "Reset Zoom and Pan to fit Canvas" + Environment.NewLine +
                                        "Use the mouse wheel to zoom" + Environment.NewLine +
                                        "Use the right mouse button to pan";
            // These stay disabled until btnLoadImage_Click loads an image; Erase and Clear are
            // enabled by the first brush stroke instead.
            btnSave.Enabled = false;
            btnExport.Enabled = false;
            toolResetZoom.Enabled = false;
            btnErase.Enabled = false;
            btnClear.Enabled = false;
            trackBarBrushSize.Enabled = false;
            toolStripBrushSizeLabel.Enabled = false;

            panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom);
            panel1.AutoScroll = false;
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;

            pictureBox.MouseWheel += PictureBox1_MouseWheel;
            // Focus is needed for the picture box to receive MouseWheel events.
            pictureBox.MouseEnter += (s, e) => { pictureBox.Focus(); };
            pictureBox.MouseLeave += PictureBox_MouseLeave;
            this.Resize += Form1_Resize;
            panel1.MouseDown += panel1_MouseDown;
            panel1.MouseMove += panel1_MouseMove;
            panel1.MouseUp += panel1_MouseUp;
            zoomFactor = 1.0f;
            // Records the panel's offset from the form so CenterPictureBox can subtract it back
            // out.
            panelpadX = panel1.Left;
            panelpadY = panel1.Top;
            int w = (int)(panel1.ClientSize.Width * zoomFactor);
            int h = (int)(panel1.ClientSize.Height * zoomFactor);
            pictureBox.Width = w;
            pictureBox.Height = h;
            // No image is loaded yet, so AdjustZoom returns at once; only the size set above takes
            // effect.
            AdjustZoom(new Point(w / 2, h / 2));
        }

        /// <summary>
        /// Right-button pan that starts on the panel area outside the picture box.
        /// </summary>
        private void panel1_MouseDown(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                pictureBox.Invalidate();
                isPanning = true;
                mouseDownPanelLocation = e.Location;
                pictureBoxOrigin = pictureBox.Location;
                this.panel1.Cursor = Cursors.Hand;
            }
        }

        private void panel1_MouseMove(object? sender, MouseEventArgs e)
        {
            if (isPanning)
            {
                // Offsets come from panel coordinates, which stay fixed while the box moves, so
                // the box follows the cursor one-for-one.
                int x = e.X - mouseDownPanelLocation.X;
                int y = e.Y - mouseDownPanelLocation.Y;
                pictureBox.Location = new Point(pictureBoxOrigin.X + x, pictureBoxOrigin.Y + y);
            }
        }

        private void panel1_MouseUp(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                isPanning = false;
                this.panel1.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Each wheel notch changes zoom by 0.1, then AdjustZoom resizes around the cursor.
        /// </summary>
        private void PictureBox1_MouseWheel(object? sender, MouseEventArgs e)
        {
            if (pictureBox.Image == null)
            {
                return;
            }
            if (e.Delta > 0)
            {
                zoomFactor += zoomIncrement;
            }
            else
            {
                // The floor at zoomIncrement is then overridden by the clamp to 1 below; for
                // example, at 1.0 a downward notch gives 0.9, which is raised back to 1.
                zoomFactor = Math.Max(zoomIncrement, zoomFactor - zoomIncrement);
            }

            if (zoomFactor > 5f)
            {
                zoomFactor = 5f;
            }
            if (zoomFactor < 1f)
            {
                zoomFactor = 1f;
            }
            // AdjustZoom works in panel coordinates, so the cursor point is converted from the
            // picture box through screen coordinates.
            Point panelpoint = panel1.PointToClient(pictureBox.PointToScreen(e.Location));
            AdjustZoom(panelpoint);
        }

        /// <summary>
        /// Re-centers the picture box after the form (and with it the anchored panel) changes size.
        /// </summary>
        private void Form1_Resize(object? sender, EventArgs e)
        {
            if (panel1.ClientSize.Width < 1 || panel1.ClientSize.Height < 1)
            {
                return;
            }
            int w = (int)(panel1.ClientSize.Width * zoomFactor);
            int h = (int)(panel1.ClientSize.Height * zoomFactor);
            // Hides the brush outline on the next paint, since mousePos may no longer match the
            // box after the layout change.
            outlineVisible = false;
            CenterPictureBox();
        }

        /// <summary>
        /// Sizes the picture box to the panel client size times zoomFactor; does nothing without an
        /// image.
        /// </summary>
        private void AdjustPictureBoxSize()
        {
            if (pictureBox.Image == null)
            {
                return;
            }
            float panelwidth = panel1.ClientSize.Width;
            float panelheight = panel1.ClientSize.Height;
            float panelaspectratio = (float)panelwidth / (float)panelheight;
            float imageaspectratio = (float)pictureBox.Image.Width / (float)pictureBox.Image.Height;
            float neww = panelwidth * zoomFactor;
            float newh = panelheight * zoomFactor;
            pictureBox.Width = (int)neww;
            pictureBox.Height = (int)newh;
        }

        /// <summary>
        /// Centers the overflow of a picture box larger than the panel, so equal parts hang off
        /// each side; skipped when an image is loaded and the box has already been moved on both
        /// axes.
        /// </summary>
        private void CenterPictureBox()
        {
            if (pictureBox.Image != null && (pictureBox.Left != 0 && pictureBox.Top != 0))
            {
                return;
            }
            // panel1.Left minus panelpadX is zero while the panel keeps its constructor position;
            // for example, a 1788-wide box in an 894-wide panel gets Left = -(1788 - 894) / 2 =
            // -447.
            pictureBox.Left = panel1.Left - panelpadX - (pictureBox.Width - panel1.ClientSize.Width) / 2;
            pictureBox.Top = panel1.Top - panelpadY - (pictureBox.Height - panel1.ClientSize.Height) / 2;

            // AdjustPictureBox only moves the box when the point lies at least a full box size
            // from the panel origin; with a centre point at half the size that test fails for any
            // positive size, so only the size is set.
            if (pictureBox.Image == null)
            {
                int newWidth = (int)(panel1.ClientSize.Width * zoomFactor);
                int newHeight = (int)(panel1.ClientSize.Height * zoomFactor);
                Point center = new Point(newWidth / 2, newHeight / 2);
                AdjustPictureBox(center);
                return;
            }
        }

        /// <summary>
        /// Centers a box that fits inside the panel on both axes; otherwise pins its top-left
        /// corner to the panel origin.
        /// </summary>
        private void CenterOrAnchorPictureBox()
        {
            if (pictureBox.Width <= panel1.ClientSize.Width && pictureBox.Height <= panel1.ClientSize.Height)
            {
                pictureBox.Left = (panel1.ClientSize.Width - pictureBox.Width) / 2;
                pictureBox.Top = (panel1.ClientSize.Height - pictureBox.Height) / 2;
                return;
            }
            else
            {
                pictureBox.Left = 0;
                pictureBox.Top = 0;
            }
        }

        /// <summary>
        /// Resizes the picture box to panel size times zoomFactor while keeping the image point
        /// under the cursor fixed on screen.
        /// </summary>
        private void AdjustZoom(Point mouseInPanel)
        {
            if (pictureBox.Image == null)
            {
                return;
            }

            // Let's use the mouse position relative to the PictureBox to set the Origin in normalized(0 - 1) coords
            float ox = (float)(mouseInPanel.X - pictureBox.Left) / pictureBox.Width;
            float oy = (float)(mouseInPanel.Y - pictureBox.Top) / pictureBox.Height;

            // At zoomFactor 1 these equal the panel size, so the branch below runs and the box
            // fills the panel at the origin.
            int w = (int)(panel1.ClientSize.Width * zoomFactor);
            int h = (int)(panel1.ClientSize.Height * zoomFactor);

            // At zoom 1 the box is reset to the panel size at the top-left corner, and zoomFactor
            // is pinned to 1.
            if (w <= panel1.ClientSize.Width || h <= panel1.ClientSize.Height)
            {
                zoomFactor = 1f;
                pictureBox.Size = new Size(panel1.ClientSize.Width, panel1.ClientSize.Height);
                pictureBox.Location = new Point(0, 0);
                return;
            }

            /* Now calculate the new top left of the PictureBox by multiplying the zoomFactor against the "zoom origin"
             * set the new top left (pictureBox.Left, pictureBox.Top) to the original mouse x,y minus our new values (x, y)
             * this will adjust our PictureBox rectangle to reflect our zoomFactor near the mouse cursor
             */

            pictureBox.Size = new Size(w, h);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            // Example: panel 894x476, box at (0,0) size 894x476, cursor at (447,238) gives ox = oy
            // = 0.5; at zoom 2 the box becomes 1788x952 with Left = 447 - 894 = -447 and Top = 238
            // - 476 = -238, so the cursor stays over the same image point.
            pictureBox.Left = mouseInPanel.X - (int)(ox * w);
            pictureBox.Top = mouseInPanel.Y - (int)(oy * h);
        }

        /// <summary>
        /// Sets the box to panel size times zoomFactor and places its bottom-right corner at the
        /// given point, but only when that keeps the top-left at or beyond the panel origin.
        /// </summary>
        private void AdjustPictureBox(Point pointInPanel)
        {
            int newWidth = (int)(panel1.ClientSize.Width * zoomFactor);
            int newHeight = (int)(panel1.ClientSize.Height * zoomFactor);

            pictureBox.Size = new Size(newWidth, newHeight);
            pictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            if (pointInPanel.X - newWidth >= 0 && pointInPanel.Y - newHeight >= 0)
            {
                pictureBox.Left = pointInPanel.X - newWidth;
                pictureBox.Top = pointInPanel.Y - newHeight;
            }
        }

        /// <summary>
        /// Scales so the longer side becomes maxDimension, keeping the aspect ratio; it also
        /// enlarges smaller images, so the loader calls it only when a side exceeds 2048.
        /// </summary>
        public static Bitmap EnsureMaxSize(Bitmap original, int maxDimension = 2048)
        {
            int width = original.Width;
            int height = original.Height;

            // compute how much we need to shrink (if at all)
            float scale = Math.Min((float)maxDimension / width,
                                   (float)maxDimension / height);

            // Example: 4096x3072 gives scale min(0.5, 0.667) = 0.5, so the result is 2048x1536.
            int newWidth = (int)(width * scale);
            int newHeight = (int)(height * scale);

            var resized = new Bitmap(newWidth, newHeight);
            using (var g = Graphics.FromImage(resized))
            {
                // Nearest-neighbour copies pixels without blending neighbours.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                g.DrawImage(original, 0, 0, newWidth, newHeight);
            }
            return resized;
        }

        /// <summary>
        /// Decodes a file with ImageMagick and returns it as a GDI+ Bitmap by re-encoding it to
        /// JPEG in memory; throws if ImageMagick cannot read the file.
        /// </summary>
        public Bitmap LoadHeifAsBitmap(string filePath)
        {
            using (var image = new MagickImage(filePath))
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    // GDI+ cannot decode HEIC, so the image is handed over as JPEG bytes.
                    image.Format = MagickFormat.Jpg;
                    image.Write(memStream);
                    memStream.Position = 0;
                    using (Bitmap decoded = new Bitmap(memStream))
                    {
                        // A Bitmap built from a stream needs that stream for its whole life;
                        // copying it lets the stream and the decoded bitmap be disposed here.
                        return new Bitmap(decoded);
                    }
                }
            }
        }

        #region image loading and saving

        /// <summary>
        /// Opens an image, limits it to 2048 pixels per side, creates a matching empty mask,
        /// enables the editing controls and fits the view.
        /// </summary>
        private void btnLoadImage_Click(object? sender, EventArgs e)
        {
            
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "Bitmap Files|*.jpg;*.jpeg;*.png;*.bmp;*.heic";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    Bitmap? temp;
                    // The extension is lower-cased first, so .HEIC and .heic both go through
                    // ImageMagick.
                    if (Path.GetExtension(ofd.FileName.ToLower()).Contains(".heic"))
                    {
                        try
                        {
                            temp = LoadHeifAsBitmap(ofd.FileName);
                        }
                        catch (Exception ex)
                        {
                            temp = null;
                            MessageBox.Show(ex.Message, "Unsupported HEIC format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        try
                        {
                            temp = new Bitmap(ofd.FileName);
                        }
                        catch (Exception ex)
                        {
                            temp = null;
                            MessageBox.Show(ex.Message, "Unsupported image format", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    // A failed load leaves temp null after the error box, and the current image
                    // and mask stay as they were.
                    if (temp != null && temp.Width > 0)
                    {
                        // Captured before any downscaling, so the status bar reports the file's
                        // own resolution.
                        int w = temp.Width;
                        int h = temp.Height;
                        if (temp.Height > 2048 || temp.Width > 2048)
                        {
                            temp = EnsureMaxSize(temp, 2048);
                        }
                        pictureBox.Image = temp;
                        if (pictureBox.Image != null)
                        {
                            originalFileName = Path.GetFileName(ofd.FileName);
                            toolStripStatusLabel2.Text = originalFileName + $"  resolution: {w}x{h}";
                            // A new 32-bit ARGB bitmap starts fully transparent, so no area is
                            // masked yet; its size matches the possibly downscaled image, so image
                            // and mask pixels map one-to-one.
                            maskBitmap = new Bitmap(pictureBox.Image.Width, pictureBox.Image.Height);
                            btnSave.Enabled = true;
                            btnExport.Enabled = true;
                            toolResetZoom.Enabled = true;
                            trackBarBrushSize.Enabled = true;
                            toolStripBrushSizeLabel.Enabled = true;
                            lblInfoText.Text = "Draw brush on image to mask areas to erase";
                        }


                        // zoomFactor is kept from the previous image, so a new image opens at the
                        // same zoom, centred on the box.
                        int nw = (int)(panel1.ClientSize.Width * zoomFactor);
                        int nh = (int)(panel1.ClientSize.Height * zoomFactor);
                        pictureBox.Width = nw;
                        pictureBox.Height = nh;
                        AdjustZoom(new Point(nw / 2, nh / 2));
                    }
                }
            }
        }

        /// <summary>
        /// Wipes all painted strokes and disables Erase and Clear until the next stroke in
        /// pictureBox_MouseDown turns them back on.
        /// </summary>
        private void btnClearMask_Click(object? sender, EventArgs e)
        {
            if (maskBitmap == null)
            {
                return;
            }
            btnErase.Enabled = false;
            btnClear.Enabled = false;
            using (Graphics g = Graphics.FromImage(maskBitmap))
            {
                g.Clear(Color.Transparent);
                pictureBox.Invalidate();
            }
        }

        /// <summary>
        /// Returns displayed pixels per image pixel under Zoom fitting; for example, a 2000-wide
        /// image shown 1000 pixels wide gives 0.5, so a 40-pixel brush outline is drawn 20 pixels
        /// across.
        /// </summary>
        private float GetImageScale(PictureBox pb)
        {
            if (pb.Image == null)
            {
                return 1f;
            }
            Rectangle img = GetImageDisplayRectangle(pb);
            float sx = (float)img.Width / pb.Image.Width;
            float sy = (float)img.Height / pb.Image.Height;
            return Math.Min(sx, sy);
        }

        private void PictureBox_MouseLeave(object? sender, EventArgs e)
        {
            outlineVisible = false;
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Draws the brush outline at the cursor, then the mask overlay, on top of the image the
        /// PictureBox has already drawn.
        /// </summary>
        private void pictureBox_Paint(object? sender, PaintEventArgs e)
        {
            if (maskBitmap == null || pictureBox.Image == null)
            {
                return;
            }
            if (!isDrawing && !isPanning)
            {
                // The outline is sized by GetImageScale so it matches the on-screen size of a dab
                // that DrawMask would stamp.
                if (GetImageDisplayRectangle(pictureBox).Contains(mousePos) && outlineVisible)
                {
                    float scale = GetImageScale(pictureBox);
                    int full = (int)(brushSize * scale);
                    int half = full / 2;
                    Rectangle brushCircle = new Rectangle(mousePos.X - half, mousePos.Y - half, full, full);

                    //draw brush circle
                    using (Pen brushOutline = new Pen(Color.Yellow, 1))
                    {
                        e.Graphics.DrawEllipse(brushOutline, brushCircle);
                    }
                }
                // Restoring the flag here means a MouseLeave or Resize hides the outline for only
                // one paint.
                outlineVisible = true;
            }

            // Repeats the Zoom fitting: the smaller scale fits the mask inside the box and the
            // leftover space is split evenly on both sides, so the overlay covers exactly the
            // displayed image.
            var sx = (float)pictureBox.Width / (float)maskBitmap.Width;
            var sy = (float)pictureBox.Height / (float)maskBitmap.Height;
            //finding constraints
            var s = Math.Min(sx, sy);

            // Get the size of the displayed (resized) image
            var newWidth = (int)(maskBitmap.Width * s);
            var newHeight = (int)(maskBitmap.Height * s);

            // Calculate the top-left position of the image in the PictureBox
            var ulX = (pictureBox.Width - newWidth) / 2;
            var ulY = (pictureBox.Height - newHeight) / 2;
            Rectangle drawsize = new Rectangle(ulX, ulY, newWidth, newHeight);
            // Nearest-neighbour keeps mask edges hard when the mask is enlarged at high zoom.
            e.Graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
            e.Graphics.DrawImage(maskBitmap, drawsize);
        }

        /// <summary>
        /// Returns where Zoom mode draws the image inside the box, in box coordinates.
        /// </summary>
        private Rectangle GetImageDisplayRectangle(PictureBox pb)
        {
            if (pb.Image == null)
            {
                return Rectangle.Empty;
            }
            float imageRatio = (float)pb.Image.Width / (float)pb.Image.Height;
            float boxRatio = (float)pb.Width / (float)pb.Height;

            int imageW, boxW;
            int imageH, boxH;
            // Example: image 2000x1000 (ratio 2.0) in an 894x476 box (ratio about 1.88) is wider,
            // so it fills the width: 894x447 at y = (476 - 447) / 2 = 14.
            if (imageRatio > boxRatio)
            {
                // Image is wider proportionally than the PictureBox.
                imageW = pb.Width;
                imageH = (int)(pb.Width / imageRatio);
                boxW = 0;
                boxH = (pb.Height - imageH) / 2;
            }
            else
            {
                // Image is taller proportionally than the PictureBox.
                imageH = pb.Height;
                imageW = (int)(pb.Height * imageRatio);
                boxW = (pb.Width - imageW) / 2;
                boxH = 0;
            }
            return new Rectangle(boxW, boxH, imageW, imageH);
        }

        /// <summary>
        /// Maps a box position to an image pixel, or null outside the displayed image; the mouse
        /// handlers use it as a hit test.
        /// </summary>
        private Point? GetImageCoordinateFromMouse(Point mouseLocation, PictureBox pb)
        {
            if (pb.Image == null)
            {
                return null;
            }
            Rectangle imageRect = GetImageDisplayRectangle(pb);
            if (!imageRect.Contains(mouseLocation))
            {
                return null; // Mouse is outside the image area.
            }
            // Continuing the 2000x1000 example, the mouse at (447, 237) maps to (447 * 2000 / 894,
            // (237 - 14) * 1000 / 447) = (1000, 498) after truncation.
            float scaleX = (float)pb.Image.Width / (float)imageRect.Width;
            float scaleY = (float)pb.Image.Height / (float)imageRect.Height;
            int imgX = (int)((mouseLocation.X - imageRect.X) * scaleX);
            int imgY = (int)((mouseLocation.Y - imageRect.Y) * scaleY);
            return new Point(imgX, imgY);
        }

        /// <summary>
        /// Computes the same letterbox rectangle and mapping as GetImageCoordinateFromMouse; its
        /// result is the pixel passed to DrawMask.
        /// </summary>
        private Point? GetScaledImageCoordinates(Point mouseLocation, PictureBox pb)
        {
            // The current image in the PictureBox may be scaled 
            if (pb.Image == null)
            {
                return null;
            }
            Image img = pb.Image;
            float imgRatio = (float)img.Width / (float)img.Height;
            float boxRatio = (float)pb.Width / (float)pb.Height;

            int adjustW, adjustH;
            int adjustLeft, adjustTop;
            if (imgRatio > boxRatio)
            {
                adjustW = pb.Width;
                adjustH = (int)(pb.Width / imgRatio);
                adjustLeft = 0;
                adjustTop = (pb.Height - adjustH) / 2;
            }
            else
            {
                adjustH = pb.Height;
                adjustW = (int)(pb.Height * imgRatio);
                adjustTop = 0;
                adjustLeft = (pb.Width - adjustW) / 2;
            }
            Rectangle adjustedRect = new Rectangle(adjustLeft, adjustTop, adjustW, adjustH);
            if (!adjustedRect.Contains(mouseLocation))
            {
                return null; // Mouse is outside the actual image area.
            }
            float scaleX = (float)img.Width / (float)adjustW;
            float scaleY = (float)img.Height / (float)adjustH;

            int imgX = (int)((mouseLocation.X - adjustLeft) * scaleX);
            int imgY = (int)((mouseLocation.Y - adjustTop) * scaleY);
            return new Point(imgX, imgY);
        }

        /// <summary>
        /// A right button starts a pan; any other button starts a stroke and stamps a dab at the
        /// click point.
        /// </summary>
        private void pictureBox_MouseDown(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                isPanning = true;
                // Start point is taken in panel coordinates because the picture box moves during
                // the drag, which would shift its own coordinates.
                mouseDown = panel1.PointToClient(Cursor.Position);
                boxStart = pictureBox.Location;
                this.pictureBox.Cursor = Cursors.Hand;
                pictureBox.Invalidate();
                return;
            }
            if (maskBitmap == null)
            {
                return;
            }

            // Erase and Clear become available at the start of a stroke, even if the click falls
            // outside the displayed image.
            isDrawing = true;
            btnErase.Enabled = true;
            btnClear.Enabled = true;
            //We need image location, not mouse location of the visible pictureBox
            if (GetImageCoordinateFromMouse(e.Location, pictureBox).HasValue)
            {
                if (isDrawing)
                {
                    var scaledPoint = GetScaledImageCoordinates(e.Location, pictureBox);
                    if (scaledPoint.HasValue)
                    {
                        var scaleP = scaledPoint.GetValueOrDefault();
                        // Guards against a truncated coordinate landing on or past the last pixel
                        // at the image edge.
                        if (scaleP.X >= 0 && scaleP.Y >= 0 && scaleP.X < maskBitmap.Width && scaleP.Y < maskBitmap.Height)
                        {
                            DrawMask(scaleP);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pans during a right drag; otherwise tracks the cursor for the outline and, with the left
        /// button held during a stroke, stamps dabs along the path.
        /// </summary>
        private void pictureBox_MouseMove(object? sender, MouseEventArgs e)
        {
            if (pictureBox.Image == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Right)
            {
                // Each move positions the box relative to where the drag began, so rounding errors
                // do not build up across events.
                Point dragPoint = panel1.PointToClient(Cursor.Position);
                int x = dragPoint.X - mouseDown.X;
                int y = dragPoint.Y - mouseDown.Y;
                pictureBox.Location = new Point(boxStart.X + x, boxStart.Y + y);
                return;
            }

            //Keep track of the previous mouse location
            Point prevMouseLocation = mousePos;
            // The earlier position is kept so the old outline can be erased as well as the new one
            // drawn.
            mousePos = e.Location;

            // Calculate the dirty region (requires invalidation)
            if (!isDrawing)
            {
                // Example: brushSize 40 gives invalChk 100, so each repainted square is 202 pixels
                // on a side around the old and new cursor points.
                int invalChk = (int)(brushSize * 2.5f);
                Rectangle oldRect = new Rectangle(prevMouseLocation.X - invalChk - 1, prevMouseLocation.Y - invalChk - 1, invalChk * 2 + 2, invalChk * 2 + 2);
                Rectangle newRect = new Rectangle(mousePos.X - invalChk - 1, mousePos.Y - invalChk - 1, invalChk * 2 + 2, invalChk * 2 + 2);

                // Invalidate the previous brush area
                pictureBox.Invalidate(oldRect);
                // Invalidate the new brush area 
                pictureBox.Invalidate(newRect);
            }

            // Dabs are only stamped with the left button held, although a stroke can be started by
            // another non-right button.
            if (isDrawing && maskBitmap != null && e.Button == MouseButtons.Left)
            {
                if (GetImageCoordinateFromMouse(e.Location, pictureBox).HasValue)
                {
                    if (isDrawing)
                    {
                        var scaledPoint = GetScaledImageCoordinates(e.Location, pictureBox);
                        if (scaledPoint.HasValue)
                        {
                            var scaleP = scaledPoint.GetValueOrDefault();
                            if (scaleP.X >= 0 && scaleP.Y >= 0 && scaleP.X < maskBitmap.Width && scaleP.Y < maskBitmap.Height)
                            {
                                DrawMask(scaleP);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Any button release ends both panning and drawing, and the repaint brings back the brush
        /// outline.
        /// </summary>
        private void pictureBox_MouseUp(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.pictureBox.Cursor = Cursors.Default;

            }
            isPanning = false;
            isDrawing = false;
            pictureBox.Invalidate();
        }

        /// <summary>
        /// Inverse of the letterbox mapping: converts an image pixel to picture box coordinates
        /// using the same fit as the overlay in pictureBox_Paint.
        /// </summary>
        private Point ImageToControl(Point imagePoint)
        {
            if (maskBitmap == null || pictureBox.Image == null)
            {
                return Point.Empty;
            }
            float sx = (float)pictureBox.Width / maskBitmap.Width;
            float sy = (float)pictureBox.Height / maskBitmap.Height;
            float s = Math.Min(sx, sy);

            int newWidth = (int)(maskBitmap.Width * s);
            int newHeight = (int)(maskBitmap.Height * s);

            int ulX = (int)(pictureBox.Width - newWidth) / 2;
            int ulY = (int)(pictureBox.Height - newHeight) / 2;

            // Example: a 1000x500 mask in a 1000x600 box gives s = 1, ulX = 0, ulY = 50, so image
            // (10, 10) maps to (10, 60).
            return new Point((int)(imagePoint.X * s) + ulX, (int)(imagePoint.Y * s) + ulY);
        }

        /// <summary>
        /// Stamps one filled circle of brushSize image pixels centred on the given pixel, then
        /// repaints the matching screen area.
        /// </summary>
        private void DrawMask(Point imageLocation)
        {
            if (maskBitmap == null)
            {
                return;
            }

            //Draw the brush stroke on the mask
            using (Graphics g = Graphics.FromImage(maskBitmap))
            {
                // SourceCopy writes the brush colour as is, so overlapping dabs keep alpha 128
                // instead of building up into solid yellow.
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;

                using (SolidBrush brush = new SolidBrush(brushColor))
                {
                    g.FillEllipse(brush,
                        imageLocation.X - (brushSize / 2),
                        imageLocation.Y - (brushSize / 2),
                        brushSize, brushSize);

                    // The invalidation has to be in control coordinates, so the dab centre is
                    // mapped back onto the picture box.
                    Point uppdatePoint = ImageToControl(imageLocation);
                    float pad = 2f;
                    if (zoomFactor > 6) // weird happenings with rendering vs image interpolation
                    {
                        pad = 5f;
                    }
                    // The dab radius is brushSize / 2 image pixels; multiplying brushSize by pad
                    // gives a repaint area well past that, covering the circle when the image is
                    // scaled up on screen.
                    float r = brushSize * pad;
                    pictureBox.Invalidate(new Rectangle(uppdatePoint.X - (int)r, uppdatePoint.Y - (int)r, (int)(r * 2), (int)(r * 2)));
                }
            }
        }

        /// <summary>
        /// The designer limits the slider to 10 through 99; the new size applies to later dabs and
        /// the outline.
        /// </summary>
        private void trackBarBrushSize_Scroll(object? sender, EventArgs e)
        {
            brushSize = trackBarBrushSize.Value;
            toolStripBrushSizeLabel.Text = $"Brush Size: {brushSize}";
        }

        /// <summary>
        /// Writes the image currently shown (processed or not) at its loaded size, which is at most
        /// 2048 pixels per side; the export menu item uses this handler too.
        /// </summary>
        private void btnSaveImage_Click(object? sender, EventArgs e)
        {
            if (pictureBox.Image == null)
            {
                return;
            }
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                // originalFileName is set in btnLoadImage_Click, which also assigns the image this
                // method requires.
                string savename = Path.GetFileNameWithoutExtension(originalFileName);
                sfd.Filter = "JPG Image|*.jpg|PNG Image|*.png";
                sfd.FileName = savename + "_processed";
                sfd.Title = "Save bitmap as... (saved at 2048 resolution maximum)";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is 1-based, so 2 is the second filter entry, PNG; any other
                    // value saves JPEG.
                    ImageFormat format = sfd.FilterIndex == 2 ? ImageFormat.Png : ImageFormat.Jpeg;
                    pictureBox.Image.Save(sfd.FileName, format);
                }
            }
        }
        #endregion

        /// <summary>
        /// Shows a status message and advances the progress bar, marshalling the bar update to the
        /// UI thread when called from another thread.
        /// </summary>
        private void ShowUpdate(string msg, int pbIncrement)
        {
            
            // This label assignment happens before the thread check, so it runs on whatever thread
            // called.
            lblInfoText.Text = msg;
            if (this.InvokeRequired)
            {
                // Invoke blocks until the UI thread has applied the increment and repainted.
                this.Invoke(() =>
                {
                    progressBar.Value += pbIncrement;
                    this.Update();
                });
                return;
            }
            // The three increments from btnInpaint_Click add up to 100, the progress bar's default
            // maximum; going past the maximum throws.
            progressBar.Value += pbIncrement;
            this.Update();
            
        }

        /// <summary>
        /// Runs Processor.Process on a thread-pool thread and converts its Mat result to a Bitmap;
        /// any exception becomes null, which the caller reports as a failed erase.
        /// </summary>
        private async Task<Bitmap?> PerformInpaintAsync(Mat imgmat, Mat gray)
        {
            try
            {
                return await Task.Run(() =>
                {
                    return Processor.Process(imgmat, gray).ToBitmap();
                });
            }
            catch { return null; }
        }

        /// <summary>
        /// Runs the erase: converts image and mask to Mats, awaits the background processing, shows
        /// the result and clears the mask, with the toolbar locked meanwhile.
        /// </summary>
        private async void btnInpaint_Click(object? sender, EventArgs e)
        {
            if (maskBitmap == null || pictureBox.Image == null)
            {
                return;
            }
            // Locks the toolbar so the image and mask cannot change while the Mats built from them
            // are in use.
            btnErase.Enabled = false;
            btnClear.Enabled = false;
            btnOpen.Enabled = false;
            btnSave.Enabled = false;
            try
            {
                progressBar.Visible = true;
                progressBar.Value = 0;
                ShowUpdate("Preprocessing bitmap...", 10);
                // The Mats are disposed only after the await below finishes, so the worker thread
                // never sees disposed data.
                using (Mat imgmat = BitmapConverter.ToMat((Bitmap)pictureBox.Image))
                using (Mat maskmat = BitmapConverter.ToMat((Bitmap)maskBitmap))
                {
                    using (Mat gray = new Mat())
                    {
                        // Collapses the four-channel mask into the single-channel Mat passed to
                        // Processor.Process.
                        Cv2.CvtColor(maskmat, gray, ColorConversionCodes.BGRA2GRAY);
                        ShowUpdate("Performing AI content-aware erase...", 40);
                        // The await hands the UI thread back to the message loop, so the window
                        // keeps redrawing during processing.
                        Bitmap? result = await PerformInpaintAsync(imgmat, gray);

                        // Advanced before the null check, so the bar reaches 100 whether or not
                        // the erase worked.
                        ShowUpdate("Finalizing bitmap...", 50);
                        if (result == null)
                        {
                            MessageBox.Show("The erase could not be completed.", "Erase failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // On failure the return skips this, so the old image and the painted mask
                        // stay for another try.
                        pictureBox.Image = result;
                        // PerformClick only raises Click on an enabled item, so Clear is enabled
                        // for the call and disabled after it.
                        btnClear.Enabled = true;
                        btnClear.PerformClick();
                        btnClear.Enabled = false;
                    }
                }
            }
            finally
            {
                // Runs on success, failure or exception; Erase stays disabled until the next
                // stroke re-enables it.
                ShowUpdate("Draw brush on image to mask areas to erase", 0);
                progressBar.Value = 0;
                progressBar.Visible = false;
                btnOpen.Enabled = true;
                btnSave.Enabled = true;
                btnClear.Enabled = false; 
            }
        }
        #region toolstrip methodss

        /// <summary>
        /// Shows the about dialog modally over the main form.
        /// </summary>
        private void btnAbout_Click(object? sender, EventArgs e)
        {
            AboutForm af = new AboutForm();
            af.ShowDialog();
        }

        /// <summary>
        /// Returns to the fitted view: the box is set to the panel size at the origin, and
        /// AdjustZoom then pins zoomFactor to 1.
        /// </summary>
        private void toolResetZoom_Click(object? sender, EventArgs e)
        {
            //We need to reset our zoomFactor mulitplier, and readjust all the variables
            zoomFactor = 1.0f;
            int w = (int)(panel1.ClientSize.Width * zoomFactor);
            int h = (int)(panel1.ClientSize.Height * zoomFactor);
            pictureBox.Width = w;
            pictureBox.Height = h;
            pictureBox.Left = 0;
            pictureBox.Top = 0;
            // At zoom 1 AdjustZoom takes its reset branch, and CenterPictureBox then works out the
            // same origin position, since the box is exactly the panel size.
            AdjustZoom(new Point(w / 2, h / 2));
            CenterPictureBox();
        }

        #endregion
    }
}
