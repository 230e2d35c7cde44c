/*
 * Drives the file browser through the main window's buttons and checks three things.
 * MyProject.Forms.Form4 gives out one window until it is closed, double-clicks move between
 * folders and start files, and the second button lists the desktop folder. Each test makes its own
 * folder or file under a fresh GUID name and removes it in finally, so repeated runs do not
 * collide.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RenleNor.My;
using Xunit;

namespace RenleNor.Tests
{
    public class FormTests
    {
        /// <summary>
        /// The item is selected first because the handler reads SelectedItem. OnDoubleClick is not
        /// public on Control, so reflection raises the event the way a real double-click would.
        /// </summary>
        private static void DoubleClick(Form4 browser, string item)
        {
            browser.ListBox1.SelectedItem = item;
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(browser.ListBox1, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void FileBrowserShowsOneWindowUntilItIsClosed()
        {
            var main = new Dranonex_Launcher_Developer_Mode();
            main.Show();
            main.Button1.PerformClick();
            var first = MyProject.Forms.Form4;
            main.Button1.PerformClick();
            Assert.Same(first, MyProject.Forms.Form4);
            first.Close();
            main.Button1.PerformClick();
            // After Close, the default instance must be rebuilt, and only the new window may
            // remain open.
            Assert.NotSame(first, MyProject.Forms.Form4);
            Assert.Single(Application.OpenForms.OfType<Form4>());
            MyProject.Forms.Form4.Close();
        }

        [Fact]
        public void FileBrowserGoesIntoFoldersAndRunsFiles()
        {
            string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            string folder = Path.Combine(home, "RenleNor.Tests." + Guid.NewGuid());
            string marker = Path.Combine(folder, "ran");
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            // Running the script creates the marker file, so its presence proves Process.Start
            // launched the file. The shebang and chmod assume a Unix-like system.
            File.WriteAllText(Path.Combine(folder, "run.sh"), "#!/bin/sh\ntouch '" + marker + "'\n");
            Process.Start("chmod", "+x " + Path.Combine(folder, "run.sh")).WaitForExit();
            try
            {
                var main = new Dranonex_Launcher_Developer_Mode();
                main.Show();
                main.Button1.PerformClick();
                var browser = MyProject.Forms.Form4;
                Assert.Equal(home, browser.Text);
                DoubleClick(browser, Path.GetFileName(folder));
                // The expected order is "..", then folders, then files, matching the two loops in
                // ShowFolder.
                Assert.Equal(new[] { "..", "sub", "run.sh" }, browser.ListBox1.Items.Cast<string>());
                DoubleClick(browser, "sub");
                // Going into sub and back up through ".." must land on the same normalized folder
                // path.
                DoubleClick(browser, "..");
                Assert.Equal(folder, browser.Text);
                DoubleClick(browser, "run.sh");
                // The started process runs on its own, so the test polls up to 100 times at 50 ms,
                // about five seconds in all.
                for (int i = 0; i < 100 && !File.Exists(marker); i++)
                    Thread.Sleep(50);
                Assert.True(File.Exists(marker));
                browser.Close();
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DesktopShowsTheDesktopFolderInTheSameWindow()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            string file = Path.Combine(desktop, "RenleNor.Tests." + Guid.NewGuid());
            // Records whether the desktop folder had to be created, so cleanup deletes only a
            // folder this test made.
            bool made = !Directory.Exists(desktop);
            Directory.CreateDirectory(desktop);
            File.WriteAllText(file, "");
            try
            {
                var main = new Dranonex_Launcher_Developer_Mode();
                main.Show();
                // The test expects Button2 to show the desktop folder in the Form4 default
                // instance.
                main.Button2.PerformClick();
                var browser = MyProject.Forms.Form4;
                Assert.Equal(desktop, browser.Text);
                Assert.Contains(Path.GetFileName(file), browser.ListBox1.Items.Cast<string>());
                browser.Close();
            }
            finally
            {
                File.Delete(file);
                if (made)
                    Directory.Delete(desktop);
            }
        }
    }
}
