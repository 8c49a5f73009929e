/*
 * Clicks the site link of a new mForm and checks the URL the form hands to xdg-open. A script of
 * that name, placed in a fresh folder at the front of PATH, writes its arguments one per line to a
 * file.
 */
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
        public void ClickingSiteLinkHandsItsUrlToXdgOpen() {
            // A stand-in xdg-open, first on PATH, records the arguments it was handed.
            string bin = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string handed = Path.Combine(bin, "handed");
            string opener = Path.Combine(bin, "xdg-open");
            Directory.CreateDirectory(bin);
            // Writing under a temporary name and then renaming means the file only appears once
            // complete, so the poll below never reads half of it.
            File.WriteAllText(opener, "#!/bin/sh\nprintf '%s\\n' \"$@\" > " + handed + ".tmp && mv " + handed + ".tmp " + handed + "\n");
            Process.Start("chmod", "+x " + opener).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try {
                using (mForm form = new mForm()) {
                    LinkLabel link = form.Find<LinkLabel>("linkLabelSiteURL");
                    typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                }
                // The opener runs in its own process, so the test polls up to 100 × 50 ms, which
                // is five seconds.
                for (int i = 0; i < 100 && !File.Exists(handed); i++) Thread.Sleep(50);
                Assert.Equal("http://author-site.example\n", File.ReadAllText(handed));
            } finally {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }
    }
}
