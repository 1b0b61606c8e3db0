/*
 * Connects to a device over a serial port, keeps the form's controls enabled or disabled to match
 * the link and the relay settings, and loads or saves configuration files. The Open button applies
 * the chosen port settings to the shared serialPort1 and opens it; if that works, it writes two
 * command strings with a fixed pause after each. Every open or close ends in update_Form, which
 * rebuilds the enabled states from serialPort1.IsOpen and from each of the fifteen relay rows.
 * Every action writes a progress phrase to richTextBox_MessageBox and then a coloured result on
 * the same line, so that box serves as the running log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
namespace TelreTix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Rebuilds the port list each time the drop-down opens, so a port that appears after the
        /// form has started can be chosen without restarting.
        /// </summary>
        private void comboBox_Comport_PortSelection_DropDown(object sender, EventArgs e)
        {
            get_AvailablePorts();
        }

        /// <summary>
        /// Replaces the combo box items with the serial port names the system reports right now, in
        /// sorted order. It returns nothing; callers read the result from the combo box.
        /// </summary>
        public void get_AvailablePorts()
        {
            string[] AvailablePorts = SerialPort.GetPortNames();
            // Sorting compares the names as text, not as numbers. For example, "COM10" sorts
            // before "COM2" because the character '1' is less than '2', and "COM3" comes after
            // both.
            Array.Sort(AvailablePorts, StringComparer.InvariantCulture);
            // Clearing before AddRange stops repeated drop-downs from adding the same port names
            // again and again.
            comboBox_Comport_PortSelection.Items.Clear();
            comboBox_Comport_PortSelection.Items.AddRange(AvailablePorts);
        }

        /// <summary>
        /// Appends the progress text first, so the coloured CONNECTED or ERROR result lands on the
        /// same line. The port name comes from the combo box Text, so a typed-in name is also
        /// tried. An empty selection makes the open fail and takes the error branch.
        /// </summary>
        private void button_Comport_PortSelection_Open_Click(object sender, EventArgs e)
        {

            // Progress Message:
            richTextBox_MessageBox.AppendText(" Connecting to Device..... ");

            // connectToDevice returns false for any exception, from a bad baud text to a port that
            // is busy or missing.
            if (connectToDevice(comboBox_Comport_PortSelection.Text))
            {
                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("CONNECTED!\r\n");

                // Enter Command Mode
                this.serialPort1.Write("$$$\n");
                        // Thread.Sleep blocks the calling thread, which here is the UI thread, for
                        // 250 ms. The form cannot respond during that pause, and the second write
                        // goes out at least that long after the first.
                        System.Threading.Thread.Sleep(250);

                // Check if Config Available (GPID)
                this.serialPort1.Write("$$$GPID\n");
                        // The pause is repeated after the second write. This method reads no
                        // reply; it only writes.
                        System.Threading.Thread.Sleep(250);
            }
            else
            {
                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Red;
                // Only the result word is red; the hint on the next line switches back to yellow.
                richTextBox_MessageBox.AppendText("ERROR!\r\n");
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                // This hint is the only guidance given on failure, because connectToDevice
                // discards the exception that caused it.
                richTextBox_MessageBox.AppendText(" CHECK CONNECTION & 'COM' SELECTION!\r\n");

            }

            // Runs on both outcomes, so the buttons always follow the real IsOpen state whether
            // the open worked or not.
            update_Form();
        }

        /// <summary>
        /// Does the same as the Open handler in reverse: it appends the progress text, closes
        /// through disconnectFromDevice, reports the result in colour, and then refreshes the
        /// controls.
        /// </summary>
        private void button_Comport_PortSelection_Close_Click(object sender, EventArgs e)
        {

            // Progress Message:
            richTextBox_MessageBox.AppendText(" Disconnecting From Device..... ");

            // disconnectFromDevice returns false only when Close throws, so the ERROR branch
            // covers exceptions alone.
            if (disconnectFromDevice())
            {
                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                richTextBox_MessageBox.AppendText("DISCONNECTED!\r\n");
            }
            else
            {
                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Red;
                richTextBox_MessageBox.AppendText("ERROR!\r\n");
            }

            // update_Form runs after both outcomes, which puts the port selector and the Open
            // button back once the port is closed.
            update_Form();
        }




        /// <summary>
        /// Copies the baud rate, parity and stop bits from their combo boxes onto serialPort1, then
        /// opens it. Settings are applied before Open so the port starts with them. Any exception
        /// in any step ends in false with no details.
        /// </summary>
        public bool connectToDevice(string portName)
        {
            try
            {
                // Setting PortName while the port is already open throws, and that also ends in
                // false. Under normal use the form prevents this, because update_Form disables the
                // Open button while the port is open.
                serialPort1.PortName = portName;
                // Int32.Parse needs a plain integer. For example, "9600" gives 9600, while "" or
                // "9600 baud" throws FormatException; that is caught and the method returns false
                // before Open is tried.
                serialPort1.BaudRate = Int32.Parse(comboBox_Comport_PortSettings_BaudRate.Text);
                // The match is exact and case-sensitive. Text other than "None", "Even" or "Odd",
                // for example "none", leaves Parity at whatever it was before.
                if (comboBox_Comport_PortSettings_Parity.Text.Equals("None")) serialPort1.Parity = System.IO.Ports.Parity.None; else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Even")) serialPort1.Parity = System.IO.Ports.Parity.Even; else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Odd")) serialPort1.Parity = System.IO.Ports.Parity.Odd;
                // Only "1" and "2" are mapped. Any other text keeps the earlier StopBits value
                // without raising an error.
                if (comboBox_Comport_PortSettings_StopBits.Text.Equals("1")) serialPort1.StopBits = System.IO.Ports.StopBits.One; else if (comboBox_Comport_PortSettings_StopBits.Text.Equals("2")) serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                // Open is the last step, so a failure here leaves all the new settings assigned
                // even though the port stays closed.
                serialPort1.Open();
            }
            catch
            {
                // The bare catch swallows every exception type, so the caller can only tell
                // success from failure.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Closes serialPort1 and returns true unless Close throws. It changes no controls itself;
        /// the caller runs update_Form afterwards.
        /// </summary>
        public bool disconnectFromDevice()
        {
            try
            {
                serialPort1.Close();
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Recomputes the enabled state of the port, configuration and relay controls from the
        /// current form state. It returns nothing and changes no data except the fault list items
        /// and the default fault text of each relay row. It is called after every connect and
        /// disconnect.
        /// </summary>
        public void update_Form()
        {
            /* COM CONTROLS (WITH CONNECTION STATUS) */
            if (serialPort1.IsOpen)
            {
                // While the port is open, the write button is enabled. The read button is enabled
                // only when deviceNotProgrammed is false; when it is true, the read button keeps
                // whatever state it already had.
                comboBox_Comport_PortSelection.Enabled = false;
                if (!deviceNotProgrammed) { button_ReadConfig.Enabled = (true); }
                button_WriteConfig.Enabled = (true);
                
            }
            else
            {
                comboBox_Comport_PortSelection.Enabled = true;
                // With the port closed, neither configuration button can be used, whatever
                // deviceNotProgrammed holds.
                button_ReadConfig.Enabled = (false);
                button_WriteConfig.Enabled = (false);
            }

            if (serialPort1.IsOpen)
            {
                // Open and Close are always opposite, so only one of connect or disconnect can be
                // clicked at a time. The port selector is set here the same way as in the block
                // above.
                button_Comport_PortSelection_Open.Enabled = (false);
                button_Comport_PortSelection_Close.Enabled = (true);

                comboBox_Comport_PortSelection.Enabled = false;
            }
            else
            {
                button_Comport_PortSelection_Open.Enabled = (true);
                button_Comport_PortSelection_Close.Enabled = (false);

                comboBox_Comport_PortSelection.Enabled = true;
            }


            /*  RELAY CONTROLS */

            if (checkBox_Relay01_Enable.Checked == true)
            {
                // Each relay row has four combos. Type "Fault" enables Node and Fault and locks
                // Zone; type "Relay" enables Node and Zone and locks Fault. Any other type text
                // leaves the four Enabled states as they were. An unchecked row disables all four.
                if (comboBox_Relay01_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay01_Type.Enabled = true;
                    comboBox_Relay01_Node.Enabled = true;
                    comboBox_Relay01_Zone.Enabled = false;
                    comboBox_Relay01_Fault.Enabled = true;
                    // When Node is "0", the offline/online option is removed from the Fault list;
                    // removing an item that is not there does nothing. Any other node text adds
                    // the option once, and the Contains check prevents duplicates. For example,
                    // node "3" adds it, and switching back to "0" removes it.
                    if (comboBox_Relay01_Node.Text.Equals("0")) comboBox_Relay01_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay01_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay01_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay01_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay01_Type.Enabled = true;
                    comboBox_Relay01_Node.Enabled = true;
                    comboBox_Relay01_Zone.Enabled = true;
                    comboBox_Relay01_Fault.Enabled = false;
                }

                // An empty Fault text is filled with the test-mode default on every refresh of an
                // enabled row, even when the type is "Relay" and the Fault combo is disabled.
                if (comboBox_Relay01_Fault.Text.Equals("")) comboBox_Relay01_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                // A disabled row keeps its values; only editing is blocked, so checking the box
                // again brings back the earlier choices.
                comboBox_Relay01_Type.Enabled = false;
                comboBox_Relay01_Node.Enabled = false;
                comboBox_Relay01_Zone.Enabled = false;
                comboBox_Relay01_Fault.Enabled = false;
            }

            // Row 02 uses the same rules as row 01 but only its own controls. No row reads another
            // row's controls, so each row's state depends only on its own checkbox and combos.
            if (checkBox_Relay02_Enable.Checked == true)
            {
                if (comboBox_Relay02_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay02_Type.Enabled = true;
                    comboBox_Relay02_Node.Enabled = true;
                    comboBox_Relay02_Zone.Enabled = false;
                    comboBox_Relay02_Fault.Enabled = true;
                    // The offline/online option is tracked per row, so each row's Fault list can
                    // differ depending on its own Node value.
                    if (comboBox_Relay02_Node.Text.Equals("0")) comboBox_Relay02_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay02_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay02_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay02_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay02_Type.Enabled = true;
                    comboBox_Relay02_Node.Enabled = true;
                    comboBox_Relay02_Zone.Enabled = true;
                    comboBox_Relay02_Fault.Enabled = false;
                }
                if (comboBox_Relay02_Fault.Text.Equals("")) comboBox_Relay02_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay02_Type.Enabled = false;
                comboBox_Relay02_Node.Enabled = false;
                comboBox_Relay02_Zone.Enabled = false;
                comboBox_Relay02_Fault.Enabled = false;
            }

            // The rows are handled in order from 01 to 15, but since no row depends on another,
            // that order has no effect on the result.
            if (checkBox_Relay03_Enable.Checked == true)
            {
                if (comboBox_Relay03_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay03_Type.Enabled = true;
                    comboBox_Relay03_Node.Enabled = true;
                    comboBox_Relay03_Zone.Enabled = false;
                    comboBox_Relay03_Fault.Enabled = true;
                    if (comboBox_Relay03_Node.Text.Equals("0")) comboBox_Relay03_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay03_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay03_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay03_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay03_Type.Enabled = true;
                    comboBox_Relay03_Node.Enabled = true;
                    comboBox_Relay03_Zone.Enabled = true;
                    comboBox_Relay03_Fault.Enabled = false;
                }
                if (comboBox_Relay03_Fault.Text.Equals("")) comboBox_Relay03_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay03_Type.Enabled = false;
                comboBox_Relay03_Node.Enabled = false;
                comboBox_Relay03_Zone.Enabled = false;
                comboBox_Relay03_Fault.Enabled = false;
            }

            if (checkBox_Relay04_Enable.Checked == true)
            {
                if (comboBox_Relay04_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay04_Type.Enabled = true;
                    comboBox_Relay04_Node.Enabled = true;
                    comboBox_Relay04_Zone.Enabled = false;
                    comboBox_Relay04_Fault.Enabled = true;
                    // Because this check runs on every refresh, a change to Node only updates the
                    // Fault list the next time update_Form is called.
                    if (comboBox_Relay04_Node.Text.Equals("0")) comboBox_Relay04_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay04_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay04_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay04_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay04_Type.Enabled = true;
                    comboBox_Relay04_Node.Enabled = true;
                    comboBox_Relay04_Zone.Enabled = true;
                    comboBox_Relay04_Fault.Enabled = false;
                }
                if (comboBox_Relay04_Fault.Text.Equals("")) comboBox_Relay04_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay04_Type.Enabled = false;
                comboBox_Relay04_Node.Enabled = false;
                comboBox_Relay04_Zone.Enabled = false;
                comboBox_Relay04_Fault.Enabled = false;
            }

            if (checkBox_Relay05_Enable.Checked == true)
            {
                if (comboBox_Relay05_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay05_Type.Enabled = true;
                    comboBox_Relay05_Node.Enabled = true;
                    comboBox_Relay05_Zone.Enabled = false;
                    comboBox_Relay05_Fault.Enabled = true;
                    if (comboBox_Relay05_Node.Text.Equals("0")) comboBox_Relay05_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay05_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay05_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay05_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay05_Type.Enabled = true;
                    comboBox_Relay05_Node.Enabled = true;
                    comboBox_Relay05_Zone.Enabled = true;
                    comboBox_Relay05_Fault.Enabled = false;
                }
                if (comboBox_Relay05_Fault.Text.Equals("")) comboBox_Relay05_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay05_Type.Enabled = false;
                comboBox_Relay05_Node.Enabled = false;
                comboBox_Relay05_Zone.Enabled = false;
                comboBox_Relay05_Fault.Enabled = false;
            }

            if (checkBox_Relay06_Enable.Checked == true)
            {
                if (comboBox_Relay06_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay06_Type.Enabled = true;
                    comboBox_Relay06_Node.Enabled = true;
                    comboBox_Relay06_Zone.Enabled = false;
                    comboBox_Relay06_Fault.Enabled = true;
                    if (comboBox_Relay06_Node.Text.Equals("0")) comboBox_Relay06_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay06_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay06_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay06_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay06_Type.Enabled = true;
                    comboBox_Relay06_Node.Enabled = true;
                    comboBox_Relay06_Zone.Enabled = true;
                    comboBox_Relay06_Fault.Enabled = false;
                }

                // The default applies only when the text is exactly empty; a Fault text that holds
                // only spaces is not replaced.
                if (comboBox_Relay06_Fault.Text.Equals("")) comboBox_Relay06_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay06_Type.Enabled = false;
                comboBox_Relay06_Node.Enabled = false;
                comboBox_Relay06_Zone.Enabled = false;
                comboBox_Relay06_Fault.Enabled = false;
            }

            if (checkBox_Relay07_Enable.Checked == true)
            {
                if (comboBox_Relay07_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay07_Type.Enabled = true;
                    comboBox_Relay07_Node.Enabled = true;
                    comboBox_Relay07_Zone.Enabled = false;
                    comboBox_Relay07_Fault.Enabled = true;
                    if (comboBox_Relay07_Node.Text.Equals("0")) comboBox_Relay07_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay07_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay07_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay07_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay07_Type.Enabled = true;
                    comboBox_Relay07_Node.Enabled = true;
                    comboBox_Relay07_Zone.Enabled = true;
                    comboBox_Relay07_Fault.Enabled = false;
                }

                if (comboBox_Relay07_Fault.Text.Equals("")) comboBox_Relay07_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay07_Type.Enabled = false;
                comboBox_Relay07_Node.Enabled = false;
                comboBox_Relay07_Zone.Enabled = false;
                comboBox_Relay07_Fault.Enabled = false;
            }

            if (checkBox_Relay08_Enable.Checked == true)
            {
                if (comboBox_Relay08_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay08_Type.Enabled = true;
                    comboBox_Relay08_Node.Enabled = true;
                    comboBox_Relay08_Zone.Enabled = false;
                    comboBox_Relay08_Fault.Enabled = true;
                    if (comboBox_Relay08_Node.Text.Equals("0")) comboBox_Relay08_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay08_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay08_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay08_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay08_Type.Enabled = true;
                    comboBox_Relay08_Node.Enabled = true;
                    comboBox_Relay08_Zone.Enabled = true;
                    comboBox_Relay08_Fault.Enabled = false;
                }
                if (comboBox_Relay08_Fault.Text.Equals("")) comboBox_Relay08_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay08_Type.Enabled = false;
                comboBox_Relay08_Node.Enabled = false;
                comboBox_Relay08_Zone.Enabled = false;
                comboBox_Relay08_Fault.Enabled = false;
            }

            if (checkBox_Relay09_Enable.Checked == true)
            {
                if (comboBox_Relay09_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay09_Type.Enabled = true;
                    comboBox_Relay09_Node.Enabled = true;
                    comboBox_Relay09_Zone.Enabled = false;
                    comboBox_Relay09_Fault.Enabled = true;
                    if (comboBox_Relay09_Node.Text.Equals("0")) comboBox_Relay09_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay09_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay09_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay09_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay09_Type.Enabled = true;
                    comboBox_Relay09_Node.Enabled = true;
                    comboBox_Relay09_Zone.Enabled = true;
                    comboBox_Relay09_Fault.Enabled = false;
                }

                if (comboBox_Relay09_Fault.Text.Equals("")) comboBox_Relay09_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay09_Type.Enabled = false;
                comboBox_Relay09_Node.Enabled = false;
                comboBox_Relay09_Zone.Enabled = false;
                comboBox_Relay09_Fault.Enabled = false;
            }

            if (checkBox_Relay10_Enable.Checked == true)
            {
                if (comboBox_Relay10_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay10_Type.Enabled = true;
                    comboBox_Relay10_Node.Enabled = true;
                    comboBox_Relay10_Zone.Enabled = false;
                    comboBox_Relay10_Fault.Enabled = true;
                    if (comboBox_Relay10_Node.Text.Equals("0")) comboBox_Relay10_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay10_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay10_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay10_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay10_Type.Enabled = true;
                    comboBox_Relay10_Node.Enabled = true;
                    comboBox_Relay10_Zone.Enabled = true;
                    comboBox_Relay10_Fault.Enabled = false;
                }
                // Row 10 follows the same rules as row 01.
                if (comboBox_Relay10_Fault.Text.Equals("")) comboBox_Relay10_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay10_Type.Enabled = false;
                comboBox_Relay10_Node.Enabled = false;
                comboBox_Relay10_Zone.Enabled = false;
                comboBox_Relay10_Fault.Enabled = false;
            }

            if (checkBox_Relay11_Enable.Checked == true)
            {
                if (comboBox_Relay11_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay11_Type.Enabled = true;
                    comboBox_Relay11_Node.Enabled = true;
                    comboBox_Relay11_Zone.Enabled = false;
                    comboBox_Relay11_Fault.Enabled = true;
                    if (comboBox_Relay11_Node.Text.Equals("0")) comboBox_Relay11_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay11_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay11_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay11_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay11_Type.Enabled = true;
                    comboBox_Relay11_Node.Enabled = true;
                    comboBox_Relay11_Zone.Enabled = true;
                    comboBox_Relay11_Fault.Enabled = false;
                }
                if (comboBox_Relay11_Fault.Text.Equals("")) comboBox_Relay11_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay11_Type.Enabled = false;
                comboBox_Relay11_Node.Enabled = false;
                comboBox_Relay11_Zone.Enabled = false;
                comboBox_Relay11_Fault.Enabled = false;
            }

            if (checkBox_Relay12_Enable.Checked == true)
            {
                if (comboBox_Relay12_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay12_Type.Enabled = true;
                    comboBox_Relay12_Node.Enabled = true;
                    comboBox_Relay12_Zone.Enabled = false;
                    comboBox_Relay12_Fault.Enabled = true;
                    if (comboBox_Relay12_Node.Text.Equals("0")) comboBox_Relay12_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay12_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay12_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay12_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay12_Type.Enabled = true;
                    comboBox_Relay12_Node.Enabled = true;
                    comboBox_Relay12_Zone.Enabled = true;
                    comboBox_Relay12_Fault.Enabled = false;
                }
                if (comboBox_Relay12_Fault.Text.Equals("")) comboBox_Relay12_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay12_Type.Enabled = false;
                comboBox_Relay12_Node.Enabled = false;
                comboBox_Relay12_Zone.Enabled = false;
                comboBox_Relay12_Fault.Enabled = false;
            }

            if (checkBox_Relay13_Enable.Checked == true)
            {
                if (comboBox_Relay13_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay13_Type.Enabled = true;
                    comboBox_Relay13_Node.Enabled = true;
                    comboBox_Relay13_Zone.Enabled = false;
                    comboBox_Relay13_Fault.Enabled = true;
                    if (comboBox_Relay13_Node.Text.Equals("0")) comboBox_Relay13_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay13_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay13_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay13_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay13_Type.Enabled = true;
                    comboBox_Relay13_Node.Enabled = true;
                    comboBox_Relay13_Zone.Enabled = true;
                    comboBox_Relay13_Fault.Enabled = false;
                }

                if (comboBox_Relay13_Fault.Text.Equals("")) comboBox_Relay13_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay13_Type.Enabled = false;
                comboBox_Relay13_Node.Enabled = false;
                comboBox_Relay13_Zone.Enabled = false;
                comboBox_Relay13_Fault.Enabled = false;
            }

            if (checkBox_Relay14_Enable.Checked == true)
            {
                if (comboBox_Relay14_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay14_Type.Enabled = true;
                    comboBox_Relay14_Node.Enabled = true;
                    comboBox_Relay14_Zone.Enabled = false;
                    comboBox_Relay14_Fault.Enabled = true;
                    if (comboBox_Relay14_Node.Text.Equals("0")) comboBox_Relay14_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay14_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay14_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay14_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay14_Type.Enabled = true;
                    comboBox_Relay14_Node.Enabled = true;
                    comboBox_Relay14_Zone.Enabled = true;
                    comboBox_Relay14_Fault.Enabled = false;
                }

                if (comboBox_Relay14_Fault.Text.Equals("")) comboBox_Relay14_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay14_Type.Enabled = false;
                comboBox_Relay14_Node.Enabled = false;
                comboBox_Relay14_Zone.Enabled = false;
                comboBox_Relay14_Fault.Enabled = false;
            }

            // Row 15 is the last row handled here; a row added later would need its own copy of
            // this block to be covered.
            if (checkBox_Relay15_Enable.Checked == true)
            {
                if (comboBox_Relay15_Type.Text.Equals("Fault"))
                {
                    comboBox_Relay15_Type.Enabled = true;
                    comboBox_Relay15_Node.Enabled = true;
                    comboBox_Relay15_Zone.Enabled = false;
                    comboBox_Relay15_Fault.Enabled = true;
                    if (comboBox_Relay15_Node.Text.Equals("0")) comboBox_Relay15_Fault.Items.Remove("IS OFFLINE ... / IS BACK ONLINE ..."); else if (!comboBox_Relay15_Fault.Items.Contains("IS OFFLINE ... / IS BACK ONLINE ...")) comboBox_Relay15_Fault.Items.Add("IS OFFLINE ... / IS BACK ONLINE ...");
                }
                else if (comboBox_Relay15_Type.Text.Equals("Relay"))
                {
                    comboBox_Relay15_Type.Enabled = true;
                    comboBox_Relay15_Node.Enabled = true;
                    comboBox_Relay15_Zone.Enabled = true;
                    comboBox_Relay15_Fault.Enabled = false;
                }
                if (comboBox_Relay15_Fault.Text.Equals("")) comboBox_Relay15_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            }
            else
            {
                comboBox_Relay15_Type.Enabled = false;
                comboBox_Relay15_Node.Enabled = false;
                comboBox_Relay15_Zone.Enabled = false;
                comboBox_Relay15_Fault.Enabled = false;
            }

            
        }



        /// <summary>
        /// Each change to the text scrolls the box to the caret, which keeps the newest appended
        /// message in view.
        /// </summary>
        private void richTextBox_MessageBox_TextChanged(object sender, EventArgs e)
        {
            richTextBox_MessageBox.ScrollToCaret();
        }

        /// <summary>
        /// Shows an open dialog and loads the chosen file. On success it writes OK. On failure it
        /// writes an error and a warning, then loads the defaults, so the form is never left with a
        /// partial load reported as valid. Cancel only logs CANCELED. This handler does not call
        /// update_Form.
        /// </summary>
        private void button_LoadConfig_Click(object sender, EventArgs e)
        {

            // Progress Message:
            richTextBox_MessageBox.AppendText(" Loading Configuration File..... ");

            // LOAD CONFIG FUNTION
            openFileDialog_LoadConfig.Filter = "F-Link Relay Files (*.flkxp)|*.FLKXP";
            // The filter text has the form "description|pattern", so the dialog shows only files
            // that match *.FLKXP, and Windows matches that pattern without regard to case.
            DialogResult openConfigResult = openFileDialog_LoadConfig.ShowDialog();

            if (openConfigResult == DialogResult.OK)
            {
                string filePath = openFileDialog_LoadConfig.FileName;

                // LoadConfig_FromFile reports success as a bool; false leads to the defaults
                // fallback below.
                if (LoadConfig_FromFile(filePath))
                {
                    // Progress Message:
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                }
                else
                {
                    // Progress Message:
                    richTextBox_MessageBox.SelectionColor = Color.Red;
                    richTextBox_MessageBox.AppendText("ERROR!\r\n");
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    // The warning is written before the defaults are applied, so the log explains
                    // why the values change.
                    richTextBox_MessageBox.AppendText(" WARNING: FILE NOT COMPATIBLE, DEFAULTS LOADED INSTEAD!\r\n");
                    // LOAD DEFAULTS INSTEAD
                    LoadConfig_Default();

                }

            }
            else
            {

                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                // No file is touched and the current settings stay exactly as they were.
                richTextBox_MessageBox.AppendText("CANCELED!\r\n");
            }
        }

        /// <summary>
        /// Mirrors the load handler for saving, but a failed save only logs ERROR. There is no
        /// fallback, and the form keeps its current values.
        /// </summary>
        private void button_SaveConfig_Click(object sender, EventArgs e)
        {

            // Progress Message:
            richTextBox_MessageBox.AppendText(" Saving Configuration..... ");

            // SAVE CONFIG FUNTION
            saveFileDialog_SaveConfig.Filter = "F-Link Relay Files (*.flkxp)|*.FLKXP";
            // The same filter as the load dialog keeps saved and loaded files on one extension.
            DialogResult saveConfigResult = saveFileDialog_SaveConfig.ShowDialog();

            if (saveConfigResult == DialogResult.OK)
            {
                string filePath = saveFileDialog_SaveConfig.FileName;

                // The chosen path goes straight to SaveConfig_ToFile, whose bool result picks the
                // OK or ERROR message.
                if (SaveConfig_ToFile(filePath))
                {
                    // Progress Message:
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                }
                else
                {
                    // Progress Message:
                    richTextBox_MessageBox.SelectionColor = Color.Red;
                    // No further message follows a failed save, so the log shows only the red
                    // ERROR word.
                    richTextBox_MessageBox.AppendText("ERROR!\r\n");
                }

            }
            else
            {

                // Progress Message:
                richTextBox_MessageBox.SelectionColor = Color.Yellow;
                // Cancelling the save dialog writes CANCELED in yellow, the same as cancelling a
                // load.
                richTextBox_MessageBox.AppendText("CANCELED!\r\n");
            }
        }
    }

}
