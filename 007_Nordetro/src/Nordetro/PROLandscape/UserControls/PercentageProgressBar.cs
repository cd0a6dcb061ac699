/*
 * Draws a progress bar by hand: a white background, a dark green share for its own Value over the
 * base range, a gray border, and a bold percentage centered on the bar. The text turns from black
 * to white where the green fill runs under it. Each paint is drawn into a buffer from one shared
 * BufferedGraphicsContext and then shown at once. Increment adds to Value and repaints straight
 * away through the same OnPaint.
 */
namespace Nordetro.PROLandscape.UserControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Text;
    using System.Windows.Forms;

    public class PercentageProgressBar : ProgressBar
    {
        /// <summary>
        /// One context per control, reused by every paint and disposed with the control.
        /// </summary>
        private BufferedGraphicsContext drawingContext;

        /// <summary>
        /// This property hides ProgressBar.Value, so the base Value is left untouched; Minimum and
        /// Maximum still come from the base, and the share is Value over their difference, without
        /// subtracting Minimum.
        /// </summary>
        public int Value { get; set; }

        public PercentageProgressBar()
        {
            this.drawingContext = new BufferedGraphicsContext();
            // UserPaint hands the drawing to OnPaint below.
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            this.drawingContext.Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The system paints the bar as well, also while its range is empty (Maximum equal to
            // Minimum), where there is no share to draw.
            if (Maximum == Minimum)
            {
                return;
            }

            using (BufferedGraphics drawingBuffer = this.drawingContext.Allocate(e.Graphics, ClientRectangle))
            {
                using (Font drawFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
                {
                    drawingBuffer.Graphics.FillRectangle(Brushes.White, ClientRectangle);

                    //draw progress bar
                    double scaleFactor = ((double)Value / (Maximum - Minimum));
                    // With a range of 0 to 200, a Value of 50 and a width of 400, the scale is
                    // 0.25, so the fill is 100 pixels wide.
                    int progress = Convert.ToInt32(ClientRectangle.Width * scaleFactor);
                    Rectangle progressRectangle = new Rectangle(0, 0, progress, ClientRectangle.Height);
                    drawingBuffer.Graphics.FillRectangle(Brushes.DarkGreen, progressRectangle);

                    //draw border
                    Rectangle borderRectangle = new Rectangle(0, 0, ClientRectangle.Width - 1, ClientRectangle.Height - 1);
                    drawingBuffer.Graphics.DrawRectangle(Pens.DarkGray, borderRectangle);

                    //draw percentage text
                    int percentageValue = (Value * 100) / (Maximum - Minimum);
                    string percentageText = string.Format("{0}%", percentageValue);
                    SizeF textSize = e.Graphics.MeasureString(percentageText, drawFont);

                    //draw text centered
                    float xText = (this.Size.Width - textSize.Width) / 2;
                    float yText = (this.Size.Height - textSize.Height) / 2;
                    RectangleF textArea = new RectangleF(xText, yText, textSize.Width, textSize.Height);

                    // When the fill ends inside the text, the text is drawn in black, then clipped
                    // to the filled part and drawn again in white, so it looks split where the
                    // fill ends.
                    if (progress > xText)
                    {
                        if (progress <= (xText + textSize.Width))
                        {
                            drawingBuffer.Graphics.DrawString(percentageText, drawFont, Brushes.Black, textArea, StringFormat.GenericDefault);
                            drawingBuffer.Graphics.Clip = new Region(new Rectangle(0, 0, progress, ClientRectangle.Height));
                            drawingBuffer.Graphics.DrawString(percentageText, drawFont, Brushes.White, textArea, StringFormat.GenericDefault);
                        }
                        else
                        {
                            drawingBuffer.Graphics.DrawString(percentageText, drawFont, Brushes.White, textArea, StringFormat.GenericDefault);
                        }
                    }
                    else
                    {
                        drawingBuffer.Graphics.DrawString(percentageText, drawFont, Brushes.Black, textArea, StringFormat.GenericDefault);
                    }

                    drawingBuffer.Render(e.Graphics);
                }
            }
        }

        public void Increment(int i)
        {
            // Painting happens at once on a new Graphics instead of waiting for a paint message;
            // there is no check against Maximum, so a Value past the range draws more than 100%.
            this.Value += i;

            using (Graphics gr = this.CreateGraphics())
            {
                PaintEventArgs e = new PaintEventArgs(gr, this.ClientRectangle);
                this.OnPaint(e);
            }
        }
    }
}
