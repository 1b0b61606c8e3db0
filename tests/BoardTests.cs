/*
 * End-to-end tests of Form1 over a socat pair of raw pseudo-terminals, linked as app and board in
 * a fresh temp directory. Most tests start Board.exe on the board end, drive the form by setting
 * control text and clicking buttons, then check the form's message box and the board's echoed
 * command log. Waits poll through Until, so the form keeps processing window messages meanwhile.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TelreTix.Stubs;
using Xunit;

namespace TelreTix.Tests
{
    /// <summary>
    /// The board jobs, through the real form on a virtual serial cable (socat) with the board
    /// stand-in on its other end. Needs LD_PRELOAD=stubs/ptyshim.so, as the README's test command
    /// sets it.
    /// </summary>
    public class BoardTests : IDisposable
    {
        /// <summary>
        /// Unique per test instance, so runs never share link paths.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        readonly Process cable;
        Process board;
        /// <summary>
        /// Appended from the board process's output thread, so all access locks it.
        /// </summary>
        readonly StringBuilder boardLog = new StringBuilder();
        readonly Form1 form;
        readonly SerialEvents events;

        public BoardTests()
        {
            Directory.CreateDirectory(dir);
            // raw and echo=0 pass bytes unchanged without echoing them back; ignoreeof keeps socat
            // running when one side closes.
            cable = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,ignoreeof,link=" + dir + "/app pty,raw,echo=0,ignoreeof,link=" + dir + "/board") { UseShellExecute = false });
            Until(() => File.Exists(dir + "/app") && File.Exists(dir + "/board"));
            form = new Form1();
            form.Show();
            // Raises DataReceived for this form's serial port whenever bytes wait.
            events = new SerialEvents(() => form);
        }

        public void Dispose()
        {
            // Stopped and joined first, so the watcher no longer touches the port when the form
            // closes it.
            events.Dispose();
            form.Close();
            form.Dispose();
            // The board loops reading forever and never exits by itself.
            if (board != null && !board.HasExited) board.Kill();
            cable.Kill();
            Directory.Delete(dir, true);
        }

        void StartBoard(string options = "")
        {
            // The path is quoted in case the directory has spaces; options such as "--firmware
            // V2.00" go straight to Board.exe.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Board.exe") + "\" " + dir + "/board " + options)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            board = Process.Start(start);
            // e.Data is null at end of stream, which AppendLine turns into an empty line.
            board.OutputDataReceived += (s, e) => { lock (boardLog) boardLog.AppendLine(e.Data); };
            board.BeginOutputReadLine();
            // That line is printed after the board opened its end, so the form connects to a
            // listening board.
            Until(() => BoardLog.Contains("stand-in on"));
        }

        string BoardLog { get { lock (boardLog) return boardLog.ToString(); } }

        T Get<T>(string name) where T : Control
        {
            // Searches nested containers; an unknown name throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        string Messages { get { return Get<RichTextBox>("richTextBox_MessageBox").Text; } }

        static void Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            // Gives up silently after 10 s; a timeout surfaces as a failing assertion afterwards.
            while (!done() && clock.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // A final pump handles messages posted just before the condition came true.
            Application.DoEvents();
        }

        void Click(string button)
        {
            // PerformClick raises Click synchronously here and does nothing on a disabled button.
            Get<Button>(button).PerformClick();
        }

        void Connect()
        {
            Get<ComboBox>("comboBox_Comport_PortSelection").Text = dir + "/app";
            Click("button_Comport_PortSelection_Open");
        }

        void ChangeSettings()
        {
            // The Write test expects these sent as the ID, 5 and O for baud rate and parity, and
            // relay commands 3, 7 and C.
            Get<TextBox>("textBox_Identification").Text = "UNIT-00042";
            Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text = "19200";
            Get<ComboBox>("comboBox_Comport_PortSettings_Parity").Text = "Odd";
            Get<CheckBox>("checkBox_Relay03_Enable").Checked = false;
            Get<ComboBox>("comboBox_Relay07_Type").Text = "Fault";
            Get<ComboBox>("comboBox_Relay07_Node").Text = "ANY";
            Get<ComboBox>("comboBox_Relay07_Fault").Text = "FP Cable Fault / FP Cable Now OK";
            Get<ComboBox>("comboBox_Relay12_Node").Text = "0";
            Get<ComboBox>("comboBox_Relay12_Zone").Text = "ANY";
        }

        void WriteAndWait()
        {
            Click("button_WriteConfig");
            // Waiting for either outcome spares failure tests the full timeout.
            Until(() => Messages.Contains("Writing to Device..... OK!") || Messages.Contains("WRITE ERROR!"));
        }

        [Fact]
        public void Connect_ToAFreshBoard_PassesAndReportsUnconfigured()
        {
            StartBoard();
            Connect();
            // A fresh board answers U in its identity reply until a setting is written.
            Until(() => Messages.Contains("UNCONFIGURED"));

            Assert.Contains("Connecting to Device..... CONNECTED!", Messages);
            Assert.Contains("Verifiying FLKXP Firmware and CCP Compatibility..... PASSED!", Messages);
            Assert.Contains("Connected to FLKXP (Firmware Version: V1.02)", Messages);
            Assert.Contains("DEVICE APPEARS TO BE UNCONFIGURED!", Messages);
            Assert.False(Get<Button>("button_ReadConfig").Enabled);
            Assert.True(Get<Button>("button_WriteConfig").Enabled);
        }

        [Fact]
        public void Write_SendsTheSettingsWithChecksumsAndTheBoardTakesThem()
        {
            StartBoard();
            Connect();
            Until(() => Messages.Contains("UNCONFIGURED"));
            ChangeSettings();
            WriteAndWait();

            Assert.Contains("Writing to Device..... OK!", Messages);
            // The sum adds the ID's character codes: 85+78+73+84+45+48+48+48+52+50 = 611.
            Assert.Contains("> $$$SID,UNIT-00042,611,", BoardLog);
            // The port sum adds each field's first character: '5' 53 + '8' 56 + 'O' 79 + '1' 49 =
            // 237.
            Assert.Contains("> $$$SU,5,8,O,1,237,", BoardLog);
            // Relay sums include the relay letter: '3' 51 + 'D' 68 + '3' 51 + '1' 49 + '4' 52 =
            // 271.
            Assert.Contains("> $$$SRLY3,D,3,1,4,271,", BoardLog);
            Assert.Contains("> $$$SRLY7,F,H,1,3,297,", BoardLog);
            Assert.Contains("> $$$SRLYC,R,0,0,4,297,", BoardLog);
            // The board answers ERROR to any command it rejects.
            Assert.DoesNotContain("ERROR", BoardLog);
        }

        [Fact]
        public void Read_AfterDefaults_ShowsTheBoardsValues()
        {
            StartBoard();
            Connect();
            Until(() => Messages.Contains("UNCONFIGURED"));
            ChangeSettings();
            WriteAndWait();
            // Resetting first means the values below can only come back from the board.
            form.LoadConfig_Default();

            Click("button_ReadConfig");
            Until(() => Get<TextBox>("textBox_Identification").Text == "UNIT-00042");

            Assert.Contains("Reading From Device..... OK!", Messages);
            Assert.Equal("19200", Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text);
            Assert.Equal("Odd", Get<ComboBox>("comboBox_Comport_PortSettings_Parity").Text);
            Assert.False(Get<CheckBox>("checkBox_Relay03_Enable").Checked);
            Assert.Equal("Fault", Get<ComboBox>("comboBox_Relay07_Type").Text);
            Assert.Equal("ANY", Get<ComboBox>("comboBox_Relay07_Node").Text);
            Assert.Equal("FP Cable Fault / FP Cable Now OK", Get<ComboBox>("comboBox_Relay07_Fault").Text);
            Assert.Equal("0", Get<ComboBox>("comboBox_Relay12_Node").Text);
            Assert.Equal("ANY", Get<ComboBox>("comboBox_Relay12_Zone").Text);
            Assert.Equal("15", Get<ComboBox>("comboBox_Relay15_Node").Text);
        }

        [Fact]
        public void Connect_ToOtherFirmware_FailsAndDisconnects()
        {
            StartBoard("--firmware V2.00");
            Connect();
            Until(() => Messages.Contains("DISCONNECTED!"));

            Assert.Contains("Compatibility..... FAILED!", Messages);
            Assert.Contains(" FLKXP Firmware V2.00 and CCP V1.02 Not Compatible!", Messages);
            Assert.Contains("Disconnecting From Device..... DISCONNECTED!", Messages);
            Assert.True(Get<Button>("button_Comport_PortSelection_Open").Enabled);
            Assert.DoesNotContain("UNCONFIGURED", Messages);
        }

        [Fact]
        public void Write_IdTheAsciiPortCannotCarry_GivesWriteError()
        {
            StartBoard();
            Connect();
            Until(() => Messages.Contains("UNCONFIGURED"));
            // é is outside ASCII and arrives as '?', as the board log shows, and the board rejects
            // the command.
            Get<TextBox>("textBox_Identification").Text = "UNIT-0004\u00e9";
            WriteAndWait();

            Assert.Contains("Writing to Device..... WRITE ERROR!", Messages);
            Assert.Contains("> $$$SID,UNIT-0004?,", BoardLog);
            Assert.Contains("< ERROR", BoardLog);
        }

        [Fact]
        public void NoBoardOnTheCable_WriteAndReadReportErrors()
        {
            Connect();
            Until(() => Messages.Contains("CONNECTED!"));
            // With nothing answering on the board end, both write and read must end in their error
            // messages.
            WriteAndWait();
            Assert.Contains("Writing to Device..... WRITE ERROR!", Messages);

            Click("button_ReadConfig");
            Until(() => Messages.Contains("READ ERROR!"));
            Assert.Contains("Reading From Device..... READ ERROR!", Messages);
        }

        [Fact]
        public void Read_ReplyCutShortOrGarbled_GivesReadError()
        {
            Connect();
            Until(() => Messages.Contains("CONNECTED!"));
            WriteAndWait(); // a write enables Read
            // The first reply's checksum is wrong (U+N+I+T is 320, not 1); the second's checksum
            // is not a number.
            foreach (string reply in new[] { "$ID,UNIT,1\n", "$U,3,8,N,1,2x4\n" })
            {
                // No board program runs, so this thread plays it, writing the reply into the board
                // end a second after the click starts.
                var replying = new Thread(() =>
                {
                    Thread.Sleep(1000);
                    using (var cableEnd = new FileStream(dir + "/board", FileMode.Open, FileAccess.Write))
                        cableEnd.Write(Encoding.ASCII.GetBytes(reply), 0, reply.Length);
                });
                replying.Start();
                Click("button_ReadConfig");
                replying.Join();
            }

            Assert.DoesNotContain("Reading From Device..... OK!", Messages);
            // Split yields one more piece than there are matches, so exactly two read errors were
            // logged.
            Assert.Equal(2, Messages.Split(new[] { "Reading From Device..... READ ERROR!" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void Disconnect_ClosesThePort()
        {
            StartBoard();
            Connect();
            Until(() => Messages.Contains("UNCONFIGURED"));
            Click("button_Comport_PortSelection_Close");

            Assert.Contains("Disconnecting From Device..... DISCONNECTED!", Messages);
            Assert.True(Get<Button>("button_Comport_PortSelection_Open").Enabled);
            Assert.False(Get<Button>("button_WriteConfig").Enabled);
        }
    }
}
