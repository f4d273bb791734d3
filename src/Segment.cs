using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Editor {
    /// <summary>
    /// One marked part of the media, from Start to Stop in seconds.
    /// </summary>
    public class Segment {
        public double Start;

        public double Stop;

        public Segment(double start, double stop) {
            this.Start = start;
            this.Stop = stop;
        }

        /// <summary>
        /// Reads a mask line, "start stop" in seconds; anything else, or a stop not after the start, is malformed.
        /// </summary>
        public static Segment Parse(string line) {
            double[] values = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
            if (values.Length != 2 || !(values[1] > values[0])) {
                throw new FormatException("Not a segment: " + line);
            }
            return new Segment(values[0], values[1]);
        }

        /// <summary>
        /// The parts of a file of the given length that no segment covers.
        /// </summary>
        public static Segment[] Gaps(IEnumerable<Segment> segments, double length) {
            var gaps = new List<Segment>();
            double position = 0;
            foreach (Segment segment in segments.OrderBy(s => s.Start)) {
                if (segment.Start > position) {
                    gaps.Add(new Segment(position, segment.Start));
                }
                position = Math.Max(position, segment.Stop);
            }
            if (position < length) {
                gaps.Add(new Segment(position, length));
            }
            return gaps.ToArray();
        }

        public static string Time(double seconds) {
            return TimeSpan.FromSeconds(Math.Round(seconds, 3)).ToString(@"h\:mm\:ss\.fff");
        }

        public override string ToString() {
            return string.Format(CultureInfo.InvariantCulture, "{0} {1}", this.Start, this.Stop);
        }
    }
}
