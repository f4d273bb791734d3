/*
 * Test helpers for the main window and the ffmpeg tools. TestForm shows the real frmMain, keeps
 * its messages instead of showing them, reaches private fields and protected handlers, and closes
 * itself on Dispose. Media makes sample files in one temporary folder per run, runs the tools with
 * their exit codes asserted, and pumps window messages so that timers and queued work can run.
 * Tests run one at a time across the whole assembly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Editor.Tests {
    /// <summary>
    /// The real main window, shown, with its messages kept instead of shown in a box.
    /// </summary>
    internal class TestForm : frmMain, IDisposable {
        public readonly List<string> Messages = new List<string>();

        public TestForm() {
            // Shown at once, so the handle exists and Load has been raised before a test starts.
            this.Show();
        }

        internal override void Say(string text) {
            this.Messages.Add(text);
        }

        public T Get<T>(string field) {
            // Looks only at instance fields declared on frmMain; a wrong name makes GetField
            // return null, so the call throws.
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
        }

        /// <summary>
        /// Marks a segment: S released in the player, which has the focus, and E released in the window.
        /// </summary>
        public void Mark(double start, double stop) {
            // The player's position is set before each key so that the key sees it. The S key-up
            // message goes through the player's WndProc, as a real release in the player would,
            // while E reaches the form's OnKeyUp.
            this.mPlayer.Ctlcontrols.currentPosition = start;
            var message = Message.Create(this.mPlayer.Handle, 0x0101, (IntPtr)(int)Keys.S, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.mPlayer, new object[] { message });
            this.mPlayer.Ctlcontrols.currentPosition = stop;
            this.OnKeyUp(new KeyEventArgs(Keys.E));
        }

        public string[][] Rows() {
            return this.lvPositions.Items.Cast<ListViewItem>().Select(item => new[] { item.Text, item.SubItems[1].Text }).ToArray();
        }

        public void Drop(string file) {
            // Calls OnDragDrop directly with one FileDrop path, without a DragEnter before it.
            this.OnDragDrop(new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { file }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// Closes first, unless the form is already disposed, so that its closing events run.
        /// Because the class re-implements IDisposable, using blocks call this method.
        /// </summary>
        public new void Dispose() {
            if (!this.IsDisposed) {
                this.Close();
            }
            base.Dispose();
        }
    }

    internal static class Media {
        /// <summary>
        /// Named with a new GUID, created on first use of Media, and deleted with its contents when
        /// the app domain unloads.
        /// </summary>
        public static readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "editor-tests-" + Guid.NewGuid().ToString("N"))).FullName;

        static Media() {
            AppDomain.CurrentDomain.DomainUnload += (sender, e) => Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Makes a file with ffmpeg from lavfi sources, e.g. "testsrc=d=4" for a video or "sine=d=2" for audio.
        /// </summary>
        public static string Make(string name, string source, string codec = "-c:v mpeg4 -g 1") {
            // The source goes right after -i, so it can carry more inputs, as Video does; -g 1
            // makes every frame a key frame.
            string file = Path.Combine(Folder, name);
            Run("ffmpeg", "-v error -y -f lavfi -i " + source + " " + codec + " \"" + file + "\"");
            return file;
        }

        public static string Video(string name, double seconds) {
            return Make(name, "testsrc=s=64x48:r=10:d=" + seconds + " -f lavfi -i sine=d=" + seconds, "-c:v mpeg4 -g 1 -c:a aac -shortest");
        }

        public static double Length(string file) {
            return double.Parse(Run("ffprobe", "-v error -show_entries format=duration -of csv=p=0 \"" + file + "\""), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static string Run(string tool, string arguments) {
            // Only standard output is redirected, and it is read to the end before waiting, so the
            // pipe cannot fill. A nonzero exit fails the test.
            var info = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(info)) {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                return output.Trim();
            }
        }

        /// <summary>
        /// The brightness, 0 to 255, of the video's picture at the given second.
        /// </summary>
        public static byte Brightness(string file, double at) {
            string pixel = Path.Combine(Folder, "pixel.raw");
            // Scales the frame at that second down to one gray pixel and reads its byte; every
            // call overwrites the same pixel.raw.
            Run("ffmpeg", "-v error -y -ss " + at + " -i \"" + file + "\" -frames:v 1 -vf scale=1:1,format=gray -f rawvideo \"" + pixel + "\"");
            return File.ReadAllBytes(pixel)[0];
        }

        public static void Click(ToolBar bar, ToolBarButton button) {
            // ToolBar has no PerformClick, so its protected OnButtonClick is invoked to raise
            // ButtonClick.
            typeof(ToolBar).GetMethod("OnButtonClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ToolBarButtonClickEventArgs(button) });
        }

        /// <summary>
        /// Lets the window's timers and queued calls run until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> condition, int milliseconds = 5000) {
            var clock = Stopwatch.StartNew();
            while (!condition() && clock.ElapsedMilliseconds < milliseconds) {
                // Windows Forms timers tick only while this thread handles messages.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return condition();
        }
    }
}
