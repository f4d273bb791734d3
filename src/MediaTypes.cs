using System.IO;
using System.Linq;
using System.Text;

namespace Editor {
    /// <summary>
    /// The media files that the editor handles, by extension.
    /// </summary>
    public class MediaTypes {
        private static readonly string[] Video = { ".avi", ".mpg", ".mpeg", ".mp4", ".m4v", ".mkv", ".mov", ".wmv", ".asf", ".flv", ".webm", ".ts" };

        private static readonly string[] Audio = { ".mp3", ".wav", ".wma", ".ogg", ".m4a", ".aac", ".flac" };

        public string Filter {
            get { return "Media files|" + string.Join(";", Video.Concat(Audio).Select(e => "*" + e)) + "|All files|*.*"; }
        }

        /// <summary>
        /// The handler for the file's format, writing its tool runs into the two buffers; none for an unsupported file.
        /// </summary>
        public AbstractMediaHandler GetHandler(string file, StringBuilder std, StringBuilder err) {
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (Video.Contains(extension)) {
                return new VideoHandler(file, std, err);
            }
            return Audio.Contains(extension) ? new AudioHandler(file, std, err) : null;
        }
    }
}
