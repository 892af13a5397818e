namespace QuaraRia
{
    /// <summary>
    /// Opens the go-live tutorial page of the product site in the default browser.
    /// </summary>
    public class ClassOpenHowLiveStreamOnYouTubeGIF
    {
        public void OpenInDefaultBrowserWithGIFVideo()
        {
            System.Diagnostics.Process myProcess = new System.Diagnostics.Process();
            myProcess.StartInfo.UseShellExecute = true;
            myProcess.StartInfo.FileName = "https://www.dralanex.com/" + "quararia" + "/" + "how-to-go-live.asp";
            myProcess.Start();
            myProcess.Dispose();
        }
    }
}
