// The ffmpeg proxy that Form1 runs as s_Proxyffmpeg_File. It gets one argument such as
// ffmpeg.exe -i #in.mp4# -c copy -an #out.avi#, turns each '#' into '"', runs the first word
// (found beside the proxy, else on PATH) with the rest as its arguments, waits, and writes the
// program's console output (ffmpeg writes "Duration:" to stderr) to the log file that Form1 reads
// as s_Settings_File: "ffmpeg.log" in the folder "QuaraRia" under the user's temp folder
// (Path.GetTempPath()), created if missing, which is the path Form1's constructor derives.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace ProxyFFmpeg
{
    static class Program
    {
        static void Main(string[] args)
        {
            string cmd = args[0].Replace('#', '"');
            int space = cmd.IndexOf(' ');
            string program = space < 0 ? cmd : cmd.Substring(0, space);
            string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program);

            var output = new StringBuilder();
            var process = new Process()
            {
                StartInfo = new ProcessStartInfo()
                {
                    FileName = File.Exists(beside) ? beside : program,
                    Arguments = space < 0 ? "" : cmd.Substring(space + 1),
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                }
            };
            DataReceivedEventHandler keep = (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
            process.OutputDataReceived += keep;
            process.ErrorDataReceived += keep;
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            process.WaitForExit();

            string folder = Path.Combine(Path.GetTempPath(), "QuaraRia");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "ffmpeg.log"), output.ToString());
        }
    }
}
