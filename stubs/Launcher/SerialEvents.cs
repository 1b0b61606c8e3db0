// Stand-in for the Windows serial driver's DataReceived events, which Mono's SerialPort never
// raises. While it runs, a worker thread watches the open form's serial port and, whenever bytes
// wait, raises DataReceived through SerialPort's non-public OnDataReceived, as the Windows driver
// would. It does not swallow what the handler throws. Main runs the program's own Main in the
// same process with it; tests use the same class for their form.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace TelreTix.Stubs
{
    public sealed class SerialEvents : IDisposable
    {
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        readonly Func<Form> findForm;
        readonly Thread thread;
        volatile bool running = true;

        public SerialEvents(Func<Form> findForm)
        {
            this.findForm = findForm;
            thread = new Thread(Run) { IsBackground = true, Name = "DataReceived" };
            thread.Start();
        }

        [STAThread]
        static void Main()
        {
            using (new SerialEvents(() => Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null))
                typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
        }

        static SerialPort PortOf(Form form)
        {
            foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (field.FieldType == typeof(SerialPort))
                    return (SerialPort)field.GetValue(form);
            return null;
        }

        static bool BytesWaiting(SerialPort port)
        {
            try
            {
                return port.IsOpen && port.BytesToRead > 0;
            }
            catch (InvalidOperationException)
            {
                return false; // closed between the two checks
            }
        }

        void Run()
        {
            SerialPort port = null;
            while (running)
            {
                if (port == null)
                {
                    Form form = findForm();
                    if (form != null) port = PortOf(form);
                }
                if (port != null && BytesWaiting(port))
                {
                    var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                        BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null);
                    try
                    {
                        OnDataReceived.Invoke(port, new object[] { args });
                    }
                    catch (TargetInvocationException e)
                    {
                        ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        public void Dispose()
        {
            running = false;
            if (Thread.CurrentThread != thread) thread.Join();
        }
    }
}
