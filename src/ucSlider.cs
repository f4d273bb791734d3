/*
 * Wraps a TrackBar with a label on its right. The properties pass straight through to the bar, so
 * the bar's own range checks apply.
 */
using System.Windows.Forms;

namespace Editor {
    /// <summary>
    /// A slider of one whole value that shows the value beside it.
    /// </summary>
    public class ucSlider : UserControl {
        private readonly TrackBar mBar = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None };

        private readonly Label mShown = new Label { Dock = DockStyle.Right, Width = 40, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public ucSlider() {
            this.Controls.AddRange(new Control[] { this.mBar, this.mShown });
            // Only ValueChanged sets the label, so it stays empty until the bar first raises that
            // event.
            this.mBar.ValueChanged += (sender, e) => this.mShown.Text = this.mBar.Value.ToString();
        }

        public int Minimum {
            get { return this.mBar.Minimum; }
            set { this.mBar.Minimum = value; }
        }

        public int Maximum {
            get { return this.mBar.Maximum; }
            set { this.mBar.Maximum = value; }
        }

        public int Value {
            get { return this.mBar.Value; }
            set { this.mBar.Value = value; }
        }
    }
}
