using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DNP3_Utility;
using Xunit;

namespace NetworkConfiguration.Tests
{
    /// <summary>
    /// Drives the real Form3 through its controls, shown as Program shows it, against the device
    /// stand-in on 127.0.0.1, which each test starts anew with its first settings.
    /// </summary>
    public class Form3Tests : IDisposable
    {
        Process device;
        Thread reader;
        List<string> commands = new List<string>();
        Form3 form;

        public Form3Tests()
        {
            device = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeviceStandIn.exe"))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // The first line says it is listening.
            device.StandardOutput.ReadLine();
            reader = new Thread(() => { string line; while ((line = device.StandardOutput.ReadLine()) != null) commands.Add(line); });
            reader.Start();

            form = Open();
        }

        /// <summary>
        /// Shows a new Form3 with 127.0.0.1 typed in its IP box.
        /// </summary>
        static Form3 Open()
        {
            Form3 shown = new Form3();
            shown.Show();
            Find<TextBox>(shown, "TB_HostIP").Text = "127.0.0.1";
            return shown;
        }

        public void Dispose()
        {
            form.Dispose();
            if (!device.HasExited)
                device.Kill();
        }

        static T Find<T>(Form owner, string name) where T : Control
        {
            // Searches nested controls too; a name that matches nothing throws on the [0] index.
            return (T)owner.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the action while a timer answers each message box it shows with the next answer
        /// (OK once they run out), and returns how many boxes showed.
        /// </summary>
        static int Boxes(Action action, params DialogResult[] answers)
        {
            int shown = 0;
            // Qualified because System.Threading also defines Timer; this one ticks on the UI
            // thread, so its ticks still run inside the message loop of a modal box that action is
            // blocked on.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    // Setting DialogResult closes a modal box; returning after one box answers at
                    // most one per tick. For example, answers {Yes} with two boxes gives Yes, then
                    // OK, and a count of 2.
                    if (!(box is Form3) && box.DialogResult == DialogResult.None)
                    {
                        box.DialogResult = shown < answers.Length ? answers[shown] : DialogResult.OK;
                        shown++;
                        return;
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            return shown;
        }

        /// <summary>
        /// Stops the stand-in and returns every command it printed.
        /// </summary>
        List<string> Received()
        {
            device.Kill();
            device.WaitForExit();
            reader.Join();
            return commands;
        }

        static int Click(Form owner, string name, params DialogResult[] answers)
        {
            return Boxes(() => Find<Button>(owner, name).PerformClick(), answers);
        }

        [Fact]
        public void Start_OpensDisconnected()
        {
            Assert.True(Find<Button>(form, "BTN_Connect").Enabled);
            Assert.False(Find<Button>(form, "BTN_SetAll").Enabled);
        }

        [Fact]
        public void Connect_ReadsBothPorts()
        {
            Assert.Equal(0, Click(form, "BTN_Connect"));

            Assert.Equal("192.168.1.10", Find<TextBox>(form, "TB_IP1").Text);
            Assert.Equal("255.255.255.0", Find<TextBox>(form, "TB_MK1").Text);
            Assert.Equal("192.168.1.1", Find<TextBox>(form, "TB_GW1").Text);
            Assert.Equal("00:1A:2B:3C:4D:01", Find<TextBox>(form, "TB_MC1").Text);
            Assert.Equal("192.168.2.10", Find<TextBox>(form, "TB_IP2").Text);
            Assert.Equal("255.255.255.0", Find<TextBox>(form, "TB_MK2").Text);
            Assert.Equal("00:1A:2B:3C:4D:02", Find<TextBox>(form, "TB_MC2").Text);
            Assert.False(Find<Button>(form, "BTN_Connect").Enabled);
            Assert.True(Find<Button>(form, "BTN_SetAll").Enabled);
        }

        [Fact]
        public void Connect_NothingListening_ShowsErrorAndStaysDisconnected()
        {
            Find<TextBox>(form, "TB_HostIP").Text = "127.0.0.2";

            Assert.Equal(1, Click(form, "BTN_Connect"));
            Assert.True(Find<Button>(form, "BTN_Connect").Enabled);
            Assert.False(Find<Button>(form, "BTN_SetAll").Enabled);
        }

        [Fact]
        public void SetAll_Yes_WritesSavesRebootsAndClosesWithoutBox()
        {
            Click(form, "BTN_Connect");
            Find<TextBox>(form, "TB_IP2").Text = "192.168.3.20";

            // Expects two boxes: the first gets Yes and the second falls back to OK.
            Assert.Equal(2, Click(form, "BTN_SetAll", DialogResult.Yes));
            Assert.True(Find<Button>(form, "BTN_Connect").Enabled);
            Assert.Equal(0, Boxes(form.Close));

            Form3 again = Open();
            Click(again, "BTN_Connect");
            Assert.Equal("192.168.3.20", Find<TextBox>(again, "TB_IP2").Text);
            again.Close();

            List<string> received = Received();
            int set = received.IndexOf("SetIP[2] 192.168.3.20");
            Assert.True(set >= 0);
            // Skips the two commands right after SetIP[2] and expects ConfigAll and reboot as the
            // third and fourth after it.
            Assert.Equal(new[] { "ConfigAll", "reboot" }, received.GetRange(set + 3, 2));
        }

        [Theory]
        [InlineData("TB_GW1", "")]
        [InlineData("TB_IP1", "192.168..10")]
        [InlineData("TB_IP2", "192.168.1.20")]
        public void SetAll_BadEntry_ShowsBoxAndSendsNothing(string name, string value)
        {
            Click(form, "BTN_Connect");
            Find<TextBox>(form, name).Text = value;

            Assert.Equal(1, Click(form, "BTN_SetAll"));
            Assert.DoesNotContain(Received(), command => command.StartsWith("Set"));
        }

        [Fact]
        public void Close_WhileConnected_SaysExit()
        {
            Click(form, "BTN_Connect");

            Assert.Equal(0, Boxes(form.Close));
            Assert.Equal("exit", Received().Last());
        }
    }
}
