using System;
using System.IO;
using System.Net;
using System.Threading;
using AppState;

namespace LanriTix.About
{
    /// <summary>
    /// What the version file tells: the latest version, the installer's address and its size.
    /// </summary>
    public class DownloadedVersionInfo
    {
        public bool Error;
        public string InstallerUrl = "";
        public Version LatestVersion;
        public int Size;
    }

    /// <summary>
    /// Where the installer was downloaded to.
    /// </summary>
    public class DownloadInstallerInfo
    {
        public bool Error;
        public string Path;
    }

    /// <summary>
    /// Checks for updates apart from the window: reads the version file (AppSettings.ConfigFilePath:
    /// the version on its first line, the installer's address, whole or beside the file, on its
    /// second), asks the window, and downloads the installer into the temporary folder, telling the
    /// window of each 8 KB read. The window's methods run on its own thread.
    /// </summary>
    public class UpdateChecker
    {
        private readonly UpdateForm form;
        private volatile bool stopped;

        public UpdateChecker(UpdateForm form)
        {
            this.form = form;
        }

        public void Start()
        {
            stopped = false;
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            stopped = true;
        }

        public static DownloadedVersionInfo ReadVersion()
        {
            DownloadedVersionInfo info = new DownloadedVersionInfo();
            try
            {
                Uri file = new Uri(AppSettings.ConfigFilePath);
                string[] lines = new WebClient().DownloadString(file).Split('\n');
                info.LatestVersion = new Version(lines[0].Trim());
                info.InstallerUrl = new Uri(file, lines[1].Trim()).AbsoluteUri;
                WebRequest head = WebRequest.Create(info.InstallerUrl);
                head.Method = "HEAD";
                using (WebResponse response = head.GetResponse())
                    info.Size = (int)response.ContentLength;
            }
            catch
            {
                info.Error = true;
            }
            return info;
        }

        private void Run()
        {
            try
            {
                DownloadedVersionInfo info = ReadVersion();
                if (stopped || !(bool)form.Invoke(new Func<bool>(() => form.OnCheckForUpdateFinished(info))))
                    return;
                DownloadInstallerInfo done = new DownloadInstallerInfo { Path = Path.Combine(Path.GetTempPath(), Path.GetFileName(new Uri(info.InstallerUrl).LocalPath)) };
                try
                {
                    using (Stream from = WebRequest.Create(info.InstallerUrl).GetResponse().GetResponseStream())
                    using (FileStream to = File.Create(done.Path))
                    {
                        byte[] buffer = new byte[0x2000];
                        int read;
                        while (!stopped && (read = from.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            to.Write(buffer, 0, read);
                            form.BeginInvoke(new Action(form.OnDownloadingInstallerFile));
                        }
                    }
                }
                catch
                {
                    done.Error = true;
                }
                if (!stopped)
                    form.Invoke(new Action(() => form.OnDownloadInstallerFinished(done)));
            }
            catch
            {
                // The window was closed meanwhile.
            }
        }
    }
}
