/*
 * Drives the real main window through TestForm with small files made by ffmpeg. The tests check
 * menus and tabs, opening by menu and by drop, refusal messages, the play controls, looping,
 * settings kept between windows, and exit. Each test builds its own form in a using block, so the
 * form is closed and disposed at the end. Waits use Media.Pump, because the player's end-of-media
 * timer ticks only while messages are handled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace Editor.Tests {
    public class PlayerTests {
        [Fact]
        public void StartShowsMenusTabsAndStatusBar() {
            using (var form = new TestForm()) {
                Assert.Equal(new[] { "&File", "&Play", "&Help" }, form.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text));
                Assert.Equal(new[] { "Player", "Join", "Split", "Trace", "Settings" }, form.mainTabs.TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(5, form.statBar.Panels.Count);
                Assert.False(form.panStatus.Visible);
            }
        }

        [Fact]
        public void OpensByMenuAndByDrop() {
            string video = Media.Video("open.mp4", 2);
            string audio = Media.Make("open.wav", "sine=d=1", "");
            using (var form = new TestForm()) {
                form.OpenMedia(video);
                // The expected status is the file name without its extension, two spaces, and the
                // length in Segment.Time format.
                Assert.Equal("open  0:00:02.000", form.statMain.Text);
                form.Drop(audio);
                Assert.Equal(audio, form.mPlayer.URL);
                Assert.Equal("open  0:00:01.000", form.statMain.Text);
                // Neither file produced a message.
                Assert.Empty(form.Messages);
            }
        }

        [Fact]
        public void RefusesAnUnsupportedFileAndReportsAnUnreadableOne() {
            string video = Media.Video("kept.mp4", 2);
            string text = Path.Combine(Media.Folder, "notes.txt");
            string broken = Path.Combine(Media.Folder, "broken.mp4");
            File.WriteAllText(text, "notes");
            File.WriteAllText(broken, "no video");
            using (var form = new TestForm()) {
                form.OpenMedia(video);
                form.Drop(text);
                // An unsupported file leaves the open video in the player.
                Assert.Equal(video, form.mPlayer.URL);
                Assert.Equal("notes.txt is not a supported media file.", Assert.Single(form.Messages));
                form.Drop(broken);
                // broken.mp4 has a listed extension but holds text, so ffprobe cannot read it;
                // afterwards the status line is expected to be empty.
                Assert.Equal("broken.mp4 cannot be played.", form.Messages[1]);
                Assert.Equal("", form.statMain.Text);
            }
        }

        [Fact]
        public void PlaysPausesSeeksAndStopsWithTheControls() {
            string video = Media.Video("play.mp4", 3);
            using (var form = new TestForm()) {
                // A private field, read by reflection.
                var controls = form.Get<ucMPcontrols>("_MPcontrols");
                form.OpenMedia(video);
                controls.cPlay.PerformClick();
                Assert.Equal(WMPPlayState.wmppsPlaying, form.mPlayer.playState);
                // Waits until the status position has moved off zero.
                Assert.True(Media.Pump(() => form.statPos.Text != "0:00:00.000"));
                controls.cPlay.PerformClick();
                Assert.Equal(WMPPlayState.wmppsPaused, form.mPlayer.playState);
                controls.tSeek.Value = 2;
                // While paused, the player's clock is stopped, so the whole second set through the
                // seek bar reads back unchanged as exactly 2.
                Assert.Equal(2, form.mPlayer.Ctlcontrols.currentPosition);
                controls.cStop.PerformClick();
                Assert.Equal(0, form.mPlayer.Ctlcontrols.currentPosition);
                form.mnuFullscreen.PerformClick();
                Assert.True(form.mPlayer.fullScreen);
            }
        }

        [Fact]
        public void LoopStartsAgainAtTheEndAndLeavingThePlayerPauses() {
            string video = Media.Video("loop.mp4", 1);
            var states = new List<WMPPlayState>();
            using (var form = new TestForm()) {
                form.OpenMedia(video);
                form.mPlayer.PlayStateChange += (sender, e) => states.Add((WMPPlayState)e.newState);
                form.mnuLoop.PerformClick();
                Assert.True(form.cLoop.Pushed);
                form.mPlayer.Ctlcontrols.play();
                // Passes once a Playing state follows a MediaEnded in the recorded states, which
                // shows that playback restarted after the one-second file ended.
                Assert.True(Media.Pump(() => states.SkipWhile(s => s != WMPPlayState.wmppsMediaEnded).Contains(WMPPlayState.wmppsPlaying)));
                form.mainTabs.SelectedTab = form.tabTrace;
                Assert.Equal(WMPPlayState.wmppsPaused, form.mPlayer.playState);
            }
        }

        [Fact]
        public void SettingsAreKeptBetweenRuns() {
            string[] names = { "_chkFrameAccurate", "_chkForceJoin", "_chkDel", "_chkAuto" };
            bool[] before;
            using (var form = new TestForm()) {
                before = names.Select(n => form.Get<CheckBox>(n).Checked).ToArray();
                foreach (string name in names) {
                    // Each box is flipped here. The second window must show the flipped values,
                    // and flipping them again there restores the stored settings.
                    form.Get<CheckBox>(name).Checked ^= true;
                }
            }
            using (var form = new TestForm()) {
                Assert.Equal(before.Select(b => !b), names.Select(n => form.Get<CheckBox>(n).Checked));
                foreach (string name in names) {
                    form.Get<CheckBox>(name).Checked ^= true;
                }
            }
        }

        [Fact]
        public void ExitClosesTheWindow() {
            using (var form = new TestForm()) {
                form.mnuExit.PerformClick();
                // Closing a modeless form disposes it; TestForm.Dispose then skips Close.
                Assert.True(form.IsDisposed);
            }
        }
    }
}
