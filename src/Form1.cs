/*
 * Drives a USB-attached video converter from a Windows Forms window. It reads the device's
 * settings and status into the controls, sends each settings change back as the operator makes it,
 * and runs firmware and EDID uploads. One usbDevice instance, theUsbDevice, holds the shared
 * state: handlers write its properties and then call setDeviceStatus with a statusType naming the
 * group to send, and getDeviceStatus refreshes the same properties from the device.
 * usbEvent_receiver fills and enables the controls on attach and disables them on detach, while
 * the 500 ms timer refreshes only the status labels. A firmware update is a polling loop in
 * updateButton_Click that hands each reported update state to FwUpdate_Handler, pumping window
 * messages so the timer can count down the timeout.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using WFF_GenericHID_Communication_Library;
using System.Threading;

namespace ConverterController
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Closed-caption modes as stored in ClosedCaptionState. The numeric values are what
        /// travels to and from the device, so reordering members changes what is sent.
        /// </summary>
        private enum closedCaptionType
        {
            CC_608 = 0,
            CC_708,
            /// <summary>
            /// Selected through ccautoradioButton, which the designer hides, so this value normally
            /// arrives only from the device's own report.
            /// </summary>
            CC_AUTO
        }

        /// <summary>
        /// Flip modes in HVFlipState. Each value equals the index of its entry in hvFlipcomboBox
        /// (Off, H, V, H/V), which is why hvFlipcomboBox_SelectedIndexChanged can send
        /// SelectedIndex directly.
        /// </summary>
        private enum hvFlipType
        {
            FLIP_OFF = 0,
            FLIP_H,
            FLIP_V,
            FLIP_HV
        }

        /// <summary>
        /// Color-space codes in ColorSpaceState. RGB444 is 0 even though its radio button sits at
        /// the top and YUV422 at the bottom, so the switch statements and handlers map codes to
        /// buttons, not control order.
        /// </summary>
        private enum colorSpaceType
        {
            CS_RGB444 = 0,
            CS_YUV444,
            CS_YUV422
        }

        /// <summary>
        /// Audio routing codes in AudioChannelState: channels 1 to 8, 9 to 16, or mute, matching
        /// the three audio radio buttons.
        /// </summary>
        private enum audioChannelType
        {
            AUDIO_1_8CH = 0,
            AUDIO_9_16CH,
            AUDIO_MUTE
        }

        /// <summary>
        /// Values of OutputMode as read back from the device. The form only displays this value, as
        /// User setting mode or Bypass mode, and never sends it.
        /// </summary>
        private enum outputModeType
        {
            BYPASS = 0,
            USER
        }

        /// <summary>
        /// 3G output level codes in Output3G, sent from the LEVEL A and LEVEL B radio buttons.
        /// </summary>
        private enum _3GoutputMode
        {
            LEVEL_A = 0,
            LEVEL_B
        }

        /// <summary>
        /// Status-bar names indexed by ConverterTypeState. Each ends in a space because "is
        /// connected" is appended directly, so index 5 gives "Unknown Converter is connected".
        /// </summary>
        private string[] converterTypeStr = { " Converter ", " BC-300SH ", " BC-300HS ", " BC-301HS ", " BC-400HH ", "Unknown Converter "  };
        /// <summary>
        /// Input format names indexed by InputFormat as the device reports it. Lookups check the
        /// index against this array's length, so any code past the end other than 0xFF (no signal)
        /// shows Input: Unknown rather than throwing. Entries after index 27 carry trailing spaces
        /// that appear as-is in the status bar.
        /// </summary>
        private string[] inputFormatStr = {
                                              "720 x 480 59.94i (NTSC)",            // 00     
                                              "720 x 576 50i (PAL)",                // 01     
                                              "720 x 480 59.94p",                   // 02     
                                              "720 x 576 50p",                      // 03     
                                              "1280 x 720 24p",                     // 04     
                                              "1280 x 720 23.97p",                  // 05     
                                              "1280 x 720 25p",                     // 06     
                                              "1280 x 720 30p",                     // 07     
                                              "1280 x 720 29.97p",                  // 08     
                                              "1280 x 720 60p",                     // 09     
                                              "1280 x 720 59.94p",                  // 10     
                                              "1280 x 720 50p",                     // 11     
                                              "1920 x 1080 60i",                    // 12     
                                              "1920 x 1080 59.94i",                 // 13     
                                              "1920 x 1080 50i",                    // 14     
                                              "1920 x 1035 60i",                    // 15     
                                              "1920 x 1035 59.94i",                 // 16     
                                              "1920 x 1080 24psf",                  // 17     
                                              "1920 x 1080 23.97psf",               // 18     
                                              "1920 x 1080 25psf",                  // 19     
                                              "1920 x 1080 24p",                    // 20     
                                              "1920 x 1080 23.97p",                 // 21     
                                              "1920 x 1080 25p",                    // 22     
                                              "1920 x 1080 30p",                    // 23     
                                              "1920 x 1080 29.97p",                 // 24     
                                              "1920 x 1080 60p",                    // 25     
                                              "1920 x 1080 59.94p",                 // 26     
                                              "1920 x 1080 50p"                   ,	// 27     
                                              "640x400 85p       ",
                                              "640x480 60p      ",
                                              "640x480 59.94p    ",
                                              "640x480 72p       ",
                                              "640x480 75p       ",
                                              "640x480 85p       ",
                                              "740x400 85p       ",
                                              "800x600 56p       ",
                                              "800x600 60p       ",
                                              "800x600 72p       ",
                                              "800x600 75p       ",
                                              "800x600 85p       ",
                                              "848x480 60p       ",
                                              "1024x768 50p      ",
                                              "1024x768 59.94p   ",
                                              "1024x768 60p      ",
                                              "1024x768 70p      ",
                                              "1024x768 75p      ",
                                              "1024x768 85p      ",
                                              "1152x864 70p      ",
                                              "1152x864 75p      ",
                                              "1280x768 60p      ",
                                              "1280x768 75p      ",
                                              "1280x768 85p      ",
                                              "1280x960 60p      ",
                                              "1280x960 75p\t     ",
                                              "1280x960 85p      ",
                                              "1280x1024 60p     ",
                                              "1280x1024 75p     ",
                                              "1280x1024 85p     ",
                                              "1360x768 59.94p   ",
                                              "1360x768 59.94p   ",
                                              "1360x768 50p      ",
                                              "1366x768 60p      ",
                                              "1400x1050 50p     ",
                                              "1400x1050 59.94p  ",
                                              "1400x1050 59.94p  ",
                                              "1400x1050 60p     ",
                                              "1400x1050 75p     ",
                                              "1600x1200 50p     ",
                                              "1600x1200 59.94p  ",
                                              "1600x1200 60p     ",
                                              "1600x1200 60p     ",
                                              "1680x1050 50p     ",
                                              "1680x1050 59.94p  ",
                                              "1680x1050 59.94p  ",
                                              "1920x1200 60p     "
            };

        /// <summary>
        /// Output resolutions for comboBox2 and the Output status label on the types that use this
        /// table, where UserOutputFormat and OutputFormat are indices into it. The order differs
        /// from HSoutputFormatStr, so one byte names different formats per type: index 2 is 720 x
        /// 480 59.94p here but 1280 x 720 60p in the HS table.
        /// </summary>
        private string[] SHoutputFormatStr = {
                                              "720 x 480 59.94i (NTSC)",            // 00 
			                                  "720 x 576 50i (PAL)",                // 01 
			                                  "720 x 480 59.94p",                   // 02 
			                                  "720 x 576 50p",                      // 03 
			                                  "1280 x 720 60p",                     // 04 
			                                  "1280 x 720 59.94p",                  // 05 
			                                  "1280 x 720 50p",                     // 06
			                                  "1280 x 720 30p",                     // 07
			                                  "1280 x 720 25p",                     // 08
                                              "1280 x 720 24p",                     // 09
			                                  "1920 x 1080 60i",                    // 10
			                                  "1920 x 1080 59.94i",                 // 11
			                                  "1920 x 1080 50i",                    // 12
                                              "1920 x 1080 60p",                    // 13
			                                  "1920 x 1080 59.94p",                 // 14
			                                  "1920 x 1080 50p",                    // 15
			                                  "1920 x 1080 30p",                    // 16
			                                  "1920 x 1080 29.97p",                 // 17
			                                  "1920 x 1080 25p",                    // 18
			                                  "1920 x 1080 24p"                     // 19
                                              };

        /// <summary>
        /// Output list for the HS converter type. It lacks the 480p, 576p and 1280 x 720 24p
        /// entries, so its indices agree with SHoutputFormatStr only at 0 and 1.
        /// </summary>
        private string[] HSoutputFormatStr = {
                                              "720 x 480 59.94i (NTSC)",
                                              "720 x 576 50i (PAL)",
                                              "1280 x 720 60p",
                                              "1280 x 720 59.94p",
                                              "1280 x 720 50p",
                                              "1280 x 720 30p",
                                              "1280 x 720 25p",
                                              "1920 x 1080 60i",
                                              "1920 x 1080 59.94i",
                                              "1920 x 1080 50i",
                                              "1920 x 1080 60p",
                                              "1920 x 1080 59.94p",
                                              "1920 x 1080 50p",
                                              "1920 x 1080 30p",
                                              "1920 x 1080 29.97p",
                                              "1920 x 1080 25p",
                                              "1920 x 1080 24p"
            };

        /// <summary>
        /// Default picture adjustments. 128 sits mid-range on the 0 to 255 track bars, and
        /// button1_Click and the constructor restore these values. The range error messages quote
        /// the same defaults.
        /// </summary>
        private const byte DEFAULT_BRIGHTNESS   = 128;
        private const byte DEFAULT_CONTRAST      = 128;
        private const byte DEFAULT_HUE          = 128;
        private const byte DEFAULT_SATURATION   = 128;
        /// <summary>
        /// Sharpness uses the 0 to 127 track bar, and its default is the bottom of that range.
        /// </summary>
        private const byte DEFAULT_SHARPNESS    = 0;

        /// <summary>
        /// File chunk read per ready signal in FwUpdate_Handler. 1200 is exactly 20 times
        /// SEND_FILE_SIZE, so a full chunk splits into 20 packets with no partial one.
        /// </summary>
        private const UInt16 READ_FILE_SIZE = 1200;
        /// <summary>
        /// Payload bytes per update report. UpdateData is allocated SEND_FILE_SIZE + 4 bytes so
        /// that index 60 can carry the packet count and index 61 the packet number after the
        /// payload.
        /// </summary>
        private const byte SEND_FILE_SIZE = 60;

        /// <summary>
        /// Firmware file being sent. Null means no file is open for the current run, which lets
        /// FwUpdate_Handler open the file once when the device reports _CHECK_FILE_.
        /// buttonWriteEDID_Click also uses it briefly.
        /// </summary>
        FileStream fs;
        /// <summary>
        /// Total bytes read and sent so far in the current update; compared with FileLength to
        /// decide completion.
        /// </summary>
        int fileReadSize;
        /// <summary>
        /// Countdown in timer ticks, set by the update and EDID routines and decremented by
        /// deviceStatusPollTimer_Tick. It never goes below 0.
        /// </summary>
        int updateTimeout;

        /// <summary>
        /// The single device object. Handlers set its properties and call setDeviceStatus to send a
        /// group of them, and getDeviceStatus refreshes them from the converter.
        /// </summary>
        usbDevice theUsbDevice;

        /// <summary>
        /// Builds the controls, mirrors the designer track bar values into the text boxes, seeds
        /// the device object with default settings, and then starts looking for the converter.
        /// </summary>
        public Form1()
        {
            // Must run first, because every control touched below is created here and is null
            // before it.
            InitializeComponent();

            System.Reflection.Assembly assem = System.Reflection.Assembly.GetExecutingAssembly();
            Version ver = assem.GetName().Version;

            this.Text = "JALRATRA Converter Controller v" + ver.ToString(3);

            // Stays off until browseButton_Click or comboBox1_Leave enables it, or until an
            // attached device in normal state finds the file list non-empty.
            updateButton.Enabled = false;
            // The designer sets the first four track bars to 128 and leaves sharpness at 0, so the
            // boxes start out showing the defaults.
            brightnesstextBox.Text  = Convert.ToString(brightnesstrackBar.Value);
            contrasttextBox.Text    = Convert.ToString(contrasttrackBar.Value);
            huetextBox.Text         = Convert.ToString(huetrackBar.Value);
            saturationtextBox.Text  = Convert.ToString(saturationtrackBar.Value);
            sharpnesstextBox.Text   = Convert.ToString(sharpnesstrackBar.Value);
            // The designer text for these labels is the placeholder label11. Clearing it leaves
            // them blank until status arrives.
            ccStatuslabel.Text      = null;
            outputModelabel.Text    = null;
            progressStatuslabel.Text = null;

            // Vendor and product IDs the library matches when it searches for the converter.
            theUsbDevice = new usbDevice(0x0483, 0x5750);

            //컨버터 초기값; by 초기화
            theUsbDevice.UpdateData       = new byte[SEND_FILE_SIZE + 4];
            // These values stand only until the first getDeviceStatus overwrites them from the
            // device.
            theUsbDevice.OutputFormat     = 0;    // OUTPUT_YUV422_720x480I_60HZ
            theUsbDevice.ColorSpaceState  = (byte)colorSpaceType.CS_YUV422;
            theUsbDevice.AudioChannelState = (byte)audioChannelType.AUDIO_1_8CH;
            theUsbDevice.BrightnessState  = DEFAULT_BRIGHTNESS;
            theUsbDevice.ContrastState    = DEFAULT_CONTRAST;
            theUsbDevice.HueState         = DEFAULT_HUE;
            theUsbDevice.SaturationState  = DEFAULT_SATURATION;
            theUsbDevice.SharpnessState   = DEFAULT_SHARPNESS;

            // Subscribed before findTargetDevice, so an event raised during the search already
            // reaches usbEvent_receiver.
            theUsbDevice.usbEvent += usbEvent_receiver;
            theUsbDevice.findTargetDevice();
        }

        /// <summary>
        /// Runs on each usbEvent from the library, for attach or detach. On attach it reads the
        /// full status and loads every control from it. If the device is mid-update (state other
        /// than _START_), it only updates version, type and the resolution list and leaves the
        /// settings controls as they were.
        /// </summary>
        private void usbEvent_receiver(Object o, EventArgs e)
        {
            if (theUsbDevice.isDeviceAttached)
            {
                //USB연결된 컨버터 정보읽기; by 초기화
                theUsbDevice.getDeviceStatus();

                // FwVersion is split into high and low bytes and shown as high.low, so 0x0203
                // becomes 2.3.
                byte high = (byte)(theUsbDevice.FwVersion >> 8);
                byte low  = (byte)(theUsbDevice.FwVersion & 0x00FF);
                currentFWlabel.Text = Convert.ToString(high)+"."+Convert.ToString(low);

                // ConverterTypeState indexes converterTypeStr directly, so it has to be 0 to 5.
                toolStripStatusLabel1.Text = converterTypeStr[theUsbDevice.ConverterTypeState] + "is connected";
                toolStripStatusLabel1.ForeColor = Color.Blue;

                // Picks the resolution list that matches the converter's own output index
                // numbering. Any other type keeps whatever list was loaded before, which starts
                // empty.
                if (theUsbDevice.ConverterTypeState == (byte)converterType.BC_300HS)
                {
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(HSoutputFormatStr);
                }
                else if ((theUsbDevice.ConverterTypeState == (byte)converterType.BC_300SH) || (theUsbDevice.ConverterTypeState == (byte)converterType.BC_400HH))
                {
                    comboBox2.Items.Clear();
                    comboBox2.Items.AddRange(SHoutputFormatStr);
                }

                // Only in normal state are the settings controls enabled and filled from the
                // device.
                if (theUsbDevice.ConverterfwUpdateState == (byte)fwupdateState._START_)
                {
                    button1.Enabled = true;
                    brightnesstrackBar.Enabled = true;
                    contrasttrackBar.Enabled = true;
                    huetrackBar.Enabled = true;
                    saturationtrackBar.Enabled = true;
                    sharpnesstrackBar.Enabled = true;
                    brightnesstextBox.Enabled = true;
                    contrasttextBox.Enabled = true;
                    huetextBox.Enabled = true;
                    saturationtextBox.Enabled = true;
                    sharpnesstextBox.Enabled = true;
                    hvFlipcomboBox.Enabled = true;
                    comboBox2.Enabled = true;

                    // If the index changes, setting SelectedIndex raises
                    // comboBox2_SelectedIndexChanged, which sends the same format straight back as
                    // TYPE_OUTPUT.
                    comboBox2.SelectedIndex = theUsbDevice.UserOutputFormat;
                    
                    // The Update button also needs a file in the list, which browseButton_Click
                    // adds.
                    if(comboBox1.Items.Count != 0)
                    {
                        updateButton.Enabled = true;
                    }

                    // Factory reset is offered only while the device is attached and in normal
                    // state.
                    factoryDefaultbutton.Enabled = true;

                    // This type has audio and caption settings but no UV swap or 3G level, so the
                    // group boxes are enabled to match.
                    if (theUsbDevice.ConverterTypeState == (byte)converterType.BC_300SH)
                    {
                        hdmiuvswapgroupBox.Enabled = false;
                        output3ggroupBox.Enabled = false;
                        groupBox4.Enabled = true;
                        groupBox5.Enabled = true;

                        csyuv422radioButton.Enabled = true;
                        csyuv444radioButton.Enabled = true;
                        csrgb444radioButton.Enabled = true;

                        cc608radioButton.Enabled = true;
                        cc708radioButton.Enabled = true;
                        ccautoradioButton.Enabled = true;

                        audioch1radioButton.Enabled = true;
                        audioch2radioButton.Enabled = true;
                        audiomuteradioButton.Enabled = true;

                        // Checking a radio button raises its CheckedChanged handler, so each value
                        // loaded here is also sent straight back to the device. A code not in the
                        // enum checks no button.
                        switch ((audioChannelType)theUsbDevice.AudioChannelState)
                        {
                            case audioChannelType.AUDIO_1_8CH:
                                audioch1radioButton.Checked = true;
                                break;
                            case audioChannelType.AUDIO_9_16CH:
                                audioch2radioButton.Checked = true;
                                break;
                            case audioChannelType.AUDIO_MUTE:
                                audiomuteradioButton.Checked = true;
                                break;
                        }

                        switch ((colorSpaceType)theUsbDevice.ColorSpaceState)
                        {
                            case colorSpaceType.CS_YUV422:
                                csyuv422radioButton.Checked = true;
                                break;
                            case colorSpaceType.CS_YUV444:
                                csyuv444radioButton.Checked = true;
                                break;
                            case colorSpaceType.CS_RGB444:
                                csrgb444radioButton.Checked = true;
                                break;
                        }

                        switch ((closedCaptionType)theUsbDevice.ClosedCaptionState)
                        {
                            case closedCaptionType.CC_608:
                                cc608radioButton.Checked = true;
                                break;
                            case closedCaptionType.CC_708:
                                cc708radioButton.Checked = true;
                                break;
                            case closedCaptionType.CC_AUTO:
                                ccautoradioButton.Checked = true;
                                break;
                        }

                        // CcEnableState is only displayed. A value of 1 shows captions on, and any
                        // other value shows off.
                        if (theUsbDevice.CcEnableState == 1) ccStatuslabel.Text = "CC: ON ";
                        else
                        {
                            ccStatuslabel.Text = "CC: OFF ";
                        }
                    }
                    else
                    {
                        // Every other type gets UV swap and 3G level instead, and the audio and
                        // caption groups are disabled below.
                        hdmiuvswapgroupBox.Enabled = true;
                        output3ggroupBox.Enabled = true;

                        csyuv422radioButton.Enabled = true;
                        csyuv444radioButton.Enabled = true;
                        csrgb444radioButton.Enabled = true;

                        switch ((colorSpaceType)theUsbDevice.ColorSpaceState)
                        {
                            case colorSpaceType.CS_YUV422:
                                csyuv422radioButton.Checked = true;
                                break;
                            case colorSpaceType.CS_YUV444:
                                csyuv444radioButton.Checked = true;
                                break;
                            case colorSpaceType.CS_RGB444:
                                csrgb444radioButton.Checked = true;
                                break;
                        }

                        groupBox4.Enabled = false;
                        groupBox5.Enabled = false;

                        uvswapoffButton.Enabled = true;
                        uvswaponButton.Enabled = true;
                        levelAradioButton.Enabled = true;
                        levelBradioButton.Enabled = true;

                        // 0 means swap off, and any nonzero value checks ON.
                        if (theUsbDevice.UVSwapState == 0)
                        {
                            uvswapoffButton.Checked = true;
                        }
                        else
                        {
                            uvswaponButton.Checked = true;
                        }

                        // Any value other than LEVEL_A, including unknown codes, checks LEVEL B,
                        // whose handler then sends LEVEL_B.
                        if (theUsbDevice.Output3G == (byte)_3GoutputMode.LEVEL_A)
                        {
                            levelAradioButton.Checked = true;
                        }
                        else
                        {
                            levelBradioButton.Checked = true;
                        }
                    }
                    // 0xFF is the no-signal code. The length check keeps other unknown codes from
                    // indexing past inputFormatStr.
                    if (theUsbDevice.InputFormat == 0xFF)
                    {
                        toolStripStatusLabel2.Text = "Input: No Signal ";
                    }
                    else if (theUsbDevice.InputFormat < inputFormatStr.GetLength(0))
                    {
                        toolStripStatusLabel2.Text = "Input: " + inputFormatStr[theUsbDevice.InputFormat];
                    }
                    else
                    {
                        toolStripStatusLabel2.Text = "Input: Unknown";
                    }

                    // OutputFormat indexes the table for the reported type. For other types, the
                    // Output label and the output mode label stay unchanged.
                    if (theUsbDevice.ConverterTypeState == (byte)converterType.BC_300HS)
                    {
                        toolStripStatusLabel3.Text = "Output: " + HSoutputFormatStr[theUsbDevice.OutputFormat];
                    }
                    else if ((theUsbDevice.ConverterTypeState == (byte)converterType.BC_300SH) || (theUsbDevice.ConverterTypeState == (byte)converterType.BC_400HH))
                    {
                        if (theUsbDevice.OutputMode == (byte)outputModeType.USER) outputModelabel.Text = "User setting mode";
                        else outputModelabel.Text = "Bypass mode";
                        toolStripStatusLabel3.Text = "Output: " + SHoutputFormatStr[theUsbDevice.OutputFormat];
                    }

                    // Setting SelectedIndex raises hvFlipcomboBox_SelectedIndexChanged when the
                    // index changes, which resends the flip state. Unknown codes leave the
                    // selection alone.
                    switch ((hvFlipType)theUsbDevice.HVFlipState)
                    {
                        case hvFlipType.FLIP_OFF:
                            hvFlipcomboBox.SelectedIndex = 0;
                            break;
                        case hvFlipType.FLIP_H:
                            hvFlipcomboBox.SelectedIndex = 1;
                            break;
                        case hvFlipType.FLIP_V:
                            hvFlipcomboBox.SelectedIndex = 2;
                            break;
                        case hvFlipType.FLIP_HV:
                            hvFlipcomboBox.SelectedIndex = 3;
                            break;
                    }

                    //Image State;
                    brightnesstextBox.Text  = theUsbDevice.BrightnessState.ToString();
                    // Setting TrackBar.Value from code does not raise Scroll, so unlike the radio
                    // buttons these image values are not echoed back to the device.
                    brightnesstrackBar.Value= theUsbDevice.BrightnessState;
                    contrasttextBox.Text    = theUsbDevice.ContrastState.ToString();
                    contrasttrackBar.Value  = theUsbDevice.ContrastState;
                    huetextBox.Text         = theUsbDevice.HueState.ToString();
                    huetrackBar.Value       = theUsbDevice.HueState;
                    saturationtextBox.Text  = theUsbDevice.SaturationState.ToString();
                    saturationtrackBar.Value= theUsbDevice.SaturationState;
                    sharpnesstextBox.Text   = theUsbDevice.SharpnessState.ToString();
                    sharpnesstrackBar.Value = theUsbDevice.SharpnessState;
                }
            }
            else //컨버터가 연결되어 있지 않을때...; by 초기화
            {
                // On detach, the controls that send settings are switched off. Their values stay
                // on screen until the next attach overwrites them.
                toolStripStatusLabel1.Text = "Converter is disconnected";
                toolStripStatusLabel1.ForeColor = Color.Black;
                brightnesstrackBar.Enabled = false;
                contrasttrackBar.Enabled = false;
                huetrackBar.Enabled = false;
                saturationtrackBar.Enabled = false;
                sharpnesstrackBar.Enabled = false;
                brightnesstextBox.Enabled = false;
                contrasttextBox.Enabled = false;
                huetextBox.Enabled = false;
                saturationtextBox.Enabled = false;
                sharpnesstextBox.Enabled = false;
                button1.Enabled = false;
                hvFlipcomboBox.Enabled = false;
                comboBox2.Enabled = false;
                csyuv422radioButton.Enabled = false;
                csyuv444radioButton.Enabled = false;
                csrgb444radioButton.Enabled = false;
                cc608radioButton.Enabled = false;
                cc708radioButton.Enabled = false;
                ccautoradioButton.Enabled = false;

                audioch1radioButton.Enabled = false;
                audioch2radioButton.Enabled = false;
                audiomuteradioButton.Enabled = false;

                uvswapoffButton.Enabled = false;
                uvswaponButton.Enabled = false;

                updateButton.Enabled = false;
                factoryDefaultbutton.Enabled = false;
            }
        }

        private void grapStatusAndInformation(byte[] inputbuf)
        {
        }

        
        /// <summary>
        /// Lets the operator pick a firmware file. The path goes into comboBox1's text, which the
        /// update reads, and is added to the list only if it is not already there, so repeated
        /// picks don't duplicate it.
        /// </summary>
        private void browseButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                comboBox1.Text  = openFileDialog1.FileName;
                if (!comboBox1.Items.Contains(comboBox1.Text))
                {
                    comboBox1.Items.Add(comboBox1.Text);
                }
                // Enabled even with no device attached, because updateButton_Click does nothing
                // unless the device is attached.
                updateButton.Enabled = true;
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being set, so the
        /// Checked test makes only the newly selected option send. Every radio handler below
        /// follows this pattern: store the code in the device object, then send the TYPE_OUTPUT
        /// group.
        /// </summary>
        private void csyuv422radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (csyuv422radioButton.Checked)
            {
                theUsbDevice.ColorSpaceState = (byte)colorSpaceType.CS_YUV422;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void csyuv444radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (csyuv444radioButton.Checked)
            {
                theUsbDevice.ColorSpaceState = (byte)colorSpaceType.CS_YUV444;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void csrgb444radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (csrgb444radioButton.Checked)
            {
                theUsbDevice.ColorSpaceState = (byte)colorSpaceType.CS_RGB444;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void audioch1radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (audioch1radioButton.Checked)
            {
                theUsbDevice.AudioChannelState = (byte)audioChannelType.AUDIO_1_8CH;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void audioch2radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (audioch2radioButton.Checked)
            {
                theUsbDevice.AudioChannelState = (byte)audioChannelType.AUDIO_9_16CH;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        /// <summary>
        /// Mute is a third AudioChannelState value rather than a separate flag.
        /// </summary>
        private void audiomuteradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (audiomuteradioButton.Checked)
            {
                theUsbDevice.AudioChannelState = (byte)audioChannelType.AUDIO_MUTE;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void cc608radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cc608radioButton.Checked)
            {
                theUsbDevice.ClosedCaptionState = (byte)closedCaptionType.CC_608;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void cc708radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cc708radioButton.Checked)
            {
                theUsbDevice.ClosedCaptionState = (byte)closedCaptionType.CC_708;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        /// <summary>
        /// The Auto button is hidden by the designer, so this normally runs only when
        /// usbEvent_receiver checks it from a reported CC_AUTO.
        /// </summary>
        private void ccautoradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (ccautoradioButton.Checked)
            {
                theUsbDevice.ClosedCaptionState = (byte)closedCaptionType.CC_AUTO;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        /// <summary>
        /// Scroll fires only when the user moves the bar, so this is the path that sends a dragged
        /// value. The 0 to 255 range makes the byte cast lossless, and each Scroll event sends its
        /// own TYPE_VIDEO report.
        /// </summary>
        private void brightnesstrackBar_Scroll(object sender, EventArgs e)
        {
            theUsbDevice.BrightnessState  = (byte)brightnesstrackBar.Value;
            brightnesstextBox.Text  = Convert.ToString(theUsbDevice.BrightnessState);
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);           
        }

        private void contrasttrackBar_Scroll(object sender, EventArgs e)
        {
            theUsbDevice.ContrastState    = (byte)contrasttrackBar.Value;
            contrasttextBox.Text    = Convert.ToString(theUsbDevice.ContrastState);
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        private void huetrackBar_Scroll(object sender, EventArgs e)
        {
            theUsbDevice.HueState         = (byte)huetrackBar.Value;
            huetextBox.Text         = Convert.ToString(theUsbDevice.HueState);
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        private void saturationtrackBar_Scroll(object sender, EventArgs e)
        {
            theUsbDevice.SaturationState  = (byte)saturationtrackBar.Value;
            saturationtextBox.Text  = Convert.ToString(theUsbDevice.SaturationState);
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        /// <summary>
        /// The range on this track bar is 0 to 127.
        /// </summary>
        private void sharpnesstrackBar_Scroll(object sender, EventArgs e)
        {
            theUsbDevice.SharpnessState   = (byte)sharpnesstrackBar.Value;
            sharpnesstextBox.Text   = Convert.ToString(theUsbDevice.SharpnessState);
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
       }

        private void hvFlipcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The item index is sent as the flip code, and hvFlipType keeps the two in step.
            theUsbDevice.HVFlipState = (byte)hvFlipcomboBox.SelectedIndex;
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        /// <summary>
        /// Resets all five adjustments on the device object, the track bars and the text boxes,
        /// then sends them together in one TYPE_VIDEO report rather than one report per value.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) //video state default
        {
            theUsbDevice.BrightnessState  = DEFAULT_BRIGHTNESS;
            // Setting Value here does not raise Scroll, so no extra reports go out before the
            // single send at the end.
            brightnesstrackBar.Value= DEFAULT_BRIGHTNESS;
            brightnesstextBox.Text  = Convert.ToString(theUsbDevice.BrightnessState);

            theUsbDevice.ContrastState	= DEFAULT_CONTRAST;
            contrasttrackBar.Value  = DEFAULT_CONTRAST;
            contrasttextBox.Text    = Convert.ToString(theUsbDevice.ContrastState);

            theUsbDevice.HueState         = DEFAULT_HUE;
            huetrackBar.Value       = DEFAULT_HUE;
            huetextBox.Text         = Convert.ToString(theUsbDevice.HueState);

            theUsbDevice.SaturationState  = DEFAULT_SATURATION;
            saturationtrackBar.Value= DEFAULT_SATURATION;
            saturationtextBox.Text  = Convert.ToString(theUsbDevice.SaturationState);

            theUsbDevice.SharpnessState	  = DEFAULT_SHARPNESS;
            sharpnesstrackBar.Value = DEFAULT_SHARPNESS;
            sharpnesstextBox.Text   = Convert.ToString(theUsbDevice.SharpnessState);

            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sends the chosen list index as UserOutputFormat. Its meaning depends on which output
            // table usbEvent_receiver loaded.
            theUsbDevice.UserOutputFormat = (byte)comboBox2.SelectedIndex;
            theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
        }

        private void sharpnesstextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies a typed sharpness value when Enter is pressed. MaxLength 3 allows up to 999, and
        /// values above 127 are refused. For example, "64" moves the track bar and sends; "200"
        /// restores the box and shows the range; "" throws FormatException and "-5" throws
        /// OverflowException in Convert.ToUInt16, and both are handled the same way.
        /// </summary>
        private void sharpnesstextBox_ValueSet(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) //Enter key 검출
            {
                try
                {
                    UInt16 inputvalue = Convert.ToUInt16(sharpnesstextBox.Text);
                    if (inputvalue <= 127)
                    {
                        theUsbDevice.SharpnessState = (byte)inputvalue;
                        // Assigning Value does not raise Scroll, so the report is sent explicitly
                        // on the next line.
                        sharpnesstrackBar.Value = inputvalue;
                        theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
                    }
                    else
                    {
                        // A rejected value is replaced with the last accepted one, which the track
                        // bar always holds.
                        sharpnesstextBox.Text = sharpnesstrackBar.Value.ToString();
                        MessageBox.Show("SHARPNESS: 0 ~ 127 (Default: 0)", "Error!");
                    }
                }
                catch (FormatException)
                {
                    sharpnesstextBox.Text = sharpnesstrackBar.Value.ToString();
                    MessageBox.Show("SHARPNESS: 0 ~ 127 (Default: 0)", "Error!");
                }
                catch (OverflowException)
                {
                    sharpnesstextBox.Text = sharpnesstrackBar.Value.ToString();
                    MessageBox.Show("SHARPNESS: 0 ~ 127 (Default: 0)", "Error!");
                }
            }
        }

        /// <summary>
        /// Same Enter-key flow as sharpnesstextBox_ValueSet, but with the 0 to 255 range. For
        /// example, "300" is refused and the box reverts to the track bar value.
        /// </summary>
        private void brightnesstextBox_ValueSet(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) //Enter key 검출
            {
                try
                {
                    UInt16 inputvalue = Convert.ToUInt16(brightnesstextBox.Text);
                    if (inputvalue <= 255)
                    {
                        theUsbDevice.BrightnessState = (byte)inputvalue;
                        brightnesstrackBar.Value = inputvalue;
                        theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
                    }
                    else
                    {
                        brightnesstextBox.Text = brightnesstrackBar.Value.ToString();
                        MessageBox.Show("BRIGHTNESS: 0 ~ 255 (Default: 128)", "Error!");
                    }
                }
                catch (FormatException)
                {
                    brightnesstextBox.Text = brightnesstrackBar.Value.ToString();
                    MessageBox.Show("BRIGHTNESS: 0 ~ 255 (Default: 128)", "Error!");
                }
                catch (OverflowException)
                {
                    brightnesstextBox.Text = brightnesstrackBar.Value.ToString();
                    MessageBox.Show("BRIGHTNESS: 0 ~ 255 (Default: 128)", "Error!");
                }
            }
        }

        /// <summary>
        /// Same flow and range as brightnesstextBox_ValueSet, applied to contrast.
        /// </summary>
        private void contrasttextBox_ValueSet(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) //Enter key 검출
            {
                try
                {
                    UInt16 inputvalue = Convert.ToUInt16(contrasttextBox.Text);
                    if (inputvalue <= 255)
                    {
                        theUsbDevice.ContrastState = (byte)inputvalue;
                        contrasttrackBar.Value = inputvalue;
                        theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
                    }
                    else
                    {
                        contrasttextBox.Text = contrasttrackBar.Value.ToString();
                        MessageBox.Show("CONTRAST: 0 ~ 255 (Default: 128)", "Error!");
                    }
                }
                catch (FormatException)
                {
                    contrasttextBox.Text = contrasttrackBar.Value.ToString();
                    MessageBox.Show("CONTRAST: 0 ~ 255 (Default: 128)", "Error!");
                }
                catch (OverflowException)
                {
                    contrasttextBox.Text = contrasttrackBar.Value.ToString();
                    MessageBox.Show("CONTRAST: 0 ~ 255 (Default: 128)", "Error!");
                }
            }
        }

        /// <summary>
        /// Same flow and range as brightnesstextBox_ValueSet, applied to hue.
        /// </summary>
        private void huetextBox_ValueSet(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) //Enter key 검출
            {
                try
                {
                    UInt16 inputvalue = Convert.ToUInt16(huetextBox.Text);
                    if (inputvalue <= 255)
                    {
                        theUsbDevice.HueState = (byte)inputvalue;
                        huetrackBar.Value = inputvalue;
                        theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
                    }
                    else
                    {
                        huetextBox.Text = huetrackBar.Value.ToString();
                        MessageBox.Show("HUE: 0 ~ 255 (Default: 128)", "Error!");
                    }
                }
                catch (FormatException)
                {
                    huetextBox.Text = huetrackBar.Value.ToString();
                    MessageBox.Show("HUE: 0 ~ 255 (Default: 128)", "Error!");
                }
                catch (OverflowException)
                {
                    huetextBox.Text = huetrackBar.Value.ToString();
                    MessageBox.Show("HUE: 0 ~ 255 (Default: 128)", "Error!");
                }
            }
        }

        /// <summary>
        /// Same flow for saturation, which the screen labels CHROMA, hence the message text.
        /// </summary>
        private void saturationtextBox_ValueSet(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) //Enter key 검출
            {
                try
                {
                    UInt16 inputvalue = Convert.ToUInt16(saturationtextBox.Text);
                    if (inputvalue <= 255)
                    {
                        theUsbDevice.SaturationState = (byte)inputvalue;
                        saturationtrackBar.Value = inputvalue;
                        theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
                    }
                    else
                    {
                        saturationtextBox.Text = saturationtrackBar.Value.ToString();
                        MessageBox.Show("CHROMA: 0 ~ 255 (Default: 128)", "Error!");
                    }
                }
                catch (FormatException)
                {
                    saturationtextBox.Text = saturationtrackBar.Value.ToString();
                    MessageBox.Show("CHROMA: 0 ~ 255 (Default: 128)", "Error!");
                }
                catch (OverflowException)
                {
                    saturationtextBox.Text = saturationtrackBar.Value.ToString();
                    MessageBox.Show("CHROMA: 0 ~ 255 (Default: 128)", "Error!");
                }
            }
        }

        /// <summary>
        /// Runs every 500 ms. Outside an update it refreshes only the status labels, so the
        /// settings controls the operator is editing are not reset. During an update the loop in
        /// updateButton_Click does the status reads. It counts down updateTimeout on every tick,
        /// attached or not, so that loop also ends when the device is lost or never leaves _START_.
        /// </summary>
        private void deviceStatusPollTimer_Tick(object sender, EventArgs e)
        {
            // Clamped at zero, so the update loop's test updateTimeout > 0 stays false once the
            // countdown has expired.
            if (updateTimeout > 0) updateTimeout--;

            if (theUsbDevice.isDeviceAttached)
            {
                // updateButton_Click resets the local state to _START_ when it finishes, so label
                // polling resumes straight after an update.
                if (theUsbDevice.ConverterfwUpdateState == (byte)fwupdateState._START_)
                {
                    theUsbDevice.getDeviceStatus();

                    if (theUsbDevice.OutputMode == (byte)outputModeType.USER) outputModelabel.Text = "User setting mode";
                    else outputModelabel.Text = "Bypass mode";

                    // Caption status is shown only for this type, matching the caption group
                    // enabled in usbEvent_receiver.
                    if (theUsbDevice.ConverterTypeState == (byte)converterType.BC_300SH)
                    {
                        if (theUsbDevice.CcEnableState == 1) ccStatuslabel.Text = "CC: ON ";
                        else
                        {
                            ccStatuslabel.Text = "CC: OFF ";
                        }
                    }

                    toolStripStatusLabel1.Text = converterTypeStr[theUsbDevice.ConverterTypeState] + "is connected";
                    toolStripStatusLabel1.ForeColor = Color.Blue;
                    
                    // Same input-label rule as in usbEvent_receiver: 0xFF is no signal, and codes
                    // outside the table read Unknown.
                    if (theUsbDevice.InputFormat == 0xFF)
                    {
                        toolStripStatusLabel2.Text = "Input: No Signal ";
                    }
                    else if (theUsbDevice.InputFormat < inputFormatStr.GetLength(0))
                    {
                        toolStripStatusLabel2.Text = "Input: " + inputFormatStr[theUsbDevice.InputFormat];
                    }
                    else
                    {
                        toolStripStatusLabel2.Text = "Input: Unknown";
                    }

                    if (theUsbDevice.ConverterTypeState == (byte)converterType.BC_300HS)
                    {
                        toolStripStatusLabel3.Text = "Output: " + HSoutputFormatStr[theUsbDevice.OutputFormat];
                    }
                    else if ((theUsbDevice.ConverterTypeState == (byte)converterType.BC_300SH) || (theUsbDevice.ConverterTypeState == (byte)converterType.BC_400HH))
                    {
                        toolStripStatusLabel3.Text = "Output: " + SHoutputFormatStr[theUsbDevice.OutputFormat];
                    }
                }
            }

        }

        private void aspectRatiocomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The aspect ratio box and its label are hidden by the designer. If shown, indices 0
            // to 2 (Native, 16:9, 4:3) are sent as AspectRatioState.
            theUsbDevice.AspectRatioState = (byte)aspectRatiocomboBox.SelectedIndex;
            theUsbDevice.setDeviceStatus(statusType.TYPE_VIDEO);
        }

        /// <summary>
        /// Performs one step of the firmware update, driven by the state the device last reported
        /// in ConverterfwUpdateState, and updateButton_Click calls it after every getDeviceStatus.
        /// The device moves the state forward and this method reacts: it opens the file and
        /// requests erase, shows erase progress, streams one chunk each time the device signals it
        /// can receive, and closes the file at the end.
        /// </summary>
        private void FwUpdate_Handler()
        {
            int readsize = 0;
            int packetNum;
            byte[] updateBinFile = new byte[READ_FILE_SIZE];

            switch ((fwupdateState)theUsbDevice.ConverterfwUpdateState)
            {
                case fwupdateState._START_:
                    // Dropping the reference here means the next _CHECK_FILE_ opens the file
                    // afresh.
                    fs = null;
                    break;
                case fwupdateState._CHECK_FILE_:
                    // The null test makes the open and the erase request happen once, even though
                    // the device keeps reporting _CHECK_FILE_ over several polls.
                    if (fs == null)
                    {
                        // comboBox1.Text must name a readable file here. Otherwise File.OpenRead
                        // throws and the exception leaves this method.
                        fs = File.OpenRead(comboBox1.Text);
                        fileReadSize = 0;                                   //File Read size 초기화
                        // Sent with the erase request so the device knows the total.
                        // updateButton_Click also compares fileReadSize against it to detect
                        // completion.
                        theUsbDevice.FileLength  = (UInt32)fs.Length;       //전송 File길이 Update
                        theUsbDevice.SetFwUpdateState = (byte)fwupdateState._FLASH_ERASE_;      //다음상태 "Flash Erase" 로 설정요청
                        theUsbDevice.setDeviceStatus(statusType.TYPE_UPDATE_INFO);
                    }
                    break;
                case fwupdateState._FLASH_ERASE_:
                    progressStatuslabel.Text = "Flash erase...";
                    break;
                case fwupdateState._FLASH_WRITE_:
                    // The device sets ReceiveEnableState to 1 when it is ready for a chunk.
                    // Clearing it locally means this chunk is not sent again unless a fresh status
                    // read reports 1.
                    if (theUsbDevice.ReceiveEnableState == 1)
                    {
                        theUsbDevice.ReceiveEnableState = 0;
                        // Reads up to 1200 bytes. Near the end of the file it returns fewer, and 0
                        // once the file is used up.
                        readsize = fs.Read(updateBinFile, 0, READ_FILE_SIZE);
                        // Ceiling division into 60-byte packets. A full 1200-byte read gives 20
                        // packets, and a final 130-byte read gives 2 full packets plus 1 more, so
                        // 3.
                        packetNum = readsize / SEND_FILE_SIZE;
                        if (readsize > (packetNum * SEND_FILE_SIZE)) packetNum++;
                        for (int i = 0; i < packetNum; i++)
                        {
                            // Copies a whole 60-byte slot each time. 20 times 60 fits the
                            // 1200-byte buffer exactly, so the copy never runs past it.
                            Array.Copy(updateBinFile, i * SEND_FILE_SIZE, theUsbDevice.UpdateData, 0, SEND_FILE_SIZE);
                            // The trailer after the payload holds the total packets in this chunk
                            // and this packet's index, for example 20 and 2 for the third packet
                            // of a full chunk.
                            theUsbDevice.UpdateData[SEND_FILE_SIZE] = (byte)packetNum;
                            theUsbDevice.UpdateData[SEND_FILE_SIZE+1] = (byte)i;
                            theUsbDevice.setDeviceStatus(statusType.TYPE_UPDATE_DATA);
                            // Pauses at least a millisecond between reports.
                            Thread.Sleep(1);
                        }
                        fileReadSize += readsize;
                        // Percent of the file counted as sent so far; for example, 3600 of 12000
                        // bytes gives 30.
                        progressBar1.Value = (int)((fileReadSize * 100) / fs.Length);
                        progressStatuslabel.Text = "Progress: " + progressBar1.Value + "%";
                    }
                    break;
                case fwupdateState._END_:
                    // updateButton_Click also closes the stream on this state, and closing a
                    // FileStream again does not throw.
                    fs.Close();
                    progressStatuslabel.Text = "Progress: Update complete!";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Starts a firmware update and runs it to the end inside this click handler. It asks the
        /// device to enter _CHECK_FILE_, then polls every 40 ms, pumping messages so the window
        /// repaints and the timer ticks, and passes each status to FwUpdate_Handler. The loop ends
        /// on completion, on device loss, when the device reaches _NORMAL_ or beyond, or on
        /// timeout.
        /// </summary>
        private void updateButton_Click(object sender, EventArgs e)
        {

            if (theUsbDevice.isDeviceAttached)
            {
                //Bootloader로 진입을 명령함; by 초기화
                theUsbDevice.SetFwUpdateState = (byte)fwupdateState._CHECK_FILE_;
                theUsbDevice.setDeviceStatus(statusType.TYPE_UPDATE_INFO);
                // Cleared so that FwUpdate_Handler opens the chosen file afresh instead of reusing
                // a stream from an earlier run.
                fs = null;

                // Counted down by deviceStatusPollTimer_Tick every 500 ms. So the loop below gives
                // up after about 100 ticks, roughly 50 seconds, for the whole run.
                updateTimeout = 100;
                // These stay disabled while Application.DoEvents pumps clicks, so the operator
                // cannot start a second update or a factory reset mid-run.
                updateButton.Enabled = false;
                browseButton.Enabled = false;
                factoryDefaultbutton.Enabled = false;
                progressBar1.Visible = true;
                progressBar1.Value = 0;                                    //update Bar 초기화
                progressStatuslabel.ForeColor = Color.Black;
                progressStatuslabel.Text = "Prepare Firmware update...";

                // Relies on the numeric order of fwupdateState: the loop runs while the reported
                // state is below _NORMAL_.
                while ((updateTimeout > 0) && (theUsbDevice.ConverterfwUpdateState < (byte)fwupdateState._NORMAL_))
                {
                    // At most about 25 polls a second. Each pass reads status, lets pending
                    // messages (including timer ticks) run, then acts on the new state.
                    Thread.Sleep(40);
                    theUsbDevice.getDeviceStatus();
                    // Without this, the timer's Tick would never run during the loop,
                    // updateTimeout would stay at 100, and only the other exits could end the
                    // loop.
                    Application.DoEvents();
                    FwUpdate_Handler();
                    // Both conditions must hold: the device reports _END_ and every byte of the
                    // file has been counted as sent.
                    if ((theUsbDevice.ConverterfwUpdateState == (byte)fwupdateState._END_) && (fileReadSize == theUsbDevice.FileLength))
                    {
                        fs.Close();
                        progressStatuslabel.Text = "Progress: Update complete!";
                        break;
                    }
                    else if (theUsbDevice.ConverterfwUpdateState >= (byte)fwupdateState._FLASH_ERASE_)
                    {
                        // Device loss counts as failure only after erase has begun. Before that,
                        // the loop keeps polling until the state changes or the timeout runs out.
                        if (!theUsbDevice.isDeviceAttached)
                        {
                            progressStatuslabel.ForeColor = Color.Red;
                            progressStatuslabel.Text = "Progress: Firmware update fail!";
                            break;
                        }
                    }
                }
                // Ending by timeout or device loss leaves the file open otherwise.
                if (fs != null) fs.Close();

                // Runs after every exit, whether the update succeeded or not.
                updateButton.Enabled = true;
                browseButton.Enabled = true;
                factoryDefaultbutton.Enabled = true;
                // Forces the local copy back to _START_, so the timer and usbEvent_receiver treat
                // the device as in normal state until the next status read says otherwise.
                theUsbDevice.ConverterfwUpdateState = (byte)fwupdateState._START_;      //FW Update 완료
            }
        }

        private void factoryDefaultbutton_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first. On OK it sets the FactoryDefault flag and sends it in
            // the TYPE_UPDATE_INFO group, and Cancel sends nothing.
            if (MessageBox.Show("All data will be initialized and device will be rebooted. \rDo you want to continue?", "Factory Default!", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                theUsbDevice.FactoryDefault = 1;
                theUsbDevice.setDeviceStatus(statusType.TYPE_UPDATE_INFO);
            }
        }

        /// <summary>
        /// UV swap is a plain 0/1 flag sent in the TYPE_OUTPUT group, and usbEvent_receiver treats
        /// any nonzero value read back as on.
        /// </summary>
        private void uvswapoffButton_CheckedChanged(object sender, EventArgs e)
        {
            if (uvswapoffButton.Checked)
            {
                theUsbDevice.UVSwapState = 0;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void uvswaponButton_CheckedChanged(object sender, EventArgs e)
        {
            if (uvswaponButton.Checked)
            {
                theUsbDevice.UVSwapState = 1;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        /// <summary>
        /// The 3G level goes out in the TYPE_OUTPUT group as its _3GoutputMode code.
        /// </summary>
        private void levelAradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (levelAradioButton.Checked)
            {
                theUsbDevice.Output3G = (byte)_3GoutputMode.LEVEL_A;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        private void levelBradioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (levelBradioButton.Checked)
            {
                theUsbDevice.Output3G = (byte)_3GoutputMode.LEVEL_B;
                theUsbDevice.setDeviceStatus(statusType.TYPE_OUTPUT);
            }
        }

        /// <summary>
        /// Sends a 256-byte EDID image from a fixed path to the device in 64 TYPE_WRITE_EDID
        /// reports of 4 bytes each. The designer hides this button. Unlike the firmware update
        /// there is no polling loop: the reports go out back to back, and the buttons stay disabled
        /// only while this method runs.
        /// </summary>
        private void buttonWriteEDID_Click(object sender, EventArgs e)
        {

            if (theUsbDevice.isDeviceAttached && File.Exists("E:\\FollowUp\\EDID.bin"))
            {
                //Bootloader로 진입을 명령함; by 초기화
                theUsbDevice.SetFwUpdateState = (byte)fwupdateState._CHECK_FILE_;
                fs = null;

                updateTimeout = 100;
                updateButton.Enabled = false;
                browseButton.Enabled = false;
                factoryDefaultbutton.Enabled = false;
                buttonWriteEDID.Enabled = false;
                progressBar1.Visible = true;
                progressBar1.Value = 0;                                    //update Bar 초기화
                progressStatuslabel.ForeColor = Color.Black;
                progressStatuslabel.Text = "Write EDID...";

                // A single status read and message pump before the reports are sent.
                Thread.Sleep(40);
                theUsbDevice.getDeviceStatus();
                Application.DoEvents();

                fs = File.OpenRead("E:\\FollowUp\\EDID.bin");
                // If the file holds fewer than 256 bytes, the unread part of this buffer stays
                // zero.
                byte[] edidFile = new byte[256];
                if (fs != null)
                {
                    fs.Read(edidFile, 0, 256);
                    fs.Close();
                }
                else return;

                // Report i carries its index in byte 0 and file bytes 4i to 4i+3 in bytes 2 to 5;
                // for example, i = 10 sends bytes 40 to 43.
                for (int i = 0; i < 64; i++)
                {
                    theUsbDevice.UpdateData[0] = (byte)i;
                    theUsbDevice.UpdateData[2] = edidFile[i * 4];
                    theUsbDevice.UpdateData[3] = edidFile[(i * 4) + 1];
                    theUsbDevice.UpdateData[4] = edidFile[(i * 4) + 2];
                    theUsbDevice.UpdateData[5] = edidFile[(i * 4) + 3];
                    theUsbDevice.setDeviceStatus(statusType.TYPE_WRITE_EDID);
                    Thread.Sleep(1);
                    // Percent done before this report: i = 32 gives 12800 / 256 = 50, and the last
                    // report, i = 63, gives 98, hence the explicit 100 after the loop.
                    progressBar1.Value = (i * 4 * 100) / 256;
                }
                progressBar1.Value = 100;
                progressStatuslabel.Text = "Progress: Update complete!";

                updateButton.Enabled = true;
                browseButton.Enabled = true;
                factoryDefaultbutton.Enabled = true;
                buttonWriteEDID.Enabled = true;
                theUsbDevice.SetFwUpdateState = (byte)fwupdateState._START_;
            }
            else if (theUsbDevice.isDeviceAttached)
            {
                // When the device is attached but the file is absent, the message is shown in red.
                // When the device is absent, nothing is shown.
                progressStatuslabel.ForeColor = Color.Red;
                progressStatuslabel.Text = "Progress: EDID file not found!";
            }
        }

        /// <summary>
        /// A path typed by hand enables Update once the box loses focus, provided the file exists.
        /// A missing file leaves the button as it was.
        /// </summary>
        private void comboBox1_Leave(object sender, EventArgs e)
        {
            if (File.Exists(comboBox1.Text))
            {
                updateButton.Enabled = true;
            }
        }
    }
}
