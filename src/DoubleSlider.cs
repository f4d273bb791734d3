/*
 * Draws a track with a highlighted band between two thumbs, and lets the left mouse button drag
 * whichever thumb is nearer the press. Values map linearly onto the track between the Edge
 * margins. Every change passes through SetRange, which keeps Minimum ≤ low ≤ high ≤ Maximum, and
 * only the LowValue and HighValue setters raise ValueChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Editor {
    /// <summary>
    /// A slider with a low and a high thumb between Minimum and Maximum. Moving a thumb raises ValueChanged.
    /// </summary>
    public class DoubleSlider : Control {
        /// <summary>
        /// Margin at each end, so a 6-pixel thumb centred on Minimum or Maximum stays inside the
        /// control.
        /// </summary>
        private const int Edge = 6;

        private double mMinimum;

        private double mMaximum = 1;

        private double mLow;

        private double mHigh = 1;

        private bool mDragLow;

        public event EventHandler ValueChanged;

        public DoubleSlider() {
            this.DoubleBuffered = true;
        }

        public double Minimum {
            get { return this.mMinimum; }
        }

        public double Maximum {
            get { return this.mMaximum; }
        }

        public double LowValue {
            get { return this.mLow; }
            set { this.MoveThumbs(value, this.mHigh); }
        }

        public double HighValue {
            get { return this.mHigh; }
            set { this.MoveThumbs(this.mLow, value); }
        }

        /// <summary>
        /// Sets the range and both thumbs without raising ValueChanged.
        /// </summary>
        public void SetRange(double minimum, double maximum, double low, double high) {
            this.mMinimum = minimum;
            this.mMaximum = Math.Max(minimum, maximum);
            // High is clamped first and low is then capped at it, so low never passes high:
            // SetRange(0, 10, 8, 3) gives high 3 and low 3.
            this.mHigh = Math.Max(minimum, Math.Min(this.mMaximum, high));
            this.mLow = Math.Max(minimum, Math.Min(this.mHigh, low));
            this.Invalidate();
        }

        private void MoveThumbs(double low, double high) {
            // A dragged thumb stops at the other one, and ValueChanged is raised even when nothing
            // moved.
            this.SetRange(this.mMinimum, this.mMaximum, Math.Min(low, this.mHigh), Math.Max(high, this.mLow));
            this.ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        private int X(double value) {
            // With width 112, range 0 to 10 and value 5, this gives 6 + 100 × 5 / 10 = 56. The
            // 1e-9 floor avoids dividing by an empty range.
            return Edge + (int)((this.Width - 2 * Edge) * (value - this.mMinimum) / Math.Max(1e-9, this.mMaximum - this.mMinimum));
        }

        protected override void OnPaint(PaintEventArgs e) {
            int middle = this.Height / 2;
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, Edge, middle - 2, this.Width - 2 * Edge, 4);
            e.Graphics.FillRectangle(SystemBrushes.Highlight, this.X(this.mLow), middle - 2, this.X(this.mHigh) - this.X(this.mLow), 4);
            foreach (double value in new[] { this.mLow, this.mHigh }) {
                e.Graphics.FillRectangle(SystemBrushes.ControlText, this.X(value) - 3, middle - 8, 6, 16);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            // Ties go to the low thumb.
            this.mDragLow = Math.Abs(e.X - this.X(this.mLow)) <= Math.Abs(e.X - this.X(this.mHigh));
            this.OnMouseMove(e);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                // This is the inverse of X; a press outside the track gives a value beyond the
                // range, which SetRange then clamps.
                double value = this.mMinimum + (this.mMaximum - this.mMinimum) * (e.X - Edge) / Math.Max(1, this.Width - 2 * Edge);
                if (this.mDragLow) {
                    this.LowValue = value;
                } else {
                    this.HighValue = value;
                }
            }
        }
    }
}
