using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// The main window as the program starts it (shown, so Load reads ELSGW.ini), driven through its
    /// own handlers. Message boxes are closed as they open and their texts kept in Messages.
    /// </summary>
    sealed class MainForm : IDisposable
    {
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public readonly Form_Main Form;
        public readonly List<string> Messages = new List<string>();
        readonly Timer boxCloser = new Timer { Interval = 50 };

        public MainForm()
        {
            TestEnvironment.Init();
            boxCloser.Tick += (s, e) => CloseMessageBoxes();
            boxCloser.Start();
            Form = new Form_Main();
            Form.Show();
            Pump(200);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form_Main).GetField(name, Members).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(Form_Main).GetField(name, Members).SetValue(Form, value);
        }

        /// <summary>Runs one of the form's own event handlers or methods.</summary>
        public object Call(string method, params object[] args)
        {
            try
            {
                return typeof(Form_Main).GetMethod(method, Members).Invoke(Form, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        public bool IsOpen { get { return Get<bool>("blIsOpen"); } }

        public void Start()
        {
            if (!IsOpen)
                Click("btnStart_Click");
            Pump(100);
        }

        /// <summary>Moves what was received or sent into the grids, as the monitor timer does.</summary>
        public void Refresh()
        {
            Pump(150);
            Call("tmrUpdateMonitor_Tick", Form, EventArgs.Empty);
        }

        public DataGridView ReceiveGrid { get { return Get<DataGridView>("dtGridSEACtoELSGW"); } }
        public DataGridView SendGrid { get { return Get<DataGridView>("dtGridELSGWtoSEAC"); } }

        /// <summary>Commands of the grid's rows, newest first, e.g. "[F3]Power ON".</summary>
        public static List<string> Commands(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].Value.ToString()).ToList();
        }

        public static void Pump(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < ms);
        }

        void CloseMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", Members);
                Messages.Add(text == null ? box.Text : (string)text.GetValue(box));
                box.Close();
            }
        }

        /// <summary>Windows the form opened (detail windows, floor data, filter), newest last.</summary>
        public static List<Form> OtherWindows()
        {
            return Application.OpenForms.Cast<Form>().Where(f => !(f is Form_Main)).ToList();
        }

        public void Dispose()
        {
            if (IsOpen)
                Click("btnStart_Click");
            foreach (Form f in OtherWindows())
                f.Dispose();
            foreach (string t in new[] { "tmrUpdateMonitor", "tmrHeartBeat", "tmrEleState", "tmrTimeInfo", "tmrEleCallInfo", "tmrSmartphoneInfo" })
                Get<System.Timers.Timer>(t).Stop();
            boxCloser.Dispose();
            Form.Dispose();
            Pump(50);
        }
    }

    /// <summary>
    /// A test class's main window and its peer on every address, both closed after each test.
    /// </summary>
    public abstract class MainFormTest : IDisposable
    {
        internal readonly MainForm main = new MainForm();
        internal readonly TestPeer peer = new TestPeer();

        public virtual void Dispose()
        {
            main.Dispose();
            peer.Dispose();
        }

        /// <summary>
        /// Packets of the command that reach the send port on this address alone, sent by the action or,
        /// for a request already sent, by the monitor tick (the peer on every address is closed first).
        /// </summary>
        internal List<byte[]> ReceiveAt(string address, byte command, Action send)
        {
            peer.Dispose();
            using (TestPeer at = new TestPeer(address))
            {
                send();
                return at.ReceiveCommand(command);
            }
        }
    }

    /// <summary>
    /// A security server on this machine: listens on the emulator's send port (DEBUG SEND_PORT 52001)
    /// and sends to its receive port (52000).
    /// </summary>
    sealed class TestPeer : IDisposable
    {
        readonly UdpClient client;

        public TestPeer() : this("0.0.0.0") { }

        /// <summary>Listens on one address only (e.g. 127.0.0.3), to see where a packet was sent.</summary>
        public TestPeer(string address)
        {
            client = new UdpClient(new IPEndPoint(IPAddress.Parse(address), 52001));
        }

        public void Send(string hex)
        {
            byte[] data = Hex(hex);
            client.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, 52000));
        }

        /// <summary>Datagrams that arrive within ms milliseconds, pumping the form's messages meanwhile.</summary>
        public List<byte[]> Receive(int ms = 500)
        {
            List<byte[]> got = new List<byte[]>();
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                MainForm.Pump(20);
                while (client.Available > 0)
                {
                    IPEndPoint from = null;
                    got.Add(client.Receive(ref from));
                }
            }
            return got;
        }

        /// <summary>Those with the given command byte (offset 12).</summary>
        public List<byte[]> ReceiveCommand(byte command, int ms = 500)
        {
            return Receive(ms).Where(p => p.Length > 12 && p[12] == command).ToList();
        }

        public static byte[] Hex(string hex)
        {
            hex = hex.Replace(" ", "");
            byte[] b = new byte[hex.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return b;
        }

        public static string ToHex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", " ");
        }

        public void Dispose()
        {
            client.Close();
        }
    }
}
