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
                s.Get<ComboBox>("comboBox2").SelectedIndex = 19;
                s.WaitFor(() => (byte)s.DeviceField("UserOutputFormat") == 19);
                s.WaitFor(() => s.Text("toolStripStatusLabel3") == "Output: " + s.Str("SHoutputFormatStr", 19));
            }
            // Type 2 has no format 17, so a status that carries it reads back as format 0.
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<ComboBox>("comboBox2").Enabled);
                object usbDevice = s.UsbDevice;
                Type type = usbDevice.GetType();
                type.GetProperty("UserOutputFormat").SetValue(usbDevice, (byte)17);
                type.GetMethod("setDeviceStatus").Invoke(usbDevice, new[] { Enum.Parse(type.Assembly.GetType("ConverterController.statusType"), "TYPE_OUTPUT") });
                s.WaitFor(() => (byte)s.DeviceField("UserOutputFormat") == 17);
                Assert.True((bool)type.GetMethod("getDeviceStatus").Invoke(usbDevice, null));
                Assert.Equal((byte)0, type.GetProperty("OutputFormat").GetValue(usbDevice));
            }
        }

        [Fact]
        public void ColourSpaceFollowsChoice()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<RadioButton>("csyuv422radioButton").Checked);
                s.Click("csrgb444radioButton");
                s.WaitFor(() => (byte)s.DeviceField("ColorSpace") == 0);
                s.Click("csyuv444radioButton");
                s.WaitFor(() => (byte)s.DeviceField("ColorSpace") == 1);
                s.Click("csyuv422radioButton");
                s.WaitFor(() => (byte)s.DeviceField("ColorSpace") == 2);
            }
        }

        [Fact]
        public void AudioChannelFollowsChoiceOnTypeOne()
        {
            using (Session s = new Session(1))
            {
                s.WaitFor(() => s.Get<RadioButton>("audioch1radioButton").Checked);
                s.Click("audiomuteradioButton");
                s.WaitFor(() => (byte)s.DeviceField("AudioOrUvSwap") == 2);
                s.Click("audioch2radioButton");
                s.WaitFor(() => (byte)s.DeviceField("AudioOrUvSwap") == 1);
                s.Click("audioch1radioButton");
                s.WaitFor(() => (byte)s.DeviceField("AudioOrUvSwap") == 0);
            }
        }

        [Fact]
        public void ClosedCaptionFollowsChoiceAndShowsEnable()
        {
            using (Session s = new Session(1))
            {
                s.WaitFor(() => s.Text("ccStatuslabel") == "CC: OFF ");
                s.Click("cc708radioButton");
                s.WaitFor(() => (byte)s.DeviceField("ClosedCaption") == 1);
                s.Click("cc608radioButton");
                s.WaitFor(() => (byte)s.DeviceField("ClosedCaption") == 0);
                s.Device.CaptionEnable = 1;
                s.WaitFor(() => s.Text("ccStatuslabel") == "CC: ON ");
            }
        }

        [Fact]
        public void UvSwapAnd3GLevelFollowChoiceOnTypeTwo()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<RadioButton>("uvswapoffButton").Checked);
                s.Click("uvswaponButton");
                s.WaitFor(() => (byte)s.DeviceField("AudioOrUvSwap") == 1);
                s.Click("levelBradioButton");
                s.WaitFor(() => (byte)s.DeviceField("Output3G") == 1);
                s.Click("uvswapoffButton");
                s.Click("levelAradioButton");
                s.WaitFor(() => (byte)s.DeviceField("AudioOrUvSwap") == 0 && (byte)s.DeviceField("Output3G") == 0);
            }
        }
    }
}
