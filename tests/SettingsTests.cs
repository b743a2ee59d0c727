/*
 * Checks that the port, serial settings, upgrade file path and language chosen in one run are
 * saved on close and restored at the next start. The test runs its own assembly under mono as a
 * child process. The child's Main makes those changes in a fresh working directory and closes the
 * window. A new window is then built here in that directory and its fields are compared.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace CANFDCOM_Pro.Tests
{
    public class SettingsTests
    {
        /// <summary>Child process: sets the port, upgrade file and language, then closes the window with its × label.</summary>
        static void Main(string[] args)
        {
            // args[0] is the fresh directory passed by the parent test, so the saved settings land
            // there.
            Directory.SetCurrentDirectory(args[0]);
            var w = new MainWindow();
            w.Set("cmb_com", "/dev/ttyCHILD");
            w.Set("cmb_baud", "9600");
            w.Set("com_parityBits", "EVEN");
            w.Set("com_dataBits", "7");
            w.Set("cmb_stopBit", "2");
            w.Set("txt_file", "/tmp/child.bin");
            w.Click("btn_lang_switch");
            w.Call("lb_close_Click", w.C("lb_close"), EventArgs.Empty);
        }

        [Fact]
        public void Closing_saves_port_file_and_language_and_the_next_start_restores_them()
        {
            string dir = Path.Combine(Path.GetTempPath(), "settings_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            var child = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CANFDCOM_Pro.Tests.exe") + "\" \"" + dir + "\"") { UseShellExecute = false, RedirectStandardError = true });
            // Standard error is read to the end before waiting, so the child is not held up on a
            // full pipe; the text becomes the failure message.
            string errors = child.StandardError.ReadToEnd();
            Assert.True(child.WaitForExit(60000));
            // On Unix, where this runs under mono, the Windows-style path is not rooted, so
            // Path.Combine joins it to dir as one file name containing backslashes.
            Assert.True(File.Exists(Path.Combine(dir, "C:\\dalvavik\\canfd_com_set.txt")), errors);

            string cwd = Directory.GetCurrentDirectory();
            // The new window is built in the child's directory so it finds the saved file, and the
            // old directory is restored in finally.
            Directory.SetCurrentDirectory(dir);
            MainWindow w = null;
            try
            {
                w = new MainWindow();
                Assert.Equal("/dev/ttyCHILD", w.Text("cmb_com"));
                Assert.Equal("9600", w.Text("cmb_baud"));
                Assert.Equal("EVEN", w.Text("com_parityBits"));
                Assert.Equal("7", w.Text("com_dataBits"));
                Assert.Equal("2", w.Text("cmb_stopBit"));
                Assert.Equal("/tmp/child.bin", w.Text("txt_file"));
                // Language index 1 comes back, and the connect button shows the English text.
                Assert.Equal(1, UtilParam.langCur);
                Assert.Equal(new Common.lang.LangEnglish().btn_con, w.Text("btn_con"));
            }
            finally
            {
                w?.Done();
                Directory.SetCurrentDirectory(cwd);
            }
        }
    }
}
