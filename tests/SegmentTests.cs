/*
 * Tests for segment marking: each test opens generated media in its own TestForm, marks segments
 * and reads back the rows of the segment list. They cover sort order, editing and deleting a
 * selected row, playback of the segments or of the gaps between them, and saving and reloading a
 * mask file. The times passed to Mark sit a little past the row values the asserts expect, such as
 * 3.15 read back as 3.000 and 4.65 as 4.500.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WMPLib;
using Xunit;

namespace Editor.Tests {
    public class SegmentTests {
        /// <summary>
        /// Segments are marked in reverse order, yet the rows come out sorted by start. The length
        /// panel reads 1.000, which matches the 1.15–2.15 segment and not the 1.5-second one.
        /// </summary>
        [Fact]
        public void KeysMarkSegmentsThatShowInStartOrder() {
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("mark.mp4", 6));
                form.Mark(3.15, 4.65);
                form.Mark(1.15, 2.15);
                Assert.Equal(new[] { new[] { "0:00:01.000", "0:00:02.000" }, new[] { "0:00:03.000", "0:00:04.500" } }, form.Rows());
                Assert.Equal("Length 0:00:01.000", form.Get<StatusBarPanel>("_statDur").Text);
            }
        }

        [Fact]
        public void ASelectedRowIsEditedByTheFineTunerAndFrameButtonsAndDeleted() {
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("edit.mp4", 6));
                form.Mark(1.15, 2.15);
                form.Mark(3.15, 4.15);
                // Selecting the second row seeks the player to that row's start. It also sets the
                // fine tuner to span the whole 6-second media, with its low and high values on the
                // segment.
                form.lvPositions.Items[1].Selected = true;
                Assert.Equal(3, form.mPlayer.Ctlcontrols.currentPosition, 3);
                Assert.Equal(new[] { 0, 6, 3, 4.0 }, new[] { form.FineTuner.Minimum, form.FineTuner.Maximum, form.FineTuner.LowValue, form.FineTuner.HighValue }.Select(v => Math.Round(v, 3)));
                // Moving the tuner's high value seeks the player to the new end, and the row end
                // becomes 4.500.
                form.FineTuner.HighValue = 4.5;
                Assert.Equal(4.5, form.mPlayer.Ctlcontrols.currentPosition, 3);
                // One step back on the start and one step forward on the end each move the row by
                // 0.1 s here: 3.000 becomes 2.900 and 4.500 becomes 4.600.
                form.cStrtFrRev.PerformClick();
                form.cEndFrFwd.PerformClick();
                Assert.Equal(new[] { "0:00:02.900", "0:00:04.600" }, form.Rows()[1]);
                // OnKeyDown is protected, so reflection raises a Delete key press on the list,
                // which removes the selected row.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.lvPositions, new object[] { new KeyEventArgs(Keys.Delete) });
                Assert.Equal(new[] { "0:00:01.000", "0:00:02.000" }, Assert.Single(form.Rows()));
            }
        }

        /// <summary>
        /// Mark(2, 1) has its end before its start and leaves the list empty. The frame step
        /// buttons are on for video, and all four turn off once an audio-only file is opened.
        /// </summary>
        [Fact]
        public void AnEndBeforeTheStartAddsNothingAndAudioHasNoFrameSteps() {
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("rules.mp4", 3));
                form.Mark(2, 1);
                Assert.Empty(form.Rows());
                Assert.True(form.cEndFrFwd.Enabled);
                form.OpenMedia(Media.Make("rules.wav", "sine=d=3", ""));
                Assert.False(form.cStrtFrRev.Enabled || form.cStrtFrFwd.Enabled || form.cEndFrRev.Enabled || form.cEndFrFwd.Enabled);
            }
        }

        /// <summary>
        /// Clicks a play button, then records the player position on each pump until the player
        /// stops. The assert fails if it has not stopped within the 10000 limit given to Pump; the
        /// samples come back in the order seen.
        /// </summary>
        private static List<double> PlayUntilStopped(TestForm form, ToolBarButton button) {
            var seen = new List<double>();
            Media.Click(form.tbPositions, button);
            Assert.True(Media.Pump(() => {
                seen.Add(form.mPlayer.Ctlcontrols.currentPosition);
                return form.mPlayer.playState == WMPPlayState.wmppsStopped;
            }, 10000));
            return seen;
        }

        /// <summary>
        /// The rows are 1–2 and 4–5. Playing the selection must start near 1, reach 4 and skip the
        /// gap and the tail. Playing the rest must start near 0, reach 5.5 and skip both segments.
        /// The excluded windows are narrower than the spans to allow for sampling delay.
        /// </summary>
        [Fact]
        public void PlaysTheSegmentsOrWhatLiesBetweenThem() {
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("segments.mp4", 6));
                form.Mark(4.15, 5.15);
                form.Mark(1.15, 2.15);
                List<double> seen = PlayUntilStopped(form, form.cPlaySelected);
                Assert.InRange(seen.First(), 1, 1.3);
                Assert.Contains(seen, p => p >= 4);
                Assert.DoesNotContain(seen, p => (p > 2.5 && p < 3.9) || p > 5.5);
                seen = PlayUntilStopped(form, form.cPlayNotSelected);
                Assert.InRange(seen.First(), 0, 0.3);
                Assert.Contains(seen, p => p >= 5.5);
                Assert.DoesNotContain(seen, p => (p > 1.5 && p < 1.9) || (p > 4.5 && p < 4.9));
            }
        }

        /// <summary>
        /// Reopening the same file clears the rows and loading the mask restores them exactly.
        /// Opening a different file then keeps the rows as they are.
        /// </summary>
        [Fact]
        public void AMaskGivesTheSameRowsBackAndTheyStayForTheNextFile() {
            string mask = Path.Combine(Media.Folder, "mask.txt");
            using (var form = new TestForm()) {
                form.OpenMedia(Media.Video("masked.mp4", 6));
                form.Mark(1.15, 2.15);
                form.Mark(3.15, 4.65);
                string[][] rows = form.Rows();
                form.SaveMask(mask);
                form.OpenMedia(Media.Video("masked.mp4", 6));
                Assert.Empty(form.Rows());
                form.OpenMask(mask);
                Assert.Equal(rows, form.Rows());
                form.OpenMedia(Media.Video("next.mp4", 6));
                Assert.Equal(rows, form.Rows());
            }
        }

        /// <summary>
        /// The inputs are unsorted, and 1–3 overlaps 2–4, which touches 4–5, so they merge into
        /// 1–5. Against a length of 6, that leaves only 0–1 and 5–6.
        /// </summary>
        [Fact]
        public void GapsOfOverlappingOrTouchingSegmentsAndAMalformedMask() {
            Segment[] gaps = Segment.Gaps(new[] { new Segment(4, 5), new Segment(1, 3), new Segment(2, 4) }, 6);
            Assert.Equal(new[] { "0 1", "5 6" }, gaps.Select(g => g.ToString()));
            string mask = Path.Combine(Media.Folder, "malformed.txt");
            // Only the second line is bad, yet the valid first line must not load either, and
            // exactly one message names the file.
            File.WriteAllText(mask, "1 2\n3 x\n");
            using (var form = new TestForm()) {
                form.OpenMask(mask);
                Assert.Empty(form.Rows());
                Assert.StartsWith("malformed.txt is not a mask", Assert.Single(form.Messages));
            }
        }
    }
}
