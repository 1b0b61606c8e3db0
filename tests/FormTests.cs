/*
 * Drives the real main form without any hardware and checks what the user would see. Each test
 * gets a fresh form from the constructor, which xUnit builds once per test, and Dispose closes the
 * form afterwards. Controls are found by Name, and Raise calls their protected event methods. The
 * file tests rely on SaveConfig_ToFile, LoadConfig_FromFile and LoadConfig_Default, and they check
 * the results through the same controls. The assembly attribute turns off test parallelization, so
 * only one form exists at a time.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TelreTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelreTix.Tests
{
    /// <summary>
    /// The jobs that need no board: start, files, relay editing, identification check, a failed
    /// connect and the logo. Each test shows the real Form1 and reaches its controls by Name.
    /// </summary>
    public class FormTests : IDisposable
    {
        readonly Form1 form;

        /// <summary>
        /// Show creates the window and its child controls, and DoEvents then handles the queued
        /// messages. This lets each test start from the state the form has after it has been shown.
        /// </summary>
        public FormTests()
        {
            form = new Form1();
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// xUnit calls this after every test, so no form stays open into the next test.
        /// </summary>
        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// Searches all nested containers, not just the top-level controls. An unknown name throws
        /// an index error, and a control of another type throws a cast error, so a renamed control
        /// fails the test at once.
        /// </summary>
        T Get<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        string Messages { get { return Get<RichTextBox>("richTextBox_MessageBox").Text; } }

        /// <summary>
        /// Finds the control's non-public OnX(EventArgs) method by reflection and calls it with
        /// EventArgs.Empty, which raises the event as user input would. If no method matches,
        /// GetMethod returns null and Invoke throws.
        /// </summary>
        static void Raise(Control control, string onEvent)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Start_ShowsTitleDefaultsAndWelcome()
        {
            Assert.Equal("F-Link Relay Expansion Board Configuration Software V1.02", form.Text);
            Assert.Equal("Serial_No.", Get<TextBox>("textBox_Identification").Text);
            Assert.Equal("9600", Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text);
            Assert.Equal("None", Get<ComboBox>("comboBox_Comport_PortSettings_Parity").Text);
            Assert.True(Get<CheckBox>("checkBox_Relay15_Enable").Checked);
            Assert.Equal("15", Get<ComboBox>("comboBox_Relay15_Node").Text);
            Assert.Equal("IS IN TEST MODE / TEST MODE EXIT", Get<ComboBox>("comboBox_Relay07_Fault").Text);
            Assert.Contains("Select 'COM' Port to Connect", Messages);
            Assert.False(Get<Button>("button_ReadConfig").Enabled);
            Assert.False(Get<Button>("button_Comport_PortSelection_Close").Enabled);
        }

        [Fact]
        public void PortDropDown_ListsThePortsSorted()
        {
            var ports = Get<ComboBox>("comboBox_Comport_PortSelection");
            // The drop-down is opened twice. Comparing against the exact port list then shows that
            // the second opening replaces the items instead of adding them again.
            Raise(ports, "OnDropDown");
            Raise(ports, "OnDropDown");
            string[] expected = System.IO.Ports.SerialPort.GetPortNames();
            // Sorted with the invariant culture, so the expected order does not depend on the
            // machine's culture.
            Array.Sort(expected, StringComparer.InvariantCulture);
            var listed = new string[ports.Items.Count];
            ports.Items.CopyTo(listed, 0);
            Assert.Equal(expected, listed);
        }

        void ChangeSeveralSettings()
        {
            Get<TextBox>("textBox_Identification").Text = "UNIT-00042";
            Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text = "19200";
            Get<ComboBox>("comboBox_Comport_PortSettings_Parity").Text = "Even";
            Get<CheckBox>("checkBox_Relay03_Enable").Checked = false;
            Get<ComboBox>("comboBox_Relay07_Type").Text = "Fault";
            Get<ComboBox>("comboBox_Relay07_Node").Text = "ANY";
            Get<ComboBox>("comboBox_Relay07_Fault").Text = "FP Cable Fault / FP Cable Now OK";
            Get<ComboBox>("comboBox_Relay15_Zone").Text = "ANY";
        }

        string SavedFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".flkxp");
            Assert.True(form.SaveConfig_ToFile(path));
            return path;
        }

        [Fact]
        public void SaveThenLoad_RestoresTheChangedSettings()
        {
            ChangeSeveralSettings();
            string path = SavedFile();
            // Expects exactly 81 lines, so any change to the saved file's layout fails here first.
            Assert.Equal(81, File.ReadAllLines(path).Length);

            // Resets to the defaults and then confirms relay 3 is enabled again. This proves that
            // the load below restores the saved value rather than leaving it as it was.
            form.LoadConfig_Default();
            Assert.True(Get<CheckBox>("checkBox_Relay03_Enable").Checked);
            Assert.True(form.LoadConfig_FromFile(path));

            Assert.Equal("UNIT-00042", Get<TextBox>("textBox_Identification").Text);
            Assert.Equal("19200", Get<ComboBox>("comboBox_Comport_PortSettings_BaudRate").Text);
            Assert.Equal("Even", Get<ComboBox>("comboBox_Comport_PortSettings_Parity").Text);
            Assert.False(Get<CheckBox>("checkBox_Relay03_Enable").Checked);
            // A relay that is disabled after loading also has its Type box disabled, as when it is
            // edited by hand.
            Assert.False(Get<ComboBox>("comboBox_Relay03_Type").Enabled);
            Assert.Equal("Fault", Get<ComboBox>("comboBox_Relay07_Type").Text);
            Assert.Equal("ANY", Get<ComboBox>("comboBox_Relay07_Node").Text);
            Assert.Equal("FP Cable Fault / FP Cable Now OK", Get<ComboBox>("comboBox_Relay07_Fault").Text);
            // Relay 7 loaded as type Fault has its Zone box disabled.
            Assert.False(Get<ComboBox>("comboBox_Relay07_Zone").Enabled);
            Assert.Equal("ANY", Get<ComboBox>("comboBox_Relay15_Zone").Text);
            // Relay 14 was never changed, so it keeps its default node of 14.
            Assert.Equal("14", Get<ComboBox>("comboBox_Relay14_Node").Text);
            File.Delete(path);
        }

        [Theory]
        [InlineData(0, "FLKXP CONFIGURATION FILE V1.01")]
        [InlineData(11, "RELAY02 ENABLE,enabled")]
        [InlineData(12, "RELAY03 TYPE,Relay")]
        [InlineData(40, null)]
        public void Load_FileThatDoesNotMatch_ReturnsFalse(int line, string replacement)
        {
            string path = SavedFile();
            var lines = File.ReadAllLines(path);
            if (replacement == null)
                Array.Resize(ref lines, line);
            else
                lines[line] = replacement;
            File.WriteAllLines(path, lines);

            Assert.False(form.LoadConfig_FromFile(path));
            File.Delete(path);
            // A missing file also makes the load return false rather than throw.
            Assert.False(form.LoadConfig_FromFile(path));
        }

        [Fact]
        public void Save_IntoAMissingFolder_ReturnsFalse()
        {
            // The folder is a new random GUID under the temp path, so it cannot exist.
            Assert.False(form.SaveConfig_ToFile(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.flkxp")));
        }

        [Fact]
        public void RelayEdits_FollowTheUpdateFormRules()
        {
            var enable = Get<CheckBox>("checkBox_Relay04_Enable");
            var type = Get<ComboBox>("comboBox_Relay04_Type");
            var node = Get<ComboBox>("comboBox_Relay04_Node");
            var zone = Get<ComboBox>("comboBox_Relay04_Zone");
            var fault = Get<ComboBox>("comboBox_Relay04_Fault");
            const string offline = "IS OFFLINE ... / IS BACK ONLINE ...";

            enable.Checked = false;
            // Unchecking Enable disables all four boxes of the relay.
            Assert.False(type.Enabled || node.Enabled || zone.Enabled || fault.Enabled);

            enable.Checked = true;
            Assert.True(type.Enabled && node.Enabled && zone.Enabled);
            // The Fault box stays disabled while the type is not Fault.
            Assert.False(fault.Enabled);

            type.Text = "Fault";
            Assert.False(zone.Enabled);
            Assert.True(fault.Enabled);

            // With node 0, the offline entry is not offered. With node 3, it is offered, and only
            // once.
            node.Text = "0";
            Assert.DoesNotContain(offline, fault.Items.Cast());
            node.Text = "3";
            Assert.Contains(offline, fault.Items.Cast());
            Assert.Single(fault.Items.Cast(), offline);

            type.Text = "Relay";
            Assert.True(zone.Enabled);
            Assert.False(fault.Enabled);
        }

        [Theory]
        [InlineData("SHORT")]
        [InlineData("WITH SPACE")]
        public void Identification_ShortOrWithSpace_IsReset(string typed)
        {
            var id = Get<TextBox>("textBox_Identification");
            // Two separate failures: "SHORT" is only 5 characters, and "WITH SPACE" has the right
            // length of 10 but contains a space.
            id.Text = typed;
            Raise(id, "OnLeave");
            Assert.Equal("Serial_No.", id.Text);
            Assert.Contains(" ERROR: IDENTIFICATION STRING MUST BE 10 CHARACTERS LONG & CONTAIN NO SPACES!", Messages);

            var box = Get<RichTextBox>("richTextBox_MessageBox");
            // Selects the first five characters of the error text to read its colour. The check
            // compares ToArgb values, because comparing Color values directly also compares
            // whether the colour is named.
            box.Select(box.Text.IndexOf("ERROR: IDENTIFICATION", StringComparison.Ordinal), 5);
            Assert.Equal(Color.Red.ToArgb(), box.SelectionColor.ToArgb());
        }

        [Fact]
        public void Identification_TenCharactersWithoutSpace_IsKept()
        {
            var id = Get<TextBox>("textBox_Identification");
            id.Text = "ABCDEFGHIJ";
            Raise(id, "OnLeave");
            Assert.Equal("ABCDEFGHIJ", id.Text);
            Assert.DoesNotContain("ERROR", Messages);
        }

        [Theory]
        [InlineData("/dev/ttyNOSUCHPORT")]
        [InlineData("")]
        public void Connect_ToAPortThatDoesNotExist_AsksToCheckTheConnection(string port)
        {
            Get<ComboBox>("comboBox_Comport_PortSelection").Text = port;
            Get<Button>("button_Comport_PortSelection_Open").PerformClick();

            // Carriage returns are removed so that the check works with either line ending.
            Assert.Contains(" Connecting to Device..... ERROR!\n CHECK CONNECTION & 'COM' SELECTION!", Messages.Replace("\r", ""));
            // After a failed connect, Open stays enabled and Write stays disabled.
            Assert.True(Get<Button>("button_Comport_PortSelection_Open").Enabled);
            Assert.False(Get<Button>("button_WriteConfig").Enabled);
        }

        [Fact]
        public void LogoClick_PrintsTheCopyrightLine()
        {
            Raise(Get<Label>("label_ScopeLogo"), "OnClick");
            Assert.Contains("©Contoso Devices - Jordan Sample MMXIX", Messages);
        }
    }

    /// <summary>
    /// ComboBox.ObjectCollection implements only the non-generic collection interfaces. These typed
    /// objects let xUnit's generic Contains, DoesNotContain and Single work on the items.
    /// System.Linq is not imported, so these calls use this Cast.
    /// </summary>
    static class ItemsExtensions
    {
        public static System.Collections.Generic.IEnumerable<object> Cast(this ComboBox.ObjectCollection items)
        {
            foreach (object item in items) yield return item;
        }
    }
}
