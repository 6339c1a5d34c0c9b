/*
 * Checks the update tab: the typed firmware path, a full firmware transfer and the reconnect after
 * it, an update that loses its converter, the EDID button without its file, and factory default. A
 * click on updateButton returns only when the update loop has ended, so results are checked right
 * after it. A finished update and a confirmed factory default both end with the Converter closing
 * its connection. The tests then wait until the program finds the converter again.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ConverterController.Tests
{
    public class UpdateTabTests
    {
        [Fact]
        public void TypedFirmwarePathEnablesUpdateOnlyWhenTheFileExists()
        {
            // GetTempFileName creates an empty file, which is enough for the path to count as
            // existing.
            string file = Path.GetTempFileName();
            try
            {
                using (Session s = new Session(0))
                {
                    s.Get<ComboBox>("comboBox1").Text = file + ".missing";
                    // The path is checked when the box loses focus, so OnLeave is raised after
                    // each typed path.
                    s.Raise("comboBox1", "OnLeave", EventArgs.Empty);
                    Assert.False(s.Get<Button>("updateButton").Enabled);
                    s.Get<ComboBox>("comboBox1").Text = file;
                    s.Raise("comboBox1", "OnLeave", EventArgs.Empty);
                    Assert.True(s.Get<Button>("updateButton").Enabled);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FirmwareUpdateSendsTheWholeFileThenPollsAgain()
        {
            // Blocks of 1200, 1200 and 130 bytes; the last one is 3 packets, the last of them short.
            byte[] image = new byte[2530];
            // A fixed seed gives the same image on every run.
            new Random(1).NextBytes(image);
            string file = Path.GetTempFileName();
            File.WriteAllBytes(file, image);
            try
            {
                using (Session s = new Session(2))
                {
                    s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                    s.Get<ComboBox>("comboBox1").Text = file;
                    s.Raise("comboBox1", "OnLeave", EventArgs.Empty);
                    // First the Converter gets state 1, then state 2 with the length big-endian in
                    // bytes 2 to 5 (2530 is 00 00 09 E2). The next poll sets ReceiveEnable. Each
                    // packet then clears it, except the last packet of a block.
                    s.Click("updateButton");
                    Assert.Equal("Progress: Update complete!", s.Text("progressStatuslabel"));
                    Assert.Equal(100, s.Get<ProgressBar>("progressBar1").Value);
                    // The Converter copies the smaller of 60 and the bytes left per packet, so the
                    // 10-byte last packet fills the image exactly and moves it to state 4.
                    Assert.Equal(image, s.Device.Image);

                    // The converter reboots, and the program finds it and polls it again.
                    s.Device.InputFormat = 12;
                    s.WaitFor(() => s.Text("toolStripStatusLabel2") == "Input: " + s.Str("inputFormatStr", 12));
                    Assert.Equal(s.Str("converterTypeStr", 2) + "is connected", s.Text("toolStripStatusLabel1"));
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FirmwareUpdateGivesUpWhenTheConverterIsLostBeforeFlashErase()
        {
            string file = Path.GetTempFileName();
            try
            {
                using (Session s = new Session(2))
                {
                    s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                    s.Get<ComboBox>("comboBox1").Text = file;
                    s.Raise("comboBox1", "OnLeave", EventArgs.Empty);
                    // Unplugged before the program notices, so Update still starts.
                    s.Device.Stop();

                    // From inside the update loop: its countdown is cut to two seconds, and a loop
                    // still running after ten seconds is ended by force.
                    FieldInfo timeout = typeof(Form1).GetField("updateTimeout", BindingFlags.NonPublic | BindingFlags.Instance);
                    DateTime forceAt = DateTime.Now.AddSeconds(10);
                    bool forced = false;
                    // A Windows Forms timer ticks on the UI thread only while messages are pumped,
                    // so these ticks run inside the update loop that Click starts.
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (o, e) =>
                        {
                            forced = DateTime.Now > forceAt;
                            // Each tick caps the countdown at 4. After ten seconds a tick sets it
                            // to 0 to end the loop and records that it had to.
                            timeout.SetValue(s.Form, forced ? 0 : Math.Min((int)timeout.GetValue(s.Form), 4));
                        };
                        timer.Start();
                        s.Click("updateButton");
                    }
                    // The loop must have ended through the capped countdown rather than the forced
                    // 0, and it must have enabled the browse button again.
                    Assert.False(forced);
                    Assert.True(s.Get<Button>("browseButton").Enabled);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void EdidWriteWithoutItsFileSaysSoAndKeepsTheButtons()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<Button>("factoryDefaultbutton").Enabled);
                // The button is hidden, so its click is raised directly; its fixed file is not here.
                s.Raise("buttonWriteEDID", "OnClick", EventArgs.Empty);
                Assert.Equal("Progress: EDID file not found!", s.Text("progressStatuslabel"));
                Assert.True(s.Get<Button>("buttonWriteEDID").Enabled && s.Get<Button>("factoryDefaultbutton").Enabled);
            }
        }

        [Fact]
        public void FactoryDefaultResetsSettingsOnlyWhenConfirmed()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<RadioButton>("csyuv422radioButton").Checked);
                s.Click("csrgb444radioButton");
                s.Get<ComboBox>("hvFlipcomboBox").SelectedIndex = 3;
                // Both changes must reach the Converter first, or the later checks could not tell
                // a reset from a change that was never sent.
                s.WaitFor(() => s.Device.ColorSpace == 0 && s.Device.HvFlip == 3);

                // Answer sets the reply for the next message box, and Answered then gives what
                // that box showed.
                s.Answer("Cancel");
                s.Click("factoryDefaultbutton");
                Assert.Equal("Factory Default!", s.Answered);
                // Cancel must send nothing, so after a fixed pump the Converter and the radio
                // button still hold the custom values.
                s.Pump(600);
                Assert.True(s.Device.ColorSpace == 0 && s.Device.HvFlip == 3);
                Assert.True(s.Get<RadioButton>("csrgb444radioButton").Checked);

                s.Answer("OK");
                // With OK, report 0x03 with byte 6 set makes the Converter restore its starting
                // values and close its connection. The form shows those values once it reconnects
                // and polls.
                s.Click("factoryDefaultbutton");
                s.WaitFor(() => s.Get<RadioButton>("csyuv422radioButton").Checked);
                Assert.Equal(0, s.Get<ComboBox>("hvFlipcomboBox").SelectedIndex);
                // ColorSpace 2 is the Converter's YUV422 default.
                Assert.Equal(2, s.Device.ColorSpace);
            }
        }
    }
}
