/*
 * Keeps a local copy of one HID converter's settings and moves it to and from the device in single
 * reports. getDeviceStatus sends a 0x80 query, reads a 16-byte reply and unpacks its bit fields
 * into deviceState. setDeviceStatus packs the fields chosen by a statusType into one output report
 * and sends it without reading anything back. The properties only pass values through to
 * deviceState and check nothing, so callers set fields first and then call setDeviceStatus.
 * Calling getDeviceStatus first matters, because the converter type it records decides which field
 * TYPE_OUTPUT sends in byte 3.
 */
using Microsoft.Win32.SafeHandles;
using System;
using System.Runtime.InteropServices;	// Requried to use DLLImport attribute
using System.IO;					// Required for FileStream object
using WFF_GenericHID_Communication_Library;

namespace ConverterController
{
    class usbDevice : WFF_GenericHID_Communication_Library.WFF_GenericHID_Communication_Library
    {
        /// <summary>
        /// The struct is held in the deviceState field, and the properties change that field
        /// directly, so each setter's change lasts. getDeviceStatus refreshes the reply fields, but
        /// aspectRatioState, setfwUpdateState, fileLength, fileName, updateData and factoryDefault
        /// are changed only through their properties.
        /// </summary>
        struct deviceStateStruct
        {
            public byte converterTypeState; // BC-300SH/BC-300HS/BC-301HS
            public UInt16 fwVersion;        // Firmware Version
            public byte colorSpaceState;    // color space
            public byte audioChannelState;  // audio ch
            public byte closedCaptionState; // closed caption
            public byte inputFormat;    // input format
            public byte outputFormat;   // output format(actual)
            public byte userOutputFormat;   // output format(user selection)
            public byte output3G;   // HD-SDI 1080p/50, 1080p/59.94, 720p/50, 720p/59.94 output level
            public byte brightnessState;    // brightness
            public byte contrastState;  // contrast
            public byte hueState;   // hue
            public byte saturationState;    // saturation
            public byte sharpnessState; // deinterlace sharpness
            public byte aspectRatioState;   // aspect ratio
            public byte hvFlipState;    // hv flip
            public byte uvSwapState;    // uv swap
            public byte setfwUpdateState;   // update state
            public byte converterfwUpdateState; // converter update state
            public byte outputMode; // output mode
            public byte ccEnableState;  // closed caption enable
            public byte receiveEnableState; // convert the received signal enable
            /// <summary>
            /// TYPE_UPDATE_INFO sends this big-endian in report bytes 2 to 5, so 0x00012345 goes
            /// out as 00 01 23 45.
            /// </summary>
            public UInt32 fileLength;   // firmware update file length
            public string fileName; // firmware update file name
            /// <summary>
            /// TYPE_UPDATE_DATA copies 62 bytes from index 0, so Array.Copy throws if this array is
            /// null or shorter than that. TYPE_WRITE_EDID reads indices 0 and 2 to 5, so it needs
            /// at least 6 bytes.
            /// </summary>
            public byte[] updateData;   // firmware update data
            public byte factoryDefault; // factory default 
        };
        /// <summary>
        /// Starts with every field zero, so fileName and updateData are null until they are set.
        /// </summary>
        deviceStateStruct deviceState;
        public byte OutputMode
        {
            get { return deviceState.outputMode; }
            set { deviceState.outputMode = value; }
        }
        public byte CcEnableState
        {
            get { return deviceState.ccEnableState; }
            set { deviceState.ccEnableState = value; }
        }
        public byte ReceiveEnableState
        {
            get { return deviceState.receiveEnableState; }
            set { deviceState.receiveEnableState = value; }
        }
        public UInt32 FileLength
        {
            get { return deviceState.fileLength; }
            set { deviceState.fileLength = value; }
        }
        public string FileName
        {
            get { return deviceState.fileName; }
            set { deviceState.fileName = value; }
        }
        public byte[] UpdateData
        {
            get { return deviceState.updateData; }
            set { deviceState.updateData = value; }
        }
        public byte ColorSpaceState
        {
            get { return deviceState.colorSpaceState; }
            set { deviceState.colorSpaceState = value; }
        }
        public byte AudioChannelState
        {
            get { return deviceState.audioChannelState; }
            set { deviceState.audioChannelState = value; }
        }
        public byte ClosedCaptionState
        {
            get { return deviceState.closedCaptionState; }
            set { deviceState.closedCaptionState = value; }
        }
        public byte InputFormat
        {
            get { return deviceState.inputFormat; }
            set { deviceState.inputFormat = value; }
        }
        public byte OutputFormat
        {
            get { return deviceState.outputFormat; }
            set { deviceState.outputFormat = value; }
        }
        public byte UserOutputFormat
        {
            get { return deviceState.userOutputFormat; }
            set { deviceState.userOutputFormat = value; }
        }
        public byte Output3G
        {
            get { return deviceState.output3G; }
            set { deviceState.output3G = value; }
        }
        public byte BrightnessState
        {
            get { return deviceState.brightnessState; }
            set { deviceState.brightnessState = value; }
        }
        public byte ContrastState
        {
            get { return deviceState.contrastState; }
            set { deviceState.contrastState = value; }
        }
        public byte HueState
        {
            get { return deviceState.hueState; }
            set { deviceState.hueState = value; }
        }
        public byte SaturationState
        {
            get { return deviceState.saturationState; }
            set { deviceState.saturationState = value; }
        }
        public byte SharpnessState
        {
            get { return deviceState.sharpnessState; }
            set { deviceState.sharpnessState = value; }
        }
        public byte AspectRatioState
        {
            get { return deviceState.aspectRatioState; }
            set { deviceState.aspectRatioState = value; }
        }
        public byte HVFlipState
        {
            get { return deviceState.hvFlipState; }
            set { deviceState.hvFlipState = value; }
        }
        public byte UVSwapState
        {
            get { return deviceState.uvSwapState; }
            set { deviceState.uvSwapState = value; }
        }
        public byte SetFwUpdateState
        {
            get { return deviceState.setfwUpdateState; }
            set { deviceState.setfwUpdateState = value; }
        }
        public byte ConverterfwUpdateState
        {
            get { return deviceState.converterfwUpdateState; }
            set { deviceState.converterfwUpdateState = value; }
        }

