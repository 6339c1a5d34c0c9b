/*
 * Checks the video tab: the five picture track bars with their text boxes, the flip choice and the
 * default button, each against the fields of the Converter's report 0x02. Track bar and text box
 * events are raised directly, because setting Value or Text from code raises neither Scroll nor
 * KeyDown.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ConverterController.Tests
{
    public class VideoTabTests
    {
        [Theory]
        [InlineData("brightness", "Brightness", 200)]
        [InlineData("contrast", "Contrast", 10)]
        [InlineData("hue", "Hue", 255)]
        [InlineData("saturation", "Saturation", 0)]
        [InlineData("sharpness", "Sharpness", 127)]
        public void TrackBarScrollSendsValue(string control, string field, int value)
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<TrackBar>(control + "trackBar").Enabled);
                s.Get<TrackBar>(control + "trackBar").Value = value;
                // Setting Value does not raise Scroll, so OnScroll is raised afterwards, as a user
                // drag would raise it.
                s.Raise(control + "trackBar", "OnScroll", EventArgs.Empty);
                // The text box is checked at once, before waiting for the Converter, so it must be
                // updated on the form side.
                Assert.Equal(value.ToString(), s.Text(control + "textBox"));
                s.WaitFor(() => (byte)s.DeviceField(field) == value);
            }
        }

        [Theory]
        [InlineData("brightness", "Brightness", 255)]
        [InlineData("contrast", "Contrast", 255)]
        [InlineData("hue", "Hue", 255)]
        [InlineData("saturation", "Saturation", 255)]
        [InlineData("sharpness", "Sharpness", 127)]
        public void TypedValueIsSentOnEnterWithinItsLimit(string control, string field, int limit)
        {
            // Sharpness stops at 127, while the other four go up to 255.
            using (Session s = new Session(2))
            {
                TextBox box = s.Get<TextBox>(control + "textBox");
                s.WaitFor(() => box.Enabled);
                box.Text = limit.ToString();
                s.Raise(control + "textBox", "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(limit, s.Get<TrackBar>(control + "trackBar").Value);
                s.WaitFor(() => (byte)s.DeviceField(field) == limit);

                // Each refused entry must raise an Error! box and put back the last good value.
                // The entries are one past the limit (256, or 128 for sharpness), text, and a
                // negative number.
                foreach (string refused in new[] { (limit + 1).ToString(), "abc", "-1" })
                {
                    box.Text = refused;
                    s.Answer("OK");
                    s.Raise(control + "textBox", "OnKeyDown", new KeyEventArgs(Keys.Enter));
                    Assert.Equal("Error!", s.Answered);
                    Assert.Equal(limit.ToString(), box.Text);
                    Assert.Equal(limit, s.Get<TrackBar>(control + "trackBar").Value);
                }
                // After a fixed pump the Converter must still hold the limit, which shows that no
                // refused value was sent.
                s.Pump(600);
                Assert.Equal(limit, (byte)s.DeviceField(field));
            }
        }

        [Fact]
        public void HvFlipFollowsChoice()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<ComboBox>("hvFlipcomboBox").Enabled);
                s.Get<ComboBox>("hvFlipcomboBox").SelectedIndex = 3;
                // Index 3 arrives as byte 7 of report 0x02, the report that also carries the six
                // other picture fields.
                s.WaitFor(() => (byte)s.DeviceField("HvFlip") == 3);
            }
        }

        [Fact]
        public void DefaultButtonSendsAllFivePictureDefaults()
        {
            using (Session s = new Session(2))
            {
                s.WaitFor(() => s.Get<Button>("button1").Enabled);
                // The device fields and the hue bar are set to 7, so the defaults are a visible
                // change on both sides.
                s.Device.Brightness = s.Device.Contrast = s.Device.Hue = s.Device.Saturation = s.Device.Sharpness = 7;
                s.Get<TrackBar>("huetrackBar").Value = 7;
                s.Click("button1");
                // The button sends 128 for four controls and 0 for sharpness, the same values the
                // Converter's FactoryDefault sets.
                s.WaitFor(() => s.Device.Brightness == 128 && s.Device.Contrast == 128 && s.Device.Hue == 128 &&
                    s.Device.Saturation == 128 && s.Device.Sharpness == 0);
                // The form must also update its own hue bar and text box.
                Assert.Equal(128, s.Get<TrackBar>("huetrackBar").Value);
                Assert.Equal("128", s.Text("huetextBox"));
            }
        }
    }
}
