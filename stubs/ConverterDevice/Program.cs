// Stand-in for the converter hardware. It holds the unit's state and answers the program's
// reports over TCP on 127.0.0.1:22352, the port that the HID library replacement in
// stubs/WFF_GenericHID_Communication_Library reaches. A connection is the converter plugged in;
// closing it is unplugging it, which the unit also does when it reboots.
//   mono ConverterDevice.exe TYPE [INPUT] [bypass]
// TYPE is status byte 0 (1, 2 or 4), INPUT the input format code (default 255, no signal), and
// bypass sets the DIP switch to bypass mode instead of user setting mode.
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;

namespace ConverterDevice
{
    /// <summary>
    /// Simulates the converter by accepting one loopback TCP client at a time and reading fixed
    /// 64-byte reports, each logged in hex and handled under a lock on the Converter shared by the
    /// accept, serve and stop paths. Report 0x80 answers with a 64-byte status that packs the
    /// settings and the update state. Report 0x01 stores output settings, or a firmware packet once
    /// writing has begun. Report 0x02 stores picture settings. A firmware update follows this
    /// order: 0x03 asks for file check, then 0x03 asks for erase and gives the big-endian length, a
    /// status poll moves to writing, and 0x01 packets fill the image. The status poll after the
    /// last packet logs the image's SHA-256, then closes the connection as a reboot.
    /// </summary>
    public class Converter
    {
        public const int Port = 0x5750;
        const int REPORT_SIZE = 64;
        const int PACKET_DATA_SIZE = 60;
        // Update states, as status byte 15 carries them.
        public const byte STATE_IDLE = 0, STATE_CHECK_FILE = 1, STATE_FLASH_ERASE = 2, STATE_FLASH_WRITE = 3, STATE_END = 4;

        public readonly byte Type;
        public readonly ushort FwVersion = 0x0100;
        public byte InputFormat;
        public byte OutputMode;
        public byte CaptionEnable;

        // Settings, which a factory default sets back to their starting values.
        public byte UserOutputFormat, ColorSpace, AudioOrUvSwap, ClosedCaption, Output3G;
        public byte Brightness, Contrast, Hue, Saturation, Sharpness, AspectRatio, HvFlip;

        public byte UpdateState, ReceiveEnable;
        public uint FileLength;
        public byte[] Image = new byte[0];
        int imageReceived;

        TcpListener listener;
        TcpClient connection;

        public Converter(byte type, byte inputFormat, bool bypass)
        {
            Type = type;
            InputFormat = inputFormat;
            OutputMode = (byte)(bypass ? 0 : 1);
            FactoryDefault();
        }

        void FactoryDefault()
        {
            UserOutputFormat = 0;
            ColorSpace = 2;     // YUV422
            AudioOrUvSwap = 0;  // 1~8 CH, or UV swap off
            ClosedCaption = 0;
            Output3G = 0;
            Brightness = Contrast = Hue = Saturation = 128;
            Sharpness = AspectRatio = HvFlip = 0;
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (this)
            {
                if (connection != null) connection.Close();
            }
        }

        // One connection at a time: another one made while the unit is plugged in is closed.
        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                lock (this)
                {
                    if (connection != null) { client.Close(); continue; }
                    connection = client;
                }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            NetworkStream stream = client.GetStream();
            byte[] report = new byte[REPORT_SIZE];
            try
            {
                while (ReadReport(stream, report))
                {
                    Console.WriteLine(BitConverter.ToString(report).Replace("-", " "));
                    if (!Receive(report, stream)) break;
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is ObjectDisposedException) { }
            lock (this)
            {
                client.Close();
                connection = null;
            }
        }

        static bool ReadReport(NetworkStream stream, byte[] report)
        {
            int received = 0;
            while (received < report.Length)
            {
                int count = stream.Read(report, received, report.Length - received);
                if (count == 0) return false;
                received += count;
            }
            return true;
        }

