/*
 * Tests for the tools that run an external converter: saving the marked segments or what lies
 * between them, file information, the trace pane, joining files and splitting one file into
 * pieces. Outputs are checked by their length through Media.Length, with 0.15 s of tolerance.
 * Refusals and failures are checked through the messages the form collects in form.Messages, and
 * the tool's output through the text of rtfTrace. Each checkbox a test switches on is switched off
 * again before its form is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Editor.Tests {
    public class ToolTests {
        [Fact]
        public void SavesTheSegmentsAndTheFileWithoutThem() {
            using (var form = new TestForm()) {
                // The first two saves run with frame-accurate mode off; the third repeats the kept
                // save with it on.
                form.chkFrameAccurate.Checked = false;
                form.OpenMedia(Media.Video("save.mp4", 6));
                form.Mark(1.15, 2.15);
                form.Mark(3.15, 4.65);
                // false keeps the segments, 1.0 s plus 1.5 s giving 2.5 s, while true keeps the
                // rest of the 6-second video, 6 − 2.5 = 3.5 s.
                form.SaveSegments(false, Path.Combine(Media.Folder, "kept.mp4"));
                form.SaveSegments(true, Path.Combine(Media.Folder, "rest.mp4"));
                form.chkFrameAccurate.Checked = true;
                form.SaveSegments(false, Path.Combine(Media.Folder, "exact.mp4"));
                form.chkFrameAccurate.Checked = false;
                Assert.Equal(2.5, Media.Length(Path.Combine(Media.Folder, "kept.mp4")), 0.15);
                Assert.Equal(3.5, Media.Length(Path.Combine(Media.Folder, "rest.mp4")), 0.15);
                Assert.Equal(2.5, Media.Length(Path.Combine(Media.Folder, "exact.mp4")), 0.15);
                // The trace must hold the tool's output listing, and no message may have been
                // raised.
                Assert.Contains("Output #0", form.rtfTrace.Text);
                Assert.Empty(form.Messages);
            }
        }

        /// <summary>
        /// A save with no media open and one with media but no segments both give the same refusal.
        /// Distinct folds the two into one entry, and no output file appears.
        /// </summary>
        [Fact]
        public void NothingRunsWithoutSegmentsAndAFailedRunIsReported() {
            string output = Path.Combine(Media.Folder, "nothing.mp4");
            using (var form = new TestForm()) {
                form.SaveSegments(false, output);
                form.OpenMedia(Media.Video("fail.mp4", 3));
                form.SaveSegments(true, output);
                Assert.Equal(new[] { "Open a media file and mark segments first." }, form.Messages.Distinct());
                Assert.False(File.Exists(output));
                form.Mark(1, 2);
                // Writing into a folder that does not exist makes the run fail. The message names
                // only the output file and points to the trace, the trace tab comes forward, and
                // the trace mentions the folder.
                form.SaveSegments(false, Path.Combine(Media.Folder, "no folder", "out.mp4"));
                Assert.Equal("Saving out.mp4 failed; the trace tells why.", form.Messages.Last());
                Assert.Same(form.tabTrace, form.mainTabs.SelectedTab);
                Assert.Contains("no folder", form.rtfTrace.Text);
            }
        }

        /// <summary>
        /// The Info menu writes the open file's stream details into the trace and brings the trace
        /// tab forward.
        /// </summary>
        [Fact]
        public void InformationOnTheOpenFileShowsInTheTrace() {
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("info.mp4", 1));
                form.mnuInfo.PerformClick();
                Assert.Same(form.tabTrace, form.mainTabs.SelectedTab);
                Assert.Contains("Stream #0:0", form.rtfTrace.Text);
                Assert.Contains("Audio: aac", form.rtfTrace.Text);
                form.mainTabs.SelectedIndex = 1;
                // The Info button on the join toolbar reports on the file selected in the join
                // list instead.
                form.AddJoinFiles(new[] { Media.Make("listed.wav", "sine=d=1", "") });
                form.Get<ListView>("_lvFiles").Items[0].Selected = true;
                Media.Click(form.tbJoin, form.cInfo);
                Assert.Contains("listed.wav", form.rtfTrace.Text);
            }
        }

        /// <summary>
        /// The saved trace file holds what the Info run wrote, and the clear button leaves the
        /// trace empty.
        /// </summary>
        [Fact]
        public void TheTraceIsSavedAndCleared() {
            string saved = Path.Combine(Media.Folder, "trace.txt");
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("trace.mp4", 1));
                form.mnuInfo.PerformClick();
                form.SaveTrace(saved);
                Assert.Contains("Stream #0:0", File.ReadAllText(saved));
                Media.Click(form.tbTrace, form.tcClearTrace);
                Assert.Equal("", form.rtfTrace.Text);
            }
        }

        /// <summary>
        /// The three clips are 1, 2 and 3 seconds long and black, gray and white. XDG_DATA_HOME
        /// points the trash into the test folder, so the moved files can be found under
        /// Trash/files.
        /// </summary>
        [Fact]
        public void JoinsTheFilesInListOrderAndMovesThemToTheTrash() {
            string black = Media.Make("j1.mp4", "color=c=black:s=64x48:r=10:d=1");
            string gray = Media.Make("j2.mp4", "color=c=gray:s=64x48:r=10:d=2");
            string white = Media.Make("j3.mp4", "color=c=white:s=64x48:r=10:d=3");
            string joined = Path.Combine(Media.Folder, "joined.mp4");
            string data = Path.Combine(Media.Folder, "data");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            using (var form = new TestForm()) {
                var list = form.Get<ListView>("_lvFiles");
                form.mainTabs.SelectedIndex = 1;
                form.AddJoinFiles(new[] { white, gray, black });
                // Sorting orders the list by name, giving black, gray, white. Selecting white, the
                // third row, and moving it up gives black, white, gray.
                Media.Click(form.tbJoin, form.Get<ToolBarButton>("_cSort"));
                list.Items[2].Selected = true;
                Media.Click(form.tbJoin, form.Get<ToolBarButton>("_cUp"));
                Assert.Equal(new[] { black, white, gray }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
                form.Get<CheckBox>("_chkDel").Checked = true;
                form.JoinFiles(joined);
                form.Get<CheckBox>("_chkDel").Checked = false;
            }
            // These checks run after the form is disposed. The joined length is 1 + 3 + 2 = 6 s,
            // so 0.5 s falls in black, 2.5 s in white (1–4 s) and 5 s in gray (4–6 s).
            Assert.Equal(6, Media.Length(joined), 0.15);
            Assert.InRange(Media.Brightness(joined, 0.5), 0, 40);
            Assert.InRange(Media.Brightness(joined, 2.5), 200, 255);
            Assert.InRange(Media.Brightness(joined, 5), 80, 180);
            // With _chkDel on, each source is gone from its folder and found by name in the trash.
            Assert.False(File.Exists(black) || File.Exists(gray) || File.Exists(white));
            Assert.Equal(new[] { "j1.mp4", "j2.mp4", "j3.mp4" }, Directory.GetFiles(Path.Combine(data, "Trash", "files")).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>
        /// A single file is refused, and an mkv next to an mp4 is refused until forced joining is
        /// on. The forced join gives 1 + 2 = 3 s.
        /// </summary>
        [Fact]
        public void JoinRefusesOneFileAndMixedFormatsUnlessForcedAndTheListIsEdited() {
            string joined = Path.Combine(Media.Folder, "mixed.mkv");
            using (var form = new TestForm()) {
                form.chkForceJoin.Checked = false;
                form.Get<CheckBox>("_chkDel").Checked = false;
                form.AddJoinFiles(new[] { Media.Video("first.mkv", 1) });
                form.JoinFiles(joined);
                form.AddJoinFiles(new[] { Media.Video("second.mp4", 2) });
                form.JoinFiles(joined);
                Assert.Equal(new[] { "Add at least two files to join.", "The files are of different formats; to join them, allow that on the Settings tab." }, form.Messages);
                Assert.False(File.Exists(joined));
                form.chkForceJoin.Checked = true;
                form.JoinFiles(joined);
                form.chkForceJoin.Checked = false;
                Assert.Equal(3, Media.Length(joined), 0.15);
                form.mainTabs.SelectedIndex = 1;
                var list = form.Get<ListView>("_lvFiles");
                // The list now holds first.mkv, second.mp4 and the joined file; removing the first
                // and third leaves only second.mp4.
                form.AddJoinFiles(new[] { joined });
                list.Items[0].Selected = list.Items[2].Selected = true;
                Media.Click(form.tbJoin, form.Get<ToolBarButton>("_cRemove"));
                Assert.Equal("second.mp4", Path.GetFileName(Assert.Single(list.Items.Cast<ListViewItem>()).Text));
                Media.Click(form.tbJoin, form.Get<ToolBarButton>("_cClear"));
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void SplitsByTimeBySizeAndIntoEqualPieces() {
            // The extra arguments ask for a keyframe every 10 frames, which at 10 frames per
            // second is one each second, so cuts can land close to the asked-for times.
            string video = Media.Make("long.mp4", "testsrc=s=64x48:r=10:d=30", "-c:v mpeg4 -g 10");
            using (var form = new TestForm()) {
                form.mainTabs.SelectedIndex = 2;
                form.SetSplitFile(video);
                Assert.EndsWith(" MB", form.lSize.Text);
                // With _chkAuto on, pieces are named after the source, so the 10-second split
                // gives long_01 onward, three for 30 s.
                form.Get<CheckBox>("_chkAuto").Checked = true;
                form.Get<NumericUpDown>("_numSec").Value = 10;
                Assert.Equal(3, Split(form, "long"));
                form.Get<CheckBox>("_chkAuto").Checked = false;
                form.Get<TextBox>("_tSplitName").Text = "sized";
                form.Get<RadioButton>("_radSize").Checked = true;
                // The size is a third of the file in MB plus 2%, so the file splits into three
                // pieces rather than a fourth small one.
                form.Get<ComboBox>("_cbSize").Text = (new FileInfo(video).Length / 1048576.0 / 3 * 1.02).ToString();
                Assert.Equal(3, Split(form, "sized"));
                form.Get<TextBox>("_tSplitName").Text = "equal";
                form.Get<RadioButton>("_radPieces").Checked = true;
                form.Get<NumericUpDown>("_numPcs").Value = 3;
                Assert.Equal(3, Split(form, "equal"));
                Assert.Empty(form.Messages);
            }
        }

        /// <summary>
        /// Runs the split and collects the pieces by their prefix. Together they must make up the
        /// whole 30 s, and numbering must start at _01; the count is returned for the caller to
        /// check.
        /// </summary>
        private static int Split(TestForm form, string name) {
            form.cSplit.PerformClick();
            string[] pieces = Directory.GetFiles(Media.Folder, name + "_*.mp4");
            Assert.Equal(30, pieces.Sum(Media.Length), 0.15);
            Assert.Contains(Path.Combine(Media.Folder, name + "_01.mp4"), pieces);
            return pieces.Length;
        }

        /// <summary>
        /// The four clicks hit, in turn, no file, no piece name while _chkAuto is off, a zero
        /// default length, and zero pieces. Each gives its own message, in order, and no zero_ file
        /// is written.
        /// </summary>
        [Fact]
        public void SplitRefusesAMissingFileAnEmptyNameAndZeroPieces() {
            using (var form = new TestForm()) {
                form.mainTabs.SelectedIndex = 2;
                form.cSplit.PerformClick();
                form.SetSplitFile(Media.Video("refused.mp4", 2));
                form.Get<CheckBox>("_chkAuto").Checked = false;
                form.cSplit.PerformClick();
                form.Get<TextBox>("_tSplitName").Text = "zero";
                form.cSplit.PerformClick();
                form.Get<RadioButton>("_radPieces").Checked = true;
                form.Get<NumericUpDown>("_numPcs").Value = 0;
                form.cSplit.PerformClick();
                Assert.Equal(new[] { "Choose the file to split.", "Enter the name of the pieces, or name them after the file.", "Set the length, size or number of the pieces above zero.", "Set the length, size or number of the pieces above zero." }, form.Messages);
                Assert.Empty(Directory.GetFiles(Media.Folder, "zero_*"));
            }
        }
    }
}
