// Replacement for the generic USB HID communication library that usbDevice derives from. It
// reaches no USB hardware: the converter is the stand-in of stubs/ConverterDevice, reached over
// TCP on 127.0.0.1 at the port number equal to the product id. A connection is the converter
// plugged in; the stand-in closing it is the converter unplugged.
using System;
using System.Net;
using System.Net.Sockets;

namespace WFF_GenericHID_Communication_Library
{
    public class WFF_GenericHID_Communication_Library
    {
        private readonly int productId;
        private TcpClient client;
        // Runs on the UI thread, so usbEvent is raised there as a device notification would be.
        private readonly System.Windows.Forms.Timer hotPlugTimer = new System.Windows.Forms.Timer();

        /// <summary>
        /// A report id byte and 64 report bytes.
        /// </summary>
        public int isOutputReportLength { get { return 65; } }

        public bool isDeviceAttached { get; private set; }

        /// <summary>
        /// Raised when the converter is attached or detached.
        /// </summary>
        public event EventHandler usbEvent;

        public WFF_GenericHID_Communication_Library(int vid, int pid)
        {
            productId = pid;
            hotPlugTimer.Interval = 250;
            hotPlugTimer.Tick += hotPlugTimer_Tick;
            hotPlugTimer.Start();
        }

        /// <summary>
        /// Connects to the converter; on success sets isDeviceAttached and raises usbEvent.
        /// </summary>
        public bool findTargetDevice()
        {
            try
            {
                client = new TcpClient();
                client.Connect(IPAddress.Loopback, productId);
                client.ReceiveTimeout = 1000;
                client.SendTimeout = 1000;
            }
            catch (SocketException)
            {
                dropConnection();
                return false;
            }
            isDeviceAttached = true;
            if (usbEvent != null) usbEvent(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Sends the 64 report bytes that follow the report id.
        /// </summary>
        public bool writeSingleReportToDevice(byte[] reportData)
        {
            if (!isDeviceAttached || client == null) return false;
            try
            {
                client.GetStream().Write(reportData, 0, isOutputReportLength - 1);
                return true;
            }
            catch (Exception e) when (e is System.IO.IOException || e is InvalidOperationException)
            {
                dropConnection();
                return false;
            }
        }

        /// <summary>
        /// Receives one 64-byte input report and copies as much of it as fits into reportData.
        /// </summary>
        public bool readSingleReportFromDevice(ref byte[] reportData)
        {
            if (!isDeviceAttached || client == null) return false;
            byte[] report = new byte[isOutputReportLength - 1];
            try
            {
                int received = 0;
                while (received < report.Length)
                {
                    int count = client.GetStream().Read(report, received, report.Length - received);
                    if (count == 0) throw new System.IO.IOException("connection closed");
                    received += count;
                }
            }
            catch (Exception e) when (e is System.IO.IOException || e is InvalidOperationException)
            {
                dropConnection();
                return false;
            }
            Array.Copy(report, reportData, Math.Min(report.Length, reportData.Length));
            return true;
        }

        // A failed transfer is a detach; the next timer tick reports it.
        private void dropConnection()
        {
            client.Close();
            client = null;
        }

        private void hotPlugTimer_Tick(object sender, EventArgs e)
        {
            if (!isDeviceAttached)
            {
                findTargetDevice();
            }
            else if (client == null || (client.Client.Poll(0, SelectMode.SelectRead) && client.Client.Available == 0))
            {
                if (client != null) dropConnection();
                isDeviceAttached = false;
                if (usbEvent != null) usbEvent(this, EventArgs.Empty);
            }
        }
    }
}
