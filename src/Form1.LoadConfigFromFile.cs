/*
 * Fills the form's identification, serial port and fifteen relay controls from a plain text
 * configuration file that must hold its 81 settings lines in one fixed order. LoadConfig_FromFile
 * opens the file and checks the first line against a header built from the version field. It then
 * reads one line per setting, checks that the line contains the expected label, and copies the
 * text after the first comma into the matching text box, combo box or check box. A missing label,
 * an unexpected enable value or any exception ends the read with false. The reader is closed on
 * every exit, and update_Form is called only after all 81 lines have been accepted.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.IO.Ports;
using System.IO;

using System.Net.Sockets;
using System.Net.Configuration;


namespace TelreTix
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Returns true only when every expected line was read and applied, and false otherwise.
        /// Controls are updated as each line is read, so a false result can leave the form partly
        /// changed: settings read before the failing line keep their new values, and later ones
        /// keep whatever they held before. The method writes to WinForms controls directly, so it
        /// has to run on the thread that owns the form.
        /// </summary>
        public bool LoadConfig_FromFile(string filePath)
        {
            // Declared outside the try so the finally block below can reach it and close it.
            StreamReader fileRead = null;
            // The single catch below takes every exception from this block. A missing file, an
            // unreadable path, a file that ends early and a line without a comma therefore all
            // give the same false result, with only a console line to tell them apart.
            try
            {
                // A StreamReader built from a path alone detects the encoding from a byte order
                // mark and otherwise reads UTF-8. A null or empty path, or a file that cannot be
                // opened, throws here before any control has been touched.
                fileRead = new StreamReader(filePath);

                //versioning
                string ln = fileRead.ReadLine();//read the first line in the text file

                // The first line must equal the header text exactly, because string.Equals is an
                // ordinal, case-sensitive comparison and ReadLine has already removed the line
                // ending. For example, if version held 2, only the line FLKXP CONFIGURATION FILE 2
                // passes; a trailing space or a file written for another version is rejected. If
                // the file is empty, ReadLine returns null and calling Equals on it throws, which
                // the catch turns into false.
                if (ln.Equals("FLKXP CONFIGURATION FILE " + version))
                {
                }
                else
                {
                    // The failure message prints the header the code expected, not the line it
                    // found, so the wanted version can be read off the console.
                    Console.WriteLine("FLKXP CONFIGURATION FILE " + version);
                    return false;
                }

                //identification settings
                ln = fileRead.ReadLine();
                // From here on each line is matched with Contains, so the label may sit anywhere
                // in the line and nothing checks that it is the part before the comma; the match
                // is still case-sensitive. Lines must come in exactly this order, because each
                // step reads the next line and checks it against one label only.
                if (ln.Contains("IDENTIFICATION"))
                {
                    // Split breaks the line at every comma, so value[0] holds the label and
                    // value[1] the setting. For example, IDENTIFICATION,Panel A gives value[1] =
                    // Panel A. Text after a second comma is dropped, and spaces around the comma
                    // stay part of the value.
                    string[] value = ln.Split(',');
                    // If the line has no comma, value has only one element and this index throws
                    // IndexOutOfRangeException, which the catch reports as Exception! and turns
                    // into false. The same holds for every value[1] below.
                    textBox_Identification.Text = value[1];
                }
                else
                {
                    // Each failure path prints the label it was looking for, which ties a rejected
                    // file to the first line that did not match.
                    Console.WriteLine("IDENTIFICATION");
                    return false;
                }

                //Serial port settings
                ln = fileRead.ReadLine();
                // The four port lines are the third to sixth lines read. They fill the serial port
                // combo boxes in the order baud rate, data bits, parity, stop bits.
                if (ln.Contains("PORT BAUD RATE"))
                {
                    string[] value = ln.Split(',');
                    // The text is copied as is, and nothing here checks that it is a number or one
                    // of the combo box's items, so 9600 and a misspelt word land in Text alike.
                    comboBox_Comport_PortSettings_BaudRate.Text = value[1];
                }
                else
                {
                    Console.WriteLine("PORT BAUD RATE");
                    // Returning here happens before the data bits line is read, so the remaining
                    // port and relay controls keep their previous values.
                    return false;
                }
                // Each setting reads exactly one fresh line before it is checked. A blank line in
                // the file comes back as an empty string, fails the Contains check and ends the
                // load.
                ln = fileRead.ReadLine();
                if (ln.Contains("PORT DATA BITS"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Comport_PortSettings_DataBits.Text = value[1];
                }
                else
                {
                    Console.WriteLine("PORT DATA BITS");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("PORT PARITY"))
                {
                    string[] value = ln.Split(',');
                    // Parity is stored as text in the combo box like the other port settings; this
                    // method does no conversion to the Parity enum of System.IO.Ports.
                    comboBox_Comport_PortSettings_Parity.Text = value[1];
                }
                else
                {
                    Console.WriteLine("PORT PARITY");
                    return false;
                }
                ln = fileRead.ReadLine();
                // Stop bits is the last port line, and the next read belongs to the relay blocks.
                if (ln.Contains("PORT STOP BITS"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Comport_PortSettings_StopBits.Text = value[1];
                }
                else
                {
                    Console.WriteLine("PORT STOP BITS");
                    return false;
                }

                //relay01 settings
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY01 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    // The enable value must be exactly Enabled or Disabled, compared ordinally and
                    // with case. Any other text, such as enabled or Enabled followed by a space,
                    // takes the inner else and fails the load even though the label matched.
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay01_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay01_Enable.Checked = false;
                    else
                    {
                        // The suffix 1 marks a bad enable value and the suffix 2 below marks a
                        // missing ENABLE label, so the two causes print different console lines.
                        Console.WriteLine("RELAY01 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY01 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                // TYPE, NODE, ZONE and FAULT are copied into combo boxes the same way as the port
                // settings, and the value gets no check beyond the indexing of value[1].
                if (ln.Contains("RELAY01 TYPE"))
                {
                    string[] value = ln.Split(',');
                    // Whatever follows the first comma becomes the Text. A line such as RELAY01
                    // TYPE, with nothing after the comma gives an empty value[1], which clears the
                    // combo box text without failing.
                    comboBox_Relay01_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY01 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                // For example, the line RELAY01 NODE,4 sets the node combo box's Text to 4; the
                // value stays a string and is not parsed here.
                if (ln.Contains("RELAY01 NODE"))
                {
                    string[] value = ln.Split(',');
                    // A duplicated line makes the load fail rather than overwrite anything. A
                    // second RELAY01 TYPE line would be read at this step and checked against
                    // RELAY01 NODE, which it does not contain.
                    comboBox_Relay01_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY01 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY01 ZONE"))
                {
                    string[] value = ln.Split(',');
                    // Zone is copied the same way, so a line such as RELAY01 ZONE,2,spare keeps
                    // only 2.
                    comboBox_Relay01_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY01 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                // FAULT closes the relay01 block, and the next read belongs to relay02.
                if (ln.Contains("RELAY01 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay01_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY01 FAULT");
                    return false;
                }

                //relay02 settings
                ln = fileRead.ReadLine();
                // Relay02 covers the 12th to 16th lines read. Every label carries the relay
                // number, so a file with two relay blocks swapped stops at the first mismatched
                // label instead of loading one relay's settings into another relay's controls.
                if (ln.Contains("RELAY02 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    // Assigning Checked raises the check box's CheckedChanged event when the value
                    // actually changes. Any handler on these boxes therefore runs in the middle of
                    // the load, before the remaining lines are read.
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay02_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay02_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY02 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY02 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY02 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay02_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY02 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY02 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay02_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY02 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY02 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay02_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY02 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY02 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay02_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY02 FAULT");
                    return false;
                }


                //relay03 settings
                ln = fileRead.ReadLine();
                // Relay03 block, the 17th to 21st lines read. Its five steps match relay01's in
                // order and rules, differing only in the label digits and the controls written.
                if (ln.Contains("RELAY03 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay03_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay03_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY03 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY03 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY03 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay03_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY03 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY03 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay03_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY03 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY03 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay03_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY03 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY03 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay03_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY03 FAULT");
                    return false;
                }


                //relay04 settings
                ln = fileRead.ReadLine();
                // Relay04 block, the 22nd to 26th lines read.
                if (ln.Contains("RELAY04 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay04_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay04_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY04 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY04 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY04 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay04_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY04 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY04 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay04_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY04 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY04 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay04_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY04 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY04 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay04_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY04 FAULT");
                    return false;
                }


                //relay05 settings
                ln = fileRead.ReadLine();
                // Relay05 block, the 27th to 31st lines read. A failure anywhere in it leaves
                // relays 01 to 04 already applied on the form.
                if (ln.Contains("RELAY05 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay05_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay05_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY05 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY05 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY05 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay05_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY05 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY05 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay05_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY05 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY05 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay05_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY05 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY05 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay05_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY05 FAULT");
                    return false;
                }


                //relay06 settings
                ln = fileRead.ReadLine();
                // Relay06 block, the 32nd to 36th lines read.
                if (ln.Contains("RELAY06 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay06_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay06_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY06 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY06 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY06 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay06_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY06 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY06 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay06_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY06 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY06 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay06_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY06 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY06 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay06_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY06 FAULT");
                    return false;
                }


                //relay07 settings
                ln = fileRead.ReadLine();
                // Relay07 block, the 37th to 41st lines read. If the file ends before this point,
                // ReadLine returns null and ln.Contains throws NullReferenceException. The catch
                // then returns false with relays 01 to 06 already shown on the form.
                if (ln.Contains("RELAY07 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay07_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay07_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY07 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY07 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY07 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay07_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY07 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY07 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay07_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY07 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY07 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay07_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY07 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY07 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay07_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY07 FAULT");
                    return false;
                }


                //relay08 settingss
                ln = fileRead.ReadLine();
                // Relay08 block, the 42nd to 46th lines read.
                if (ln.Contains("RELAY08 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay08_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay08_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY08 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY08 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY08 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay08_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY08 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY08 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay08_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY08 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY08 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay08_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY08 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY08 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay08_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY08 FAULT");
                    return false;
                }


                //relay09 settings
                ln = fileRead.ReadLine();
                // Relay09 block, the 47th to 51st lines read.
                if (ln.Contains("RELAY09 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay09_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay09_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY09 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY09 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY09 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay09_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY09 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY09 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay09_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY09 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY09 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay09_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY09 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY09 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay09_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY09 FAULT");
                    return false;
                }


                //relay10 settings
                ln = fileRead.ReadLine();
                // Relay10 block, the 52nd to 56th lines read. Every relay label is the word RELAY
                // plus exactly two digits, with a leading zero for 01 to 09, so a file that writes
                // RELAY1 ENABLE would already have failed at relay01.
                if (ln.Contains("RELAY10 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    // The same exact Enabled or Disabled rule applies; a mistyped value here fails
                    // the load after relays 01 to 09 have been applied.
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay10_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay10_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY10 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY10 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY10 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay10_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY10 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY10 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay10_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY10 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY10 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay10_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY10 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY10 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay10_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY10 FAULT");
                    return false;
                }


                //relay11 settings
                ln = fileRead.ReadLine();
                // Relay11 block, the 57th to 61st lines read.
                if (ln.Contains("RELAY11 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay11_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay11_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY11 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY11 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY11 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay11_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY11 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY11 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay11_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY11 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY11 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay11_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY11 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY11 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay11_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY11 FAULT");
                    return false;
                }


                //relay12 settings
                ln = fileRead.ReadLine();
                // Relay12 block, the 62nd to 66th lines read.
                if (ln.Contains("RELAY12 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay12_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay12_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY12 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY12 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY12 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay12_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY12 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY12 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay12_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY12 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY12 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay12_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY12 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY12 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay12_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY12 FAULT");
                    return false;
                }


                //relay13 settings
                ln = fileRead.ReadLine();
                // Relay13 block, the 67th to 71st lines read.
                if (ln.Contains("RELAY13 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay13_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay13_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY13 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY13 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY13 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay13_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY13 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY13 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay13_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY13 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY13 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay13_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY13 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY13 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay13_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY13 FAULT");
                    return false;
                }


                //relay14 settings
                ln = fileRead.ReadLine();
                // Relay14 block, the 72nd to 76th lines read.
                if (ln.Contains("RELAY14 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay14_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay14_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY14 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY14 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY14 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay14_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY14 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY14 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay14_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY14 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY14 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay14_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY14 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY14 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay14_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY14 FAULT");
                    return false;
                }


                //relay15 settings
                ln = fileRead.ReadLine();
                // Relay15 block, the 77th to 81st lines read, and the last block the method
                // expects.
                if (ln.Contains("RELAY15 ENABLE"))
                {
                    string[] value = ln.Split(',');
                    if (value[1].Equals("Enabled"))
                        checkBox_Relay15_Enable.Checked = true;
                    else if (value[1].Equals("Disabled"))
                        checkBox_Relay15_Enable.Checked = false;
                    else
                    {
                        Console.WriteLine("RELAY15 ENABLE 1");
                        return false;
                    }
                }
                else
                {
                    Console.WriteLine("RELAY15 ENABLE 2");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY15 TYPE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay15_Type.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY15 TYPE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY15 NODE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay15_Node.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY15 NODE");
                    return false;
                }
                ln = fileRead.ReadLine();
                if (ln.Contains("RELAY15 ZONE"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay15_Zone.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY15 ZONE");
                    return false;
                }
                ln = fileRead.ReadLine();
                // The FAULT line of relay15 is the final line read. The reader is not asked for
                // more, so trailing lines or a missing final newline make no difference; ReadLine
                // still returns a last line that has no line ending.
                if (ln.Contains("RELAY15 FAULT"))
                {
                    string[] value = ln.Split(',');
                    comboBox_Relay15_Fault.Text = value[1];
                }
                else
                {
                    Console.WriteLine("RELAY15 FAULT");
                    return false;
                }

            }
            catch
            {
                // This runs for any exception from the try block, including a null line at end of
                // file, a missing comma or a failure to open the file. The exception itself is
                // discarded, so only this fixed text shows on the console.
                Console.WriteLine("Exception!");
                return false;
            }
            finally
            {
                // This also runs for the early return false paths inside the try, so the reader is
                // closed whichever way the method leaves. fileRead is still null only when the
                // constructor threw.
                if (fileRead != null)
                    fileRead.Close();
            }

            // This runs only after the finally block has closed the reader and all 81 lines have
            // been applied; none of the early false returns reach it. Because the call sits
            // outside the try, an exception thrown by update_Form is not caught here and reaches
            // the caller instead of becoming false.
            update_Form();

            // True means every label matched, every enable value was valid and update_Form
            // returned without throwing.
            return true;
        }


    }
}
