/*
 * Serves the stubs/update folder with Python's http.server on the host and port taken from the
 * UpdateUrl setting. The test waits until a TCP connection succeeds, then checks for an update,
 * which reports the newer version. After the server is killed, a second check must report a failed
 * check.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Xunit;

namespace Editor.Tests {
    public class UpdateTests {
        [Fact]
        public void ReportsTheNewerVersionAndAFailedCheck() {
            var url = new Uri(ConfigurationManager.AppSettings["UpdateUrl"]);
            // Walks four levels up from the test assembly's folder to reach the stubs folder.
            string served = Path.Combine(Path.GetDirectoryName(typeof(UpdateTests).Assembly.Location), "..", "..", "..", "..", "stubs", "update");
            using (var form = new TestForm())
            using (var server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + url.Port + " --bind " + url.Host + " --directory \"" + served + "\"") { UseShellExecute = false, RedirectStandardError = true })) {
                // Retries a plain TCP connection until the server accepts one, so the first check
                // does not run before the server is listening.
                Assert.True(Media.Pump(() => {
                    try {
                        new TcpClient(url.Host, url.Port).Close();
                        return true;
                    } catch (SocketException) {
                        return false;
                    }
                }));
                form.mnuCheckUpdate.PerformClick();
                server.Kill();
                server.WaitForExit();
                form.mnuCheckUpdate.PerformClick();
                Assert.Equal("Version 1.1.0 is out; this is 1.0.0.0.", form.Messages[0]);
                Assert.StartsWith("The check for an update failed: ", form.Messages.Last());
            }
        }
    }
}