        // Acts on one report; returns false when the unit reboots.
        bool Receive(byte[] report, NetworkStream stream)
        {
            lock (this)
            {
                switch (report[0])
                {
                    case 0x80:
                        stream.Write(Status(), 0, REPORT_SIZE);
                        if (UpdateState == STATE_FLASH_ERASE)
                        {
                            UpdateState = STATE_FLASH_WRITE;
                            ReceiveEnable = 1;
                        }
                        else if (UpdateState == STATE_END)
                        {
                            using (SHA256 sha = SHA256.Create())
                            {
                                Console.WriteLine("Firmware received: {0} bytes, SHA-256 {1}", Image.Length,
                                    BitConverter.ToString(sha.ComputeHash(Image)).Replace("-", "").ToLowerInvariant());
                            }
                            UpdateState = STATE_IDLE;
                            ReceiveEnable = 0;
                            return false;
                        }
                        break;
                    case 0x01:
                        if (UpdateState == STATE_FLASH_WRITE)
                        {
                            WritePacket(report);
                        }
                        else
                        {
                            UserOutputFormat = report[1];
                            ColorSpace = report[2];
                            AudioOrUvSwap = report[3];
                            ClosedCaption = report[4];
                            Output3G = report[5];
                        }
                        break;
                    case 0x02:
                        Brightness = report[1];
                        Contrast = report[2];
                        Hue = report[3];
                        Saturation = report[4];
                        Sharpness = report[5];
                        AspectRatio = report[6];
                        HvFlip = report[7];
                        break;
                    case 0x03:
                        // The requested state comes first: the program leaves the factory default
                        // flag set after a factory default.
                        if (report[1] == STATE_CHECK_FILE && UpdateState == STATE_IDLE)
                        {
                            UpdateState = STATE_CHECK_FILE;
                        }
                        else if (report[1] == STATE_FLASH_ERASE && UpdateState == STATE_CHECK_FILE)
                        {
                            FileLength = (uint)((report[2] << 24) | (report[3] << 16) | (report[4] << 8) | report[5]);
                            Image = new byte[FileLength];
                            imageReceived = 0;
                            UpdateState = STATE_FLASH_ERASE;
                        }
                        else if (report[6] == 1)
                        {
                            FactoryDefault();
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        // Bytes 1 to 60 are data, byte 61 the packets in this block and byte 62 this packet's index.
        void WritePacket(byte[] report)
        {
            int size = Math.Min(PACKET_DATA_SIZE, Image.Length - imageReceived);
            Array.Copy(report, 1, Image, imageReceived, size);
            imageReceived += size;
            ReceiveEnable = (byte)(report[62] == report[61] - 1 ? 1 : 0);
            if (imageReceived == Image.Length) UpdateState = STATE_END;
        }

        byte[] Status()
        {
            byte[] status = new byte[REPORT_SIZE];
            status[0] = Type;
            status[1] = (byte)(FwVersion >> 8);
            status[2] = (byte)FwVersion;
            status[3] = InputFormat;
            status[4] = (byte)((UserOutputFormat & 0x3F) | (OutputMode << 7));
            status[5] = ColorSpace;
            status[6] = AudioOrUvSwap;
            status[7] = (byte)((ClosedCaption & 0x0F) | (CaptionEnable << 4));
            status[8] = Brightness;
            status[9] = Contrast;
            status[10] = Hue;
            status[11] = Saturation;
            status[12] = Sharpness;
            status[13] = (byte)((Output3G & 0x01) | (UserOutputFormat << 1));
            status[14] = HvFlip;
            status[15] = (byte)((UpdateState & 0x0F) | (ReceiveEnable << 4));
            return status;
        }

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: ConverterDevice TYPE [INPUT] [bypass]");
                return;
            }
            byte input = args.Length > 1 && args[1] != "bypass" ? byte.Parse(args[1]) : (byte)255;
            bool bypass = Array.IndexOf(args, "bypass") > 0;
            new Converter(byte.Parse(args[0]), input, bypass).Start();
            Console.WriteLine("Converter of type {0} listening on 127.0.0.1:{1}", args[0], Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
