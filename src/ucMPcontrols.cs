/*
 * Drives the player set in Player: Play toggles between play and pause, Stop stops, and moving the
 * seek bar sets the position in whole seconds. ShowPosition copies the position, length and state
 * back into the bar, the time label and the Play caption. The control calls ShowPosition only
 * after its own buttons, and Player must be set before any of them is used.
 */
using System;
using System.Windows.Forms;

namespace Editor {
    /// <summary>
    /// Play/pause, stop, a seek bar and the time, for the player that the form hands it.
    /// </summary>
    public class ucMPcontrols : UserControl {
        internal readonly Button cPlay = new Button { Text = "Play", Dock = DockStyle.Left };

        internal readonly Button cStop = new Button { Text = "Stop", Dock = DockStyle.Left };

        internal readonly TrackBar tSeek = new TrackBar { Dock = DockStyle.Fill, TickStyle = TickStyle.None };

        private readonly Label lTime = new Label { Dock = DockStyle.Right, Width = 150, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };

        /// <summary>
        /// True while ShowPosition sets the seek bar, so that the bar's ValueChanged does not seek
        /// the player to the truncated second.
        /// </summary>
        private bool mShowing;

        public ucMPcontrols() {
            this.Height = 32;
            // Docking starts from the last added control, so Play is leftmost, Stop sits next to
            // it, the time is on the right and the bar fills the rest.
            this.Controls.AddRange(new Control[] { this.tSeek, this.lTime, this.cStop, this.cPlay });
            this.cPlay.Click += (sender, e) => {
                if (this.Player.playState == WMPLib.WMPPlayState.wmppsPlaying) {
                    this.Player.Ctlcontrols.pause();
                } else {
                    this.Player.Ctlcontrols.play();
                }
                this.ShowPosition();
            };
            this.cStop.Click += (sender, e) => {
                this.Player.Ctlcontrols.stop();
                this.ShowPosition();
            };
            this.tSeek.ValueChanged += (sender, e) => {
                if (!this.mShowing) {
                    this.Player.Ctlcontrols.currentPosition = this.tSeek.Value;
                }
            };
        }

        public AxWMPLib.AxWindowsMediaPlayer Player { get; set; }

        public void ShowPosition() {
            double position = this.Player.Ctlcontrols.currentPosition;
            double length = this.Player.currentMedia.duration;
            this.mShowing = true;
            // Rounded up so that the truncated position always fits: a length of 2.4 gives 3, and
            // a position of 2.9 gives 2.
            this.tSeek.Maximum = (int)Math.Ceiling(length);
            this.tSeek.Value = (int)position;
            this.mShowing = false;
            this.lTime.Text = Segment.Time(position) + " / " + Segment.Time(length);
            this.cPlay.Text = this.Player.playState == WMPLib.WMPPlayState.wmppsPlaying ? "Pause" : "Play";
        }
    }
}
