using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests {
    public class LinkTests {
        [Fact]
        public void ClickingSiteLinkStartsItsUrl() {
            // Mono's Process.Start first looks the name up on PATH as a program, so a script at
            // <dir>/http://author-site.example, with <dir> first on PATH, records that it was started.
            string bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string started = Path.Combine(bin, "started");
            string url = Path.Combine(bin, "http:", "author-site.example");
            Directory.CreateDirectory(Path.GetDirectoryName(url));
            File.WriteAllText(url, "#!/bin/sh\necho \"$0\" > " + started + ".tmp && mv " + started + ".tmp " + started + "\n");
            Process.Start("chmod", "+x " + url).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                using (mForm form = new mForm()) {
                    LinkLabel link = form.Find<LinkLabel>("linkLabelSiteURL");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                }
                for (int i = 0; i < 100 && !File.Exists(started); i++) Thread.Sleep(50);
                Assert.Equal(bin + "/http://author-site.example\n", File.ReadAllText(started));
            } finally {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
