/*
 * Checks how Form1 reacts when a Converter connects and disconnects: the status bar text, the
 * firmware version, the output formats and option groups each converter type gets, and the output
 * mode and input it reads from each poll. Each test works through a Session that holds a Converter
 * as s.Device. Most steps wait with WaitFor until a condition on the form holds, instead of
 * sleeping for a fixed time.
 */
using System.Linq;
using System.Windows.Forms;
using ConverterDevice;
using Xunit;

namespace ConverterController.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void StartsDisconnectedWithSettingsDisabled()
        {
            using (Session s = new Session(0))
            {
                // This test pumps for a fixed time instead of using WaitFor, because it checks
                // that the disconnected state stays as it is.
                s.Pump(600);
                Assert.Equal("Converter is disconnected", s.Text("toolStripStatusLabel1"));
                Assert.False(s.Get<ComboBox>("comboBox2").Enabled);
                Assert.False(s.Get<TrackBar>("brightnesstrackBar").Enabled);
                Assert.False(s.Get<Button>("factoryDefaultbutton").Enabled);
            }
        }

        [Fact]
        public void ShowsConverterOnPlugAndClearsOnUnplug()
        {
            using (Session s = new Session(2, 25))
            {
                s.WaitFor(() => s.Text("toolStripStatusLabel1") == s.Str("converterTypeStr", 2) + "is connected");
                Assert.Equal("Input: " + s.Str("inputFormatStr", 25), s.Text("toolStripStatusLabel2"));
                // UserOutputFormat starts at 0 after the Converter's FactoryDefault, so the label
                // shows entry 0 of the type-2 list.
                Assert.Equal("Output: " + s.Str("HSoutputFormatStr", 0), s.Text("toolStripStatusLabel3"));
                // The Converter sends FwVersion 0x0100 as status bytes 1 and 2 (01 and 00), which
                // the form shows as 1.0.
                Assert.Equal("1.0", s.Text("currentFWlabel"));
                // Type 2 gets the HS list and the UV swap and 3G groups, with groupBox4 and
                // groupBox5 disabled; the type-1 part below checks the reverse.
                Assert.Equal(s.Get<string[]>("HSoutputFormatStr"), s.Get<ComboBox>("comboBox2").Items.Cast<string>());
                Assert.True(s.Get<GroupBox>("hdmiuvswapgroupBox").Enabled && s.Get<GroupBox>("output3ggroupBox").Enabled);
                Assert.False(s.Get<GroupBox>("groupBox4").Enabled || s.Get<GroupBox>("groupBox5").Enabled);

                // Stop closes the listener and the open connection, which the program sees as the
                // converter being unplugged.
                s.Device.Stop();
                s.WaitFor(() => s.Text("toolStripStatusLabel1") == "Converter is disconnected");
                Assert.False(s.Get<ComboBox>("comboBox2").Enabled);
                Assert.False(s.Get<TrackBar>("brightnesstrackBar").Enabled);

                // A type-1 converter plugged in next gets its audio and caption choices back.
                Converter typeOne = new Converter(1, 25, false);
                typeOne.Start();
                try
                {
                    s.WaitFor(() => s.Text("toolStripStatusLabel1") == s.Str("converterTypeStr", 1) + "is connected");
                    Assert.Equal(s.Get<string[]>("SHoutputFormatStr"), s.Get<ComboBox>("comboBox2").Items.Cast<string>());
                    Assert.True(s.Get<GroupBox>("groupBox4").Enabled && s.Get<GroupBox>("groupBox5").Enabled);
                    Assert.False(s.Get<GroupBox>("hdmiuvswapgroupBox").Enabled);
                }
                finally
                {
                    // Stopping in finally frees the port for the next test even when an assertion
                    // fails.
                    typeOne.Stop();
                }
            }
        }

        [Theory]
        [InlineData(false, 25, "User setting mode")]
        [InlineData(true, 255, "Bypass mode")]
        public void PollShowsOutputModeAndInput(bool bypass, byte input, string mode)
        {
            using (Session s = new Session(2, input, bypass))
            {
                // Bypass gives OutputMode 0, which clears bit 7 of status byte 4; user setting
                // mode sets that bit, so byte 4 is 0x80 for format 0.
                s.WaitFor(() => s.Text("outputModelabel") == mode);
                // Input 255 is shown as No Signal rather than as an entry of inputFormatStr.
                Assert.Equal(input == 255 ? "Input: No Signal " : "Input: " + s.Str("inputFormatStr", input), s.Text("toolStripStatusLabel2"));
            }
        }
    }
}
