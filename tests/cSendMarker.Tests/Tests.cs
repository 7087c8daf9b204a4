/*
 * Checks a Windows Forms marker sender: its window's controls, its Start/Stop timer, and the
 * markers it sends. The marker tests run a local svserver process and read each line it prints on
 * standard output as one received marker. Tests run one at a time, so only one server and one form
 * are active at once.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SendMarkerDemo.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Searches nested controls by name and clicks the first match; a missing name throws on
        /// the empty result.
        /// </summary>
        internal static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        [Fact]
        public void MainWindowOpensWithItsControls()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.Equal("Send a marker to Alive demo", form.Text);
                foreach (var name in new[] { "markerTextBox", "sendMarkerWithTextButton", "startSimulatingReturnKeyPressButton", "stopSimulatingReturnKeyPressButton" })
                    Assert.True(form.Controls.Find(name, true)[0].Visible, name);
            }
        }

        [Fact]
        public void StartAndStopRunTheFiveSecondReturnKeyTimer()
        {
            using (var form = new MainForm())
            {
                form.Show();
                // Reads the private timer through reflection so the test can check its state
                // directly.
                var timer = (Timer)typeof(MainForm).GetField("simulationTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Click(form, "startSimulatingReturnKeyPressButton");
                Assert.True(timer.Enabled);
                Assert.Equal(5000, timer.Interval);
                Click(form, "stopSimulatingReturnKeyPressButton");
                Assert.False(timer.Enabled);
            }
        }
    }

    // Each test runs against the stand-in Somatic Vision Socket Server (stubs/svserver).
    public class SendMarkerTests : IDisposable
    {
        static readonly string Dir = Path.GetDirectoryName(typeof(SendMarkerTests).Assembly.Location);
        /// <summary>
        /// The field initializer starts a fresh server for each test instance, before the
        /// constructor runs.
        /// </summary>
        readonly Process server = Start(Path.Combine(Dir, "svserver"), "");

        public SendMarkerTests()
        {
            // Blocks until the server's first error-stream line, so no marker is sent before the
            // server can accept it.
            server.StandardError.ReadLine(); // "waiting for markers": the server is bound
        }

        public void Dispose()
        {
            if (!server.HasExited)
                server.Kill();
            server.Dispose();
        }

        static Process Start(string file, string arguments)
        {
            // Shell execution must be off for the output and error streams to be redirected.
            var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            return Process.Start(info);
        }

        string NextMarker()
        {
            var line = server.StandardOutput.ReadLineAsync();
            // Waits at most 30 seconds, so a marker that never arrives fails the test instead of
            // hanging it.
            Assert.True(line.Wait(30000), "the server received no marker");
            return line.Result;
        }

        [Fact]
        public void SendsTheTextAsUtf8()
        {
            Impl.SendMarker("Marker ü € 日本");
            Assert.Equal("Marker ü € 日本", NextMarker());
        }

        [Fact]
        public void EmptyTextSendsAnEmptyMarkerAndNoServerSendsNothing()
        {
            Impl.SendMarker("");
            Assert.Equal("", NextMarker());
            server.Kill();
            server.WaitForExit();
            // With the server gone, this call must return without throwing for the test to pass.
            Impl.SendMarker("nobody listens");
        }

        [Fact]
        public void AddLabelSendsOneMarkerAndExitsWithoutAWindow()
        {
            // The flag is spelled in two cases, and the second has no text, so it should send an
            // empty marker.
            foreach (var args in new[] { "-AddLabel \"first label\"", "-addlabel" })
            {
                var program = Start("mono", "\"" + Path.Combine(Dir, "cSendMarker.exe") + "\" " + args);
                // A program that opened a window would not exit within 60 seconds.
                Assert.True(program.WaitForExit(60000), args);
                Assert.Equal(0, program.ExitCode);
            }
            // Both programs have exited, so their markers are read in the order they were sent.
            Assert.Equal("first label", NextMarker());
            Assert.Equal("", NextMarker());
        }

        [Fact]
        public void SendButtonSendsTheTextBoxText()
        {
            using (var form = new MainForm())
            {
                form.Show();
                form.Controls.Find("markerTextBox", true)[0].Text = "from the window";
                MainFormTests.Click(form, "sendMarkerWithTextButton");
                Assert.Equal("from the window", NextMarker());
            }
        }
    }
}
