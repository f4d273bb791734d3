/*
 * Wraps the ffprobe and ffmpeg command-line tools for one media file. The first read of Duration,
 * FrameRate or HasAudio probes the file once and keeps the results in fields. The public methods
 * build ffmpeg arguments to cut, join or split, and return the tool's exit code. Cut and Join
 * either re-encode through a filter graph from ConcatFilter or stream-copy through a temporary
 * list file from RunConcatList, as their flag chooses. Every public run writes its lines into the
 * two buffers the caller passes in, and subclasses choose only the streams and the frame length.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Editor {
    /// <summary>
    /// The handler of one media file's format. It reads the file with ffprobe and runs ffmpeg for the
    /// edits; each run's standard output goes into one buffer and its error output into the other.
    /// </summary>
    public abstract class AbstractMediaHandler {
        /// <summary>
        /// Made absolute because the concat demuxer resolves relative names against the list file's
        /// folder, which is the temporary folder; the file is then also found whatever the working
        /// directory is later.
        /// </summary>
        protected readonly string mFile;

        private readonly StringBuilder mStd;

        private readonly StringBuilder mErr;

        /// <summary>
        /// A value of -1 means not yet probed. Probe sets 0 before running ffprobe, so a failed
        /// probe is not retried and Duration then reads 0.
        /// </summary>
        private double mDuration = -1;

        private double mFrameRate;

        private bool mHasAudio;

        protected AbstractMediaHandler(string file, StringBuilder std, StringBuilder err) {
            this.mFile = Path.GetFullPath(file);
            this.mStd = std;
            this.mErr = err;
        }

        public double Duration {
            get {
                this.Probe();
                return this.mDuration;
            }
        }

        /// <summary>
        /// The length of one frame in seconds; 0 where the format has no frames to step through.
        /// </summary>
        public virtual double FrameLength {
            get { return 0; }
        }

        protected double FrameRate {
            get {
                this.Probe();
                return this.mFrameRate;
            }
        }

        protected bool HasAudio {
            get {
                this.Probe();
                return this.mHasAudio;
            }
        }

        /// <summary>
        /// The stream types of the output, "v" for video and "a" for audio, as ffmpeg's concat filter takes them.
        /// </summary>
        protected abstract string Streams { get; }

        public int Info() {
            return this.Run("ffprobe", "-hide_banner " + Quote(this.mFile));
        }

        /// <summary>
        /// Writes the parts, joined, into outFile: stream copies cut at the nearest key frames, or re-encoded at the exact frame.
        /// </summary>
        public int Cut(Segment[] parts, string outFile, bool exact) {
            if (exact) {
                return this.Run("ffmpeg", "-y -i " + Quote(this.mFile) + " " + this.ConcatFilter(parts, 1) + " " + Quote(outFile));
            }
            // Writes one list entry per part, all naming this file. For example, parts 2–5 and
            // 8–9.5 give inpoint 2 outpoint 5, then inpoint 8 outpoint 9.5, written with a dot
            // whatever the culture.
            return this.RunConcatList(parts.Select(p => string.Format(CultureInfo.InvariantCulture, "file {0}\ninpoint {1}\noutpoint {2}", ListEntry(this.mFile), p.Start, p.Stop)), outFile);
        }

        /// <summary>
        /// Joins the files in order into outFile, copying the streams, or re-encoding files of different formats.
        /// </summary>
        public int Join(string[] files, string outFile, bool encode) {
            if (encode) {
                // Each file becomes input i, and its streams are concatenated untrimmed. This
                // handler's Streams decides which streams every file must have, so a file that
                // lacks one of them makes ffmpeg fail.
                return this.Run("ffmpeg", "-y " + string.Concat(files.Select(f => "-i " + Quote(f) + " ")) + this.ConcatFilter(null, files.Length) + " " + Quote(outFile));
            }
            return this.RunConcatList(files.Select(f => "file " + ListEntry(Path.GetFullPath(f))), outFile);
        }

        /// <summary>
        /// Cuts the file into pieces of the given seconds, named by the pattern (its number as %02d, from 01).
        /// </summary>
        public int Split(double pieceSeconds, string outPattern) {
            // With stream copy, the segment muxer can break only at key frames, so each piece
            // starts at the first key frame at or after its nominal time; -reset_timestamps starts
            // each piece at 0.
            return this.Run("ffmpeg", string.Format(CultureInfo.InvariantCulture, "-y -i {0} -map 0 -c copy -f segment -segment_time {1} -reset_timestamps 1 -segment_start_number 1 {2}", Quote(this.mFile), pieceSeconds, Quote(outPattern)));
        }

        /// <summary>
        /// Builds the -filter_complex argument. With parts, every pad comes from input 0 and is
        /// trimmed; without parts, input i is taken whole. For Streams "va" and parts 1–3 and 5–6
        /// it gives
        /// [0:v:0]trim=1:3,setpts=PTS-STARTPTS[v0];[0:a:0]atrim=1:3,asetpts=PTS-STARTPTS[a0];, then
        /// the same for 5–6 as v1 and a1, then [v0][a0][v1][a1]concat=n=2:v=1:a=1. The pads are
        /// grouped by segment, in stream order, as concat takes them.
        /// </summary>
        private string ConcatFilter(Segment[] parts, int inputs) {
            int count = parts == null ? inputs : parts.Length;
            var graph = new StringBuilder();
            var pads = new StringBuilder();
            for (int i = 0; i < count; i++) {
                foreach (char stream in this.Streams) {
                    string audio = stream == 'a' ? "a" : "";
                    string trim = parts == null ? "" : string.Format(CultureInfo.InvariantCulture, "{0}trim={1}:{2},", audio, parts[i].Start, parts[i].Stop);
                    graph.AppendFormat("[{0}:{1}:0]{2}{3}setpts=PTS-STARTPTS[{1}{4}];", parts == null ? i : 0, stream, trim, audio, i);
                    pads.AppendFormat("[{0}{1}]", stream, i);
                }
            }
            return string.Format("-filter_complex \"{0}{1}concat=n={2}:v={3}:a={4}\"", graph, pads, count, this.Streams.Count(s => s == 'v'), this.Streams.Count(s => s == 'a'));
        }

        /// <summary>
        /// The list file is deleted in finally, including when the run throws. The option -safe 0
        /// permits the absolute paths in the list, and -map 0 -c copy copies every stream without
        /// re-encoding.
        /// </summary>
        private int RunConcatList(IEnumerable<string> entries, string outFile) {
            string list = Path.GetTempFileName();
            try {
                File.WriteAllText(list, string.Join("\n", entries) + "\n");
                return this.Run("ffmpeg", "-y -f concat -safe 0 -i " + Quote(list) + " -map 0 -c copy " + Quote(outFile));
            } finally {
                File.Delete(list);
            }
        }

        private void Probe() {
            if (this.mDuration >= 0) {
                return;
            }
            var std = new StringBuilder();
            this.mDuration = 0;
            if (Run("ffprobe", "-v error -show_entries format=duration:stream=codec_type,r_frame_rate -of default=nw=1 " + Quote(this.mFile), std, new StringBuilder()) != 0) {
                return;
            }
            // With -of default=nw=1, each line is key=value, such as codec_type=audio. Trim strips
            // the \r of Windows line ends, and a blank line splits into one element that matches
            // no key.
            foreach (string[] entry in std.ToString().Split('\n').Select(l => l.Trim().Split('='))) {
                if (entry[0] == "duration") {
                    double.TryParse(entry[1], NumberStyles.Float, CultureInfo.InvariantCulture, out this.mDuration);
                } else if (entry[0] == "codec_type") {
                    this.mHasAudio |= entry[1] == "audio";
                } else if (entry[0] == "r_frame_rate" && this.mFrameRate == 0) {
                    string[] rate = entry[1].Split('/');
                    double frames = double.Parse(rate[0], CultureInfo.InvariantCulture) / double.Parse(rate[1], CultureInfo.InvariantCulture);
                    this.mFrameRate = frames > 0 ? frames : 0;
                }
            }
        }

        private int Run(string tool, string arguments) {
            return Run(tool, arguments, this.mStd, this.mErr);
        }

        /// <summary>
        /// Both pipes are read asynchronously, so neither can fill up and block the tool.
        /// WaitForExit without a timeout also waits for those readers to reach end of stream, so
        /// the buffers are complete when the exit code is returned.
        /// </summary>
        private static int Run(string tool, string arguments, StringBuilder std, StringBuilder err) {
            var info = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = new Process { StartInfo = info }) {
                process.OutputDataReceived += (sender, e) => Append(std, e.Data);
                process.ErrorDataReceived += (sender, e) => Append(err, e.Data);
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        /// <summary>
        /// The two handlers can run at once on different threads, and the same builder may be
        /// passed for both, so each append takes a lock. A null line marks end of stream and is
        /// skipped.
        /// </summary>
        private static void Append(StringBuilder buffer, string line) {
            if (line != null) {
                lock (buffer) {
                    buffer.AppendLine(line);
                }
            }
        }

        private static string Quote(string path) {
            return "\"" + path + "\"";
        }

        /// <summary>
        /// This is concat-list quoting: a single quote is closed, escaped and reopened, so it's.mp4
        /// becomes 'it'\''s.mp4'.
        /// </summary>
        private static string ListEntry(string path) {
            return "'" + path.Replace("'", "'\\''") + "'";
        }
    }

    public class VideoHandler : AbstractMediaHandler {
        public VideoHandler(string file, StringBuilder std, StringBuilder err) : base(file, std, err) {
        }

        public override double FrameLength {
            get { return this.FrameRate > 0 ? 1 / this.FrameRate : 0; }
        }

        protected override string Streams {
            // The audio letter is added only when probing found an audio stream, so the filter
            // never asks for an [i:a:0] that this file lacks.
            get { return this.HasAudio ? "va" : "v"; }
        }
    }

    public class AudioHandler : AbstractMediaHandler {
        public AudioHandler(string file, StringBuilder std, StringBuilder err) : base(file, std, err) {
        }

        protected override string Streams {
            get { return "a"; }
        }
    }
}
