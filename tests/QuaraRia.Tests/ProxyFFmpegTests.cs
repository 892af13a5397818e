using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace QuaraRia.Tests
{
    public class ProxyFFmpegTests
    {
        static readonly string Output = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Log = Path.Combine(Path.GetTempPath(), "QuaraRia", "ffmpeg.log");

        // As Form1.ExecuteFFmpegToLogFile runs it, with stubs/bin (ffmpeg.exe) on PATH as at start.
        static string Proxy(string cmd)
        {
            var start = new ProcessStartInfo(Path.Combine(Output, "ProxyFFmpeg.exe"), "\"" + cmd + "\"") { UseShellExecute = false };
            start.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(Output, "../../../../../stubs/bin")) + Path.PathSeparator + start.EnvironmentVariables["PATH"];
            using (Process p = Process.Start(start))
                p.WaitForExit();
            return File.ReadAllText(Log);
        }

        [Fact]
        public void DurationIsLoggedAndTheCopyHasNoSound()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Delete(Log);
            string movie = Path.Combine(dir, "in.mp4"), copy = Path.Combine(dir, "out.avi");
            using (Process p = Process.Start("ffmpeg", "-v error -f lavfi -i testsrc=duration=2:size=160x120:rate=10 -f lavfi -i sine=duration=2 -shortest " + movie))
                p.WaitForExit();

            string log = Proxy("ffmpeg.exe -i #" + movie + "#");
            Assert.Equal("00:00:02", log.Substring(log.IndexOf("Duration:") + 10, 8));
            Assert.Contains("Audio:", log);

            Proxy("ffmpeg.exe -i #" + movie + "# -c copy -an #" + copy + "#");
            log = Proxy("ffmpeg.exe -i #" + copy + "#");
            Assert.Contains("Video:", log);
            Assert.DoesNotContain("Audio:", log);
            Directory.Delete(dir, true);
        }
    }
}
