// Stand-in for the Windows Media Player ActiveX control (AxWMPLib/WMPLib interop), a renderer that this
// machine lacks: a black control with only the members that Editor calls. Setting URL reads the file's
// duration with ffprobe; playing moves the position with the clock. It shows no picture and plays no sound.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace WMPLib {
    public enum WMPPlayState { wmppsStopped = 1, wmppsPaused = 2, wmppsPlaying = 3, wmppsMediaEnded = 8 }

    public interface IWMPControls {
        double currentPosition { get; set; }
        void play();
        void pause();
        void stop();
    }

    public interface IWMPMedia {
        double duration { get; }
        string name { get; }
    }
}

namespace AxWMPLib {
    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);
    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);
    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);
    public delegate void _WMPOCXEvents_OpenStateChangeEventHandler(object sender, _WMPOCXEvents_OpenStateChangeEvent e);

    public class _WMPOCXEvents_MediaErrorEvent {
        public object pMediaObject;
        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject) { this.pMediaObject = pMediaObject; }
    }

    public class _WMPOCXEvents_PlayStateChangeEvent {
        public int newState;
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) { this.newState = newState; }
    }

    public class _WMPOCXEvents_KeyUpEvent {
        public short nKeyCode;
        public short nShiftState;
        public _WMPOCXEvents_KeyUpEvent(short nKeyCode, short nShiftState) { this.nKeyCode = nKeyCode; this.nShiftState = nShiftState; }
    }

    public class _WMPOCXEvents_OpenStateChangeEvent {
        public int newState;
        public _WMPOCXEvents_OpenStateChangeEvent(int newState) { this.newState = newState; }
    }

    public class AxWindowsMediaPlayer : Control, WMPLib.IWMPControls, WMPLib.IWMPMedia {
        private readonly Stopwatch mClock = new Stopwatch();
        private readonly Timer mEndWatch = new Timer { Interval = 50 };
        private string mUrl = "";
        private double mDuration;
        private double mStart;

        public event _WMPOCXEvents_MediaErrorEventHandler MediaError;
        public event _WMPOCXEvents_PlayStateChangeEventHandler PlayStateChange;
        public event _WMPOCXEvents_KeyUpEventHandler KeyUpEvent;
        public event _WMPOCXEvents_OpenStateChangeEventHandler OpenStateChange;

        public AxWindowsMediaPlayer() {
            this.BackColor = Color.Black;
            this.mEndWatch.Tick += (sender, e) => {
                if (this.currentPosition >= this.mDuration) {
                    this.Halt(0, WMPLib.WMPPlayState.wmppsMediaEnded);
                    this.SetState(WMPLib.WMPPlayState.wmppsStopped);
                }
            };
        }

        public WMPLib.WMPPlayState playState { get; private set; }

        /// <summary>
        /// This stub only stores the flag; the real control's fullScreen switches the video to fill
        /// the screen.
        /// </summary>
        public bool fullScreen { get; set; }

        public WMPLib.IWMPControls Ctlcontrols => this;

        public WMPLib.IWMPMedia currentMedia => this;

        public double duration => this.mDuration;

        public string name => Path.GetFileNameWithoutExtension(this.mUrl);

        public string URL {
            get { return this.mUrl; }
            // This stub reads the duration with ffprobe before the setter returns, and raises
            // OpenStateChange once. The real control opens the media asynchronously and, while
            // settings.autoStart is on, starts playing it, whereas this stub leaves it stopped.
            set {
                this.stop();
                this.mUrl = value;
                var probe = new ProcessStartInfo("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + value + "\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
                using (var process = Process.Start(probe)) {
                    string text = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    if (process.ExitCode != 0 || !double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out this.mDuration)) {
                        this.mDuration = 0;
                        this.MediaError?.Invoke(this, new _WMPOCXEvents_MediaErrorEvent(value));
                        return;
                    }
                }
                this.OpenStateChange?.Invoke(this, new _WMPOCXEvents_OpenStateChangeEvent(13));
            }
        }

        public double currentPosition {
            get { return Math.Min(this.mDuration, this.mStart + this.mClock.Elapsed.TotalSeconds); }
            set {
                this.mStart = Math.Max(0, Math.Min(this.mDuration, value));
                if (this.mClock.IsRunning) {
                    this.mClock.Restart();
                }
            }
        }

        public void play() {
            if (this.mDuration > 0) {
                this.mClock.Start();
                this.mEndWatch.Start();
                this.SetState(WMPLib.WMPPlayState.wmppsPlaying);
            }
        }

        public void pause() {
            this.Halt(this.currentPosition, WMPLib.WMPPlayState.wmppsPaused);
        }

        public void stop() {
            this.Halt(0, WMPLib.WMPPlayState.wmppsStopped);
        }

        private void Halt(double position, WMPLib.WMPPlayState state) {
            this.mStart = position;
            this.mClock.Reset();
            this.mEndWatch.Stop();
            this.SetState(state);
        }

        private void SetState(WMPLib.WMPPlayState state) {
            this.playState = state;
            this.PlayStateChange?.Invoke(this, new _WMPOCXEvents_PlayStateChangeEvent((int)state));
        }

        protected override void OnKeyUp(KeyEventArgs e) {
            base.OnKeyUp(e);
            this.KeyUpEvent?.Invoke(this, new _WMPOCXEvents_KeyUpEvent((short)e.KeyCode, (short)((int)e.Modifiers >> 16)));
        }
    }
}