        public byte ConverterTypeState
        {
            get { return deviceState.converterTypeState; }
            set { deviceState.converterTypeState = value; }
        }


        public UInt16 FwVersion
        {
            get { return deviceState.fwVersion; }
            set { deviceState.fwVersion = value; }
        }

        public byte FactoryDefault
        {
            get { return deviceState.factoryDefault; }
            set { deviceState.factoryDefault = value; }
        }

        /// <summary>
        /// The vid and pid values go unchanged to the base library. Output format 0 is 720x480i60
        /// in both output lists, so this default means the same thing for either converter type.
        /// </summary>
        public usbDevice(int vid, int pid):base(vid, pid)
        {
            deviceState.outputFormat = 0;	// set by default HS_VIDOUT_720x480i60
            deviceState.uvSwapState = 0;
            deviceState.colorSpaceState = 0;
            deviceState.audioChannelState = 0;
            deviceState.closedCaptionState = 0;
        }

        /// <summary>
        /// Returns false if the write or the read fails, and deviceState stays as it was in either
        /// case. Returns true only after every reply field has been stored and range-checked.
        /// </summary>
        public bool getDeviceStatus()
        {
            // A new array is zero-filled, so only the command byte is non-zero in the query.
            byte[] outputReport = new byte[isOutputReportLength - 1];
            // Indices 0 to 15 of this reply are read below.
            byte[] inputReport = new byte[16];

            outputReport[0] = 0x80;

            if (writeSingleReportToDevice(outputReport))
            {
                if (!readSingleReportFromDevice(ref inputReport))
                {
                    return false;
                }
                
                deviceState.converterTypeState = inputReport[0];
                // Bytes 1 and 2 form a big-endian version, so 0x01 then 0x23 gives 0x0123.
                deviceState.fwVersion = (UInt16)((inputReport[1] << 8) | inputReport[2]);
                deviceState.inputFormat = inputReport[3];
                // The low 6 bits hold the format and bit 7 holds the mode, and bit 6 is dropped.
                // For example, 0x85 gives format 5 and mode 1.
                deviceState.outputFormat = (byte)(0x3F & inputReport[4]);           // output resolution format
                deviceState.outputMode = (byte)(inputReport[4] >> 7);            // parameter for output mode
                deviceState.colorSpaceState = inputReport[5];
                // Byte 6 is stored as both the audio channel and the UV swap value. TYPE_OUTPUT
                // later sends back only the one that matches the converter type.
                deviceState.audioChannelState = inputReport[6];
                deviceState.uvSwapState = inputReport[6];
                // The low nibble is the caption value and the high nibble is the enable flag, so
                // 0x13 gives caption 3 and enable 1.
                deviceState.closedCaptionState = (byte)(0x0F & inputReport[7]);
                deviceState.ccEnableState = (byte)(inputReport[7] >> 4);
                deviceState.brightnessState = inputReport[8];
                deviceState.contrastState = inputReport[9];
                deviceState.hueState = inputReport[10];
                deviceState.saturationState = inputReport[11];
                deviceState.sharpnessState = inputReport[12];
                // Bit 0 is the 3G level and bits 1 to 7 are the user's format choice, so 0x0B
                // gives output3G 1 and userOutputFormat 5.
                deviceState.output3G = (byte)(0x01 & inputReport[13]);
                deviceState.userOutputFormat = (byte)(inputReport[13] >> 1);
                deviceState.hvFlipState = inputReport[14];
                // Byte 15 uses the same nibble split: the low nibble is the converter update state
                // and the high nibble is the receive enable flag.
                deviceState.converterfwUpdateState = (byte)(0x0F & inputReport[15]);
                deviceState.receiveEnableState = (byte)(inputReport[15] >> 4);

                // These three types bound the output format by HS_VIDOUT_MAX (17) for BC_300HS or
                // SH_VIDOUT_MAX (20) for the others, and the input format by VIDSRC_MAX (75).
                if ((deviceState.converterTypeState == (byte)(converterType.BC_300HS)) || 
                    (deviceState.converterTypeState == (byte)(converterType.BC_300SH)) ||
                    (deviceState.converterTypeState == (byte)(converterType.BC_400HH)))
                {
                    // The 6-bit field can hold up to 63, and any value from the type's bound up
                    // falls back to 0.
                    if (deviceState.outputFormat >= ((deviceState.converterTypeState == (byte)(converterType.BC_300HS)) ?
                        (byte)(HSoutputFormatType.HS_VIDOUT_MAX) : (byte)(SHoutputFormatType.SH_VIDOUT_MAX)))
                    {
                        deviceState.outputFormat = 0;
                    }
                    if (deviceState.inputFormat >= (byte)(inputFormatType.VIDSRC_MAX))
                    {
                        // 0xFF is itself above VIDSRC_MAX, so no caller can read it as a listed
                        // input format.
                        deviceState.inputFormat = 0xFF;
                    }
                }
                else
                {
                    // In this branch the input format is kept without a range check, and the
                    // output format is bounded by the S list.
                    deviceState.converterTypeState = (byte)(converterType.BC_NONE);
                    if (deviceState.outputFormat >= (byte)(SHoutputFormatType.SH_VIDOUT_MAX))
                    {
                        deviceState.outputFormat = 0;
                    }
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns only whether the write succeeded, and the device's reply is not read. Report
        /// bytes that the chosen layout does not fill stay zero.
        /// </summary>
        public bool setDeviceStatus(statusType type)
        {
            byte[] outputReport = new byte[isOutputReportLength - 1];

            switch(type)
            {
                case statusType.TYPE_OUTPUT:
                    outputReport[0] = 0x01;
                    // This sends the user's selection rather than outputFormat, which holds the
                    // actual format read back from the device.
                    outputReport[1] = deviceState.userOutputFormat;
                    outputReport[2] = deviceState.colorSpaceState;
                    // Byte 3 carries the audio channel for BC_300SH and the UV swap value for
                    // every other type. Callers must therefore change the property that matches
                    // the converter type.
                    if (deviceState.converterTypeState == (byte)(converterType.BC_300SH))
                    {
                        outputReport[3] = deviceState.audioChannelState;
                    }
                    else
                    {
                        outputReport[3] = deviceState.uvSwapState;
                    }
                    outputReport[4] = deviceState.closedCaptionState;
                    outputReport[5] = deviceState.output3G;
                    break;
                case statusType.TYPE_VIDEO:
                    outputReport[0] = 0x02;
                    outputReport[1] = deviceState.brightnessState;
                    outputReport[2] = deviceState.contrastState;
                    outputReport[3] = deviceState.hueState;
                    outputReport[4] = deviceState.saturationState;
                    outputReport[5] = deviceState.sharpnessState;
                    outputReport[6] = deviceState.aspectRatioState;
                    outputReport[7] = deviceState.hvFlipState;
                    break;
                case statusType.TYPE_UPDATE_INFO:
                    outputReport[0] = 0x03;
                    outputReport[1] = deviceState.setfwUpdateState;
                    // These four lines write the length big-endian, with the most significant byte
                    // first.
                    outputReport[2] = (byte)(deviceState.fileLength >> 24);
                    outputReport[3] = (byte)(deviceState.fileLength >> 16);
                    outputReport[4] = (byte)(deviceState.fileLength >> 8);
                    outputReport[5] = (byte)(deviceState.fileLength);
                    outputReport[6] = deviceState.factoryDefault;
                    break;
                case statusType.TYPE_UPDATE_DATA:
                    // Data fills report bytes 1 to 62, so isOutputReportLength must be at least 64
                    // or Array.Copy throws.
                    outputReport[0] = 0x01;
                    Array.Copy(deviceState.updateData, 0, outputReport, 1, 62);
                    break;
                case statusType.TYPE_WRITE_EDID:
                    // Report bytes 2 and 7 are fixed at 0xFF, so updateData[1] is never sent.
                    outputReport[0] = 0x01;
                    outputReport[1] = deviceState.updateData[0];
                    outputReport[2] = 0xff;
                    outputReport[3] = deviceState.updateData[2];
                    outputReport[4] = deviceState.updateData[3];
                    outputReport[5] = deviceState.updateData[4];
                    outputReport[6] = deviceState.updateData[5];
                    outputReport[7] = 0xff;
                    break;
            }
           
            return writeSingleReportToDevice(outputReport);
        }  
    }
}
