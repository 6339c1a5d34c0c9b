using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ConverterDevice;
using Xunit;

// The stand-in listens on one port, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConverterController.Tests
{
    /// <summary>
    /// The program's window, built and shown as Program starts it, with the converter stand-in
    /// run in the test process; type 0 starts no stand-in.
    /// </summary>
    sealed class Session : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly Converter Device;
        public readonly Form1 Form;
        /// <summary>
        /// Caption of the last message box that Answer closed.
        /// </summary>
        public string Answered;

        public Session(byte type, byte input = 25, bool bypass = false)
        {
            if (type != 0)
            {
                Device = new Converter(type, input, bypass);
                Device.Start();
            }
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, Private).GetValue(Form);
        }

        public string Text(string name)
        {
            return Get<object>(name) is ToolStripItem ? Get<ToolStripItem>(name).Text : Get<Control>(name).Text;
        }

        public string Str(string array, int index)
        {
            return Get<string[]>(array)[index];
        }

        public object UsbDevice { get { return Get<object>("theUsbDevice"); } }

        public object DeviceField(string name)
        {
            return typeof(Converter).GetField(name).GetValue(Device);
        }

        /// <summary>
        /// Calls a control's protected On... method, as the user's key, scroll or focus change does.
        /// </summary>
        public void Raise(string control, string method, EventArgs e)
        {
            object target = Get<object>(control);
            target.GetType().GetMethod(method, Private, null, new[] { e.GetType() }, null).Invoke(target, new object[] { e });
        }

        /// <summary>
        /// Brings the control's tab to the front and clicks it.
        /// </summary>
        public void Click(string name)
        {
            Control control = Get<Control>(name);
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage) ((TabControl)parent.Parent).SelectedTab = (TabPage)parent;
            }
            control.GetType().GetMethod("PerformClick").Invoke(control, null);
        }

        /// <summary>
        /// Answers the next message box with the button of that text, from a timer tick that runs
        /// inside its modal loop.
        /// </summary>
        public void Answer(string button)
        {
            Answered = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form == Form) continue;
                    foreach (Control control in form.Controls)
                    {
                        if (control is Button && control.Text == button)
                        {
                            timer.Dispose();
                            Answered = form.Text;
                            ((Button)control).PerformClick();
                            return;
                        }
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Lets the window run until done() holds, for at most ten seconds.
        /// </summary>
        public void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done());
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            WaitFor(() => DateTime.Now >= end);
        }

        public void Dispose()
        {
            object usbDevice = UsbDevice;
            Form.Dispose();
            // The HID library's hot-plug timer would go on reconnecting for the closed window.
            ((IDisposable)usbDevice.GetType().BaseType.GetField("hotPlugTimer", Private).GetValue(usbDevice)).Dispose();
            if (Device != null) Device.Stop();
        }
    }
}
