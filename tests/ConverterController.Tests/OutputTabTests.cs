/*
 * Checks the output tab: the chosen resolution, each radio group and the caption label must reach
 * the Converter or come back from its status. The device side is read through DeviceField or
 * s.Device fields and the form side through its controls. Each round trip is awaited with WaitFor.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ConverterController.Tests
{
    public class OutputTabTests
    {
        [Fact]
        public void OutputResolutionFollowsChoiceWithinTheTypesList()
        {
            using (Session s = new Session(1))
            {
                s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                // Index 19 is sent as byte 1 of report 0x01. The Converter returns it in the low
                // six bits of status byte 4, and the label is set from that.
                s.Get<ComboBox>("comboBox2").SelectedIndex = 19;
                s.WaitFor(() => (byte)s.DeviceField("UserOutputFormat") == 19);
                s.WaitFor(() => s.Text("toolStripStatusLabel3") == "Output: " + s.Str("SHoutputFormatStr", 19));
            }
            // Type 2 has no format 17, so a status that carries it reads back as format 0.
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                // Reflection reaches the program's device object through its runtime type, so a
                // value can be sent without going through comboBox2; statusType is looked up by
                // name in that same assembly.
                object usbDevice = s.UsbDevice;
                Type type = usbDevice.GetType();
                type.GetProperty("UserOutputFormat").SetValue(usbDevice, (byte)17);
                type.GetMethod("setDeviceStatus").Invoke(usbDevice, new[] { Enum.Parse(type.Assembly.GetType("ConverterController.statusType"), "TYPE_OUTPUT") });
                s.WaitFor(() => (byte)s.DeviceField("UserOutputFormat") == 17);
                // getDeviceStatus must return true after it reads a fresh status, and only then is
                // OutputFormat checked.
                Assert.True((bool)type.GetMethod("getDeviceStatus").Invoke(usbDevice, null));
                Assert.Equal((byte)0, type.GetProperty("OutputFormat").GetValue(usbDevice));
            }
        }

        /// <summary>
        /// Each button's position in the list is the value it sends; the first one clicked is not
        /// the one checked at the start.
        /// </summary>
        [Theory]
        [InlineData(2, "ColorSpace", new[] { "csrgb444radioButton", "csyuv444radioButton", "csyuv422radioButton" })]
        [InlineData(1, "AudioOrUvSwap", new[] { "audioch1radioButton", "audioch2radioButton", "audiomuteradioButton" })]
        [InlineData(1, "ClosedCaption", new[] { "cc608radioButton", "cc708radioButton" })]
        [InlineData(2, "AudioOrUvSwap", new[] { "uvswapoffButton", "uvswaponButton" })]
        [InlineData(2, "Output3G", new[] { "levelAradioButton", "levelBradioButton" })]
        public void RadioChoiceIsSentToTheConverter(byte type, string field, string[] buttons)
        {
            using (Session s = new Session(type))
            {
                s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                for (int i = 1; i <= buttons.Length; i++)
                {
                    // With i % n the values run 1, 2, 0 for three buttons and 1, 0 for two. Every
                    // click therefore changes the field, and the sequence ends on index 0.
                    byte value = (byte)(i % buttons.Length);
                    s.Click(buttons[value]);
                    s.WaitFor(() => (byte)s.DeviceField(field) == value);
                }
            }
        }

        [Fact]
        public void CaptionLabelFollowsTheConvertersCaptionEnable()
        {
            using (Session s = new Session(1))
            {
                s.WaitFor(() => s.Text("ccStatuslabel") == "CC: OFF ");
                // Setting the field directly changes bit 4 of status byte 7, which the form picks
                // up on a later poll without sending any report.
                s.Device.CaptionEnable = 1;
                s.WaitFor(() => s.Text("ccStatuslabel") == "CC: ON ");
            }
        }
    }
}
