/*
 * Sends the settings entered on the form to a device over the already open serial port when the
 * write button is clicked, then reports the result in the message box. The handler disables the
 * tab control and the four config buttons and sends a bare $$$ line. It then sends one
 * $$$-prefixed, comma-separated command line each for the identification, the port settings and
 * fifteen relays, pausing 250 ms after every write. Each command ends with a decimal checksum: the
 * sum of the character codes of the values it carries, plus the relay letter for relay commands.
 * The fields verifyWriteFail and deviceNotFound are set before the writes and read afterwards to
 * choose between WRITE ERROR! and OK!, and a finally block re-enables the controls on the way out.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;

namespace TelreTix
{
    public partial class Form1 : Form
    {              

        /// <summary>
        /// Runs entirely on the UI thread, so the 18 writes, each followed by Thread.Sleep(250),
        /// keep the form from processing input for at least 18 × 250 = 4500 ms. There is no catch
        /// clause, so an exception from a Write leaves the handler after the finally block runs,
        /// with the message box showing only the opening progress text.
        /// </summary>
        private void button_WriteConfig_Click(object sender, EventArgs e)
        {
           
            // A closed port makes the click do nothing at all: no text is written and no controls
            // change, so serialPort1 has to be opened before this button has any effect.
            if ( serialPort1.IsOpen == true)
           {
               // Reused for every command and reset to 0 before each one, so each checksum covers
               // only that command's own fields. An int has ample room, since the largest sum here
               // is at most ten identification characters.
               int checksum = 0;
              
                // The leading space and the missing line break let the later OK! or WRITE ERROR!
                // text land on the same line as this progress text.
                richTextBox_MessageBox.AppendText(" Writing to Device..... ");
                // The tab control and the four config buttons stay disabled until the finally
                // block below turns them back on. While they are disabled, no load, save, read or
                // second write can be started from them.
                tabControl_MainControl.Enabled = false;
                button_LoadConfig.Enabled = false;
                button_SaveConfig.Enabled = false;
                button_ReadConfig.Enabled = false;
                button_WriteConfig.Enabled = false;              
                // Forces an immediate repaint so the greyed-out controls and the progress text
                // appear now; the sleeps below block the message pump, so normal painting would
                // wait until the handler returns.
                this.Refresh();
                // The try begins only after the controls are disabled, so the finally block never
                // re-enables controls this handler did not disable.
                try
                {
              
                // verifyWriteFail starts false here and nothing in this method sets it, so it can
                // lead to WRITE ERROR! only if it is changed elsewhere during the pauses below.
                verifyWriteFail = false;
                // deviceNotFound starts true and nothing in this method sets it false, so the
                // check at the end reports WRITE ERROR! unless the field is cleared elsewhere
                // while the commands are being sent.
                deviceNotFound = true;
                
                // Enter Command Mode
                serialPort1.Write("$$$" + "\n");
                // The bare $$$ line just written carries no fields or checksum; every command
                // after it repeats the $$$ prefix at its own start.
                Thread.Sleep(250); // Allow time to write and response

                // calculate the checksum based on identification
                checksum = 0;
                // The text is read once into s for the loop; each char is added to the int as its
                // UTF-16 code, so the checksum is a plain sum of codes.
                string s = textBox_Identification.Text;
                // Only the first ten characters count, while the whole text is sent below; the i <
                // s.Length bound keeps shorter strings from indexing past their end. For example
                // "AB" gives 65 + 66 = 131, and an empty box gives 0.
                for(int i = 0; i < 10 && i < s.Length; i++)
                    checksum += s[i];                
                // Produces $$$SID,<text>,<checksum>,\n with a comma after the checksum as well,
                // the shape every command below follows; with "AB" the line is $$$SID,AB,131,
                // followed by the newline.
                serialPort1.Write("$$$" + "SID," + textBox_Identification.Text + "," + checksum.ToString() + "," +"\n");
                Thread.Sleep(250); // Allow time to write and response

                // calculate the checksum based on com port settings

                checksum = 0;
                // Each port setting is reduced to one character, and unmatched combo text falls
                // back to a default, so all four fields are always filled and the checksum can
                // always be computed.
                char baudcode, bitscode, paritycode, stopcode;

                // Baud rates 1200 to 38400 map to the digits '0' to '7' in ascending order. Any
                // other text, including an empty box or a rate missing from this list, falls back
                // to '3', the same code as 9600. string.Equals is ordinal and case-sensitive here,
                // so the text must match exactly.
                if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("1200")) { baudcode = '0'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("2400")) { baudcode = '1'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("4800")) { baudcode = '2'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("9600")) { baudcode = '3'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("14400")) { baudcode = '4'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("19200")) { baudcode = '5'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("28800")) { baudcode = '6'; }
                else if (comboBox_Comport_PortSettings_BaudRate.Text.Equals("38400")) { baudcode = '7'; }
                else { baudcode = '3'; }

                // Data bits are sent as the digit itself, 5 to 9; any other text becomes '8'.
                if (comboBox_Comport_PortSettings_DataBits.Text.Equals("5")) { bitscode = '5'; }
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("6")) { bitscode = '6'; }
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("7")) { bitscode = '7'; }
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("8")) { bitscode = '8'; }
                else if (comboBox_Comport_PortSettings_DataBits.Text.Equals("9")) { bitscode = '9'; }
                else { bitscode = '8'; }

                // Parity is sent as its initial, N, E or O; any other text, such as Mark or Space,
                // becomes 'N'.
                if (comboBox_Comport_PortSettings_Parity.Text.Equals("None")) { paritycode = 'N'; }
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Even")) { paritycode = 'E'; }
                else if (comboBox_Comport_PortSettings_Parity.Text.Equals("Odd")) { paritycode = 'O'; }
                else { paritycode = 'N'; }

                // Only the texts 1 and 2 are recognised; anything else, such as 1.5, is sent as
                // '1'.
                if (comboBox_Comport_PortSettings_StopBits.Text.Equals("1")) { stopcode = '1'; }
                else if (comboBox_Comport_PortSettings_StopBits.Text.Equals("2")) { stopcode = '2'; }
                else { stopcode = '1'; }                              

                // The four codes are added as chars promoted to int. For 9600, 8, None, 1 the sum
                // is '3' 51 + '8' 56 + 'N' 78 + '1' 49 = 234.
                checksum += baudcode;
                checksum += bitscode;
                checksum += paritycode;
                checksum += stopcode;               

                // Fields go out in the order baud, bits, parity, stop, the same order they were
                // summed; with the values traced above the line is $$$SU,3,8,N,1,234, followed by
                // the newline. serialPort1's own settings are not changed here.
                serialPort1.Write("$$$SU," + baudcode + "," + bitscode + "," + paritycode + "," + stopcode + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Relais 01

                checksum = 0;                                           

                // relaytype and the three codes declared below are reused by all fifteen relay
                // blocks. The compiler's definite-assignment check forces every branch in relay
                // 1's block to assign them before the first use.
                char relaytype;

                // The enable box gates only the type: a cleared box sends 'D'. The node, zone and
                // fault below are read from their combos and sent whatever the box says.
                if (checkBox_Relay01_Enable.Checked) {
                    // 'R' and 'F' are the only types other than 'D'; "None" is listed separately
                    // but yields the same 'D' as the fallback.
                    if(comboBox_Relay01_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if(comboBox_Relay01_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if(comboBox_Relay01_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else { relaytype = 'D'; }
                

                // Each of these holds one character, so every field in a relay command is exactly
                // one character wide.
                char relaynode, relayzone, relayfault;

                // Nodes 0 to 15 become one hexadecimal digit, 0–9 then A–F, ANY becomes 'H', and
                // unmatched text becomes '1'. For example, "12" is sent as 'C', code 67.
                if (comboBox_Relay01_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay01_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay01_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay01_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay01_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay01_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay01_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay01_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay01_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay01_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay01_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay01_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay01_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay01_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay01_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay01_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay01_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                // ANY zone is sent as '0', zones 1 to 4 as their own digit, and any other text as
                // '1'.
                if (comboBox_Relay01_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay01_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay01_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay01_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay01_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                // Each fault option is matched on its full display text, so editing a combo item's
                // wording changes what is sent. ANY gives '0', the three named conditions give
                // '2', '3' and '4', and unmatched text gives '4', the same code as the test-mode
                // option.
                if (comboBox_Relay01_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay01_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay01_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay01_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }
                               
                // 49 is the character code of '1', the relay letter that follows SRLY in the
                // command below, so the relay letter is summed just like the four field codes.
                checksum += 49;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;               

                // Worked example: enabled, Type Relay, node ANY, zone ANY, fault ANY gives 49 +
                // 'R' 82 + 'H' 72 + '0' 48 + '0' 48 = 299. The line sent is $$$SRLY1,R,H,0,0,299,
                // followed by the newline.
                serialPort1.Write("$$$SRLY1," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response                               



                // Relais 02
                checksum = 0;

                // Relay 2 repeats relay 1's mappings with its own controls. A change to any
                // mapping table has to be made in all fifteen blocks to keep them identical.
                if (checkBox_Relay02_Enable.Checked) {
                    if (comboBox_Relay02_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay02_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay02_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else { relaytype = 'D'; }
                

                // From this block on, relaynode already holds the previous relay's code. If a
                // branch here did not assign it, the compiler would not object and the earlier
                // relay's node would be resent, so every branch, including the final else, assigns
                // it.
                if (comboBox_Relay02_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay02_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay02_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay02_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay02_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay02_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay02_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay02_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay02_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay02_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay02_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay02_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay02_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay02_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay02_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay02_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay02_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                // An empty zone combo is sent as '1', the same code as choosing zone 1.
                if (comboBox_Relay02_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay02_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay02_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay02_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay02_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                // The fault texts are compared exactly as written in relay 1's block; a combo
                // listing a different wording falls through to '4'.
                if (comboBox_Relay02_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay02_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay02_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay02_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 50 is the code of '2', matching SRLY2. A disabled relay 2 with node "3", zone
                // "1" and fault "ANY" sums 50 + 'D' 68 + '3' 51 + '1' 49 + '0' 48 = 266.
                checksum += 50;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // With those values the line is $$$SRLY2,D,3,1,0,266, followed by the newline.
                serialPort1.Write("$$$SRLY2," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response



                // Relais 03
                checksum = 0;

                // From here the blocks use braced, multi-line if/else, but the logic is the same
                // as in relays 1 and 2.
                if (checkBox_Relay03_Enable.Checked)
                {
                    if (comboBox_Relay03_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay03_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay03_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                // Node text must match exactly, so "03" or " 3" with a leading space is not
                // matched and is sent as '1'.
                if (comboBox_Relay03_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay03_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay03_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay03_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay03_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay03_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay03_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay03_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay03_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay03_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay03_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay03_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay03_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay03_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay03_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay03_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay03_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay03_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay03_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay03_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay03_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay03_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay03_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay03_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay03_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay03_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 51 is the code of '3'. Enabled as Fault, with node "15", zone "4" and fault "FP
                // Cable Fault / FP Cable Now OK", the sum is 51 + 'F' 70 + 'F' 70 + '4' 52 + '3'
                // 51 = 294.
                checksum += 51;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // That gives $$$SRLY3,F,F,4,3,294,; the type and node fields can both be F and are
                // told apart only by position.
                serialPort1.Write("$$$SRLY3," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response



                // Relais 04
                checksum = 0;

                // The Type combo is read only when the box is ticked, so a ticked box with Type
                // None and a cleared box both send 'D'.
                if (checkBox_Relay04_Enable.Checked)
                {
                    if (comboBox_Relay04_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay04_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay04_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay04_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay04_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay04_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay04_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay04_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay04_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay04_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay04_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay04_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay04_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay04_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay04_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay04_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay04_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay04_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay04_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay04_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay04_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay04_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay04_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay04_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay04_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                // An empty fault combo matches none of the four texts and is sent as '4', not as
                // the '0' of ANY.
                if (comboBox_Relay04_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay04_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay04_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay04_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 52 is the code of '4'. An entirely empty relay row gets every fallback, type
                // 'D', node '1', zone '1' and fault '4', and sums to 52 + 68 + 49 + 49 + 52 = 270.
                checksum += 52;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // For that empty row the line is $$$SRLY4,D,1,1,4,270, followed by the newline.
                serialPort1.Write("$$$SRLY4," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response



                // Relais 05
                checksum = 0;

                if (checkBox_Relay05_Enable.Checked)
                {
                    if (comboBox_Relay05_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay05_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay05_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                // ANY maps to 'H', outside the 0–F range used for numbered nodes, so it never
                // coincides with a node number.
                if (comboBox_Relay05_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay05_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay05_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay05_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay05_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay05_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay05_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay05_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay05_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay05_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay05_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay05_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay05_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay05_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay05_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay05_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay05_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay05_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay05_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay05_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay05_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay05_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay05_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay05_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay05_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay05_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 53 is the code of '5'. Enabled as Relay, with node "10", zone "2" and fault "IS
                // OFFLINE ... / IS BACK ONLINE ...", the sum is 53 + 'R' 82 + 'A' 65 + '2' 50 +
                // '2' 50 = 300.
                checksum += 53;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // Those values give $$$SRLY5,R,A,2,2,300, followed by the newline.
                serialPort1.Write("$$$SRLY5," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Relais 06
                checksum = 0;

                if (checkBox_Relay06_Enable.Checked)
                {
                    if (comboBox_Relay06_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay06_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay06_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay06_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay06_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay06_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay06_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay06_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay06_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay06_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay06_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay06_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay06_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay06_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay06_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay06_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay06_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay06_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay06_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay06_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay06_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay06_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay06_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay06_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay06_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay06_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay06_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay06_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay06_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 54 is the code of '6'. Because the relay letter is part of the sum, identical
                // settings on relays 5 and 6 give checksums exactly one apart.
                checksum += 54;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // Every earlier write was followed by a 250 ms pause, so this line goes out about
                // 8 × 250 = 2000 ms after the bare $$$ line.
                serialPort1.Write("$$$SRLY6," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Relais 07
                checksum = 0;

                if (checkBox_Relay07_Enable.Checked)
                {
                    if (comboBox_Relay07_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay07_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay07_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay07_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay07_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay07_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay07_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay07_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay07_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay07_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay07_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay07_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay07_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay07_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay07_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay07_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay07_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay07_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay07_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay07_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay07_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay07_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay07_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay07_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay07_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay07_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay07_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay07_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay07_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 55 is the code of '7', the relay letter used in SRLY7.
                checksum += 55;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // SerialPort.Write(string) converts the text with the port's Encoding before
                // sending; the relay fields and the checksum are plain ASCII digits and letters.
                serialPort1.Write("$$$SRLY7," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Relais 08
                checksum = 0;

                if (checkBox_Relay08_Enable.Checked)
                {
                    if (comboBox_Relay08_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay08_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay08_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay08_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay08_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay08_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay08_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay08_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay08_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay08_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay08_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay08_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay08_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay08_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay08_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay08_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay08_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay08_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay08_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay08_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay08_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay08_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay08_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay08_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay08_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay08_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay08_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay08_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay08_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 56 is the code of '8', matching SRLY8.
                checksum += 56;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // Like every command, this line ends with a comma before the newline, so the
                // checksum is always followed by a separator.
                serialPort1.Write("$$$SRLY8," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Relais 09
                checksum = 0;

                if (checkBox_Relay09_Enable.Checked)
                {
                    if (comboBox_Relay09_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay09_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay09_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay09_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay09_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay09_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay09_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay09_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay09_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay09_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay09_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay09_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay09_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay09_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay09_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay09_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay09_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay09_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay09_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay09_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay09_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay09_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay09_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay09_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay09_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay09_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay09_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay09_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay09_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 57 is the code of '9', the last relay addressed by a digit.
                checksum += 57;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // After this write, 12 of the 18 commands have been sent.
                serialPort1.Write("$$$SRLY9," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response



                // Relais 10
                checksum = 0;

                if (checkBox_Relay10_Enable.Checked)
                {
                    if (comboBox_Relay10_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay10_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay10_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay10_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay10_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay10_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay10_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay10_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay10_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay10_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay10_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay10_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay10_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay10_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay10_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay10_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay10_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay10_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay10_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay10_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay10_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay10_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay10_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay10_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay10_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay10_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay10_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay10_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay10_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // The constant jumps from 57 to 65 because relay 10 is addressed by the letter
                // 'A', code 65, matching SRLYA below; relays 11 to 15 continue with 'B' 66 through
                // 'F' 70.
                checksum += 65;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // Relay letters and node codes share the 0–9, A–F alphabet, so relay 10 is SRLYA
                // just as node 10 is sent as 'A'.
                serialPort1.Write("$$$SRLYA," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response

                // Relais 11
                checksum = 0;

                if (checkBox_Relay11_Enable.Checked)
                {
                    if (comboBox_Relay11_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay11_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay11_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay11_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay11_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay11_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay11_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay11_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay11_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay11_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay11_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay11_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay11_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay11_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay11_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay11_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay11_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay11_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay11_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay11_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay11_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay11_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay11_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay11_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay11_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay11_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay11_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay11_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay11_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 66 is the code of 'B', matching SRLYB.
                checksum += 66;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                serialPort1.Write("$$$SRLYB," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response

                // Relais 12
                checksum = 0;

                if (checkBox_Relay12_Enable.Checked)
                {
                    if (comboBox_Relay12_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay12_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay12_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay12_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay12_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay12_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay12_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay12_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay12_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay12_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay12_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay12_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay12_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay12_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay12_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay12_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay12_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay12_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay12_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay12_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay12_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay12_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay12_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay12_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay12_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay12_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay12_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay12_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay12_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 67 is the code of 'C', matching SRLYC.
                checksum += 67;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                serialPort1.Write("$$$SRLYC," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response

                // Relais 13
                checksum = 0;

                if (checkBox_Relay13_Enable.Checked)
                {
                    if (comboBox_Relay13_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay13_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay13_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay13_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay13_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay13_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay13_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay13_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay13_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay13_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay13_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay13_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay13_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay13_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay13_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay13_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay13_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay13_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay13_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay13_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay13_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay13_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay13_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay13_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay13_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay13_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay13_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay13_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay13_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 68 is the code of 'D', the same character as the disabled type code. It appears
                // here only as the relay letter of SRLYD, and the two are never confused because
                // they sit in different places.
                checksum += 68;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                serialPort1.Write("$$$SRLYD," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response

                // Relais 14
                checksum = 0;

                if (checkBox_Relay14_Enable.Checked)
                {
                    if (comboBox_Relay14_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay14_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay14_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay14_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay14_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay14_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay14_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay14_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay14_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay14_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay14_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay14_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay14_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay14_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay14_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay14_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay14_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay14_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay14_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay14_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay14_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay14_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay14_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay14_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay14_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay14_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay14_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay14_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay14_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 69 is the code of 'E', matching SRLYE.
                checksum += 69;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                serialPort1.Write("$$$SRLYE," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response

                // Relais 15
                checksum = 0;

                if (checkBox_Relay15_Enable.Checked)
                {
                    if (comboBox_Relay15_Type.Text.Equals("Relay")) { relaytype = 'R'; }
                    else if (comboBox_Relay15_Type.Text.Equals("Fault")) { relaytype = 'F'; }
                    else if (comboBox_Relay15_Type.Text.Equals("None")) { relaytype = 'D'; }
                    else { relaytype = 'D'; }
                }
                else
                {
                    relaytype = 'D';
                }


                if (comboBox_Relay15_Node.Text.Equals("0")) { relaynode = '0'; }
                else if (comboBox_Relay15_Node.Text.Equals("1")) { relaynode = '1'; }
                else if (comboBox_Relay15_Node.Text.Equals("2")) { relaynode = '2'; }
                else if (comboBox_Relay15_Node.Text.Equals("3")) { relaynode = '3'; }
                else if (comboBox_Relay15_Node.Text.Equals("4")) { relaynode = '4'; }
                else if (comboBox_Relay15_Node.Text.Equals("5")) { relaynode = '5'; }
                else if (comboBox_Relay15_Node.Text.Equals("6")) { relaynode = '6'; }
                else if (comboBox_Relay15_Node.Text.Equals("7")) { relaynode = '7'; }
                else if (comboBox_Relay15_Node.Text.Equals("8")) { relaynode = '8'; }
                else if (comboBox_Relay15_Node.Text.Equals("9")) { relaynode = '9'; }
                else if (comboBox_Relay15_Node.Text.Equals("10")) { relaynode = 'A'; }
                else if (comboBox_Relay15_Node.Text.Equals("11")) { relaynode = 'B'; }
                else if (comboBox_Relay15_Node.Text.Equals("12")) { relaynode = 'C'; }
                else if (comboBox_Relay15_Node.Text.Equals("13")) { relaynode = 'D'; }
                else if (comboBox_Relay15_Node.Text.Equals("14")) { relaynode = 'E'; }
                else if (comboBox_Relay15_Node.Text.Equals("15")) { relaynode = 'F'; }
                else if (comboBox_Relay15_Node.Text.Equals("ANY")) { relaynode = 'H'; }
                else { relaynode = '1'; }

                if (comboBox_Relay15_Zone.Text.Equals("ANY")) { relayzone = '0'; }
                else if (comboBox_Relay15_Zone.Text.Equals("1")) { relayzone = '1'; }
                else if (comboBox_Relay15_Zone.Text.Equals("2")) { relayzone = '2'; }
                else if (comboBox_Relay15_Zone.Text.Equals("3")) { relayzone = '3'; }
                else if (comboBox_Relay15_Zone.Text.Equals("4")) { relayzone = '4'; }
                else { relayzone = '1'; }

                if (comboBox_Relay15_Fault.Text.Equals("ANY")) { relayfault = '0'; }
                else if (comboBox_Relay15_Fault.Text.Equals("IS OFFLINE ... / IS BACK ONLINE ...")) { relayfault = '2'; }
                else if (comboBox_Relay15_Fault.Text.Equals("FP Cable Fault / FP Cable Now OK")) { relayfault = '3'; }
                else if (comboBox_Relay15_Fault.Text.Equals("IS IN TEST MODE / TEST MODE EXIT")) { relayfault = '4'; }
                else { relayfault = '4'; }

                // 70 is the code of 'F'. Across all relays, the sums range from 49 + 'D' 68 + 48 +
                // 48 + 48 = 261 to 70 + 'R' 82 + 'H' 72 + '4' 52 + '4' 52 = 328, so relay
                // checksums are always three digits.
                checksum += 70;
                checksum += relaytype;
                checksum += relaynode;
                checksum += relayzone;
                checksum += relayfault;

                // This is the last command; the result check follows right after its 250 ms pause,
                // so that pause is the only time between the last write and the reading of the
                // flags.
                serialPort1.Write("$$$SRLYF," + relaytype + "," + relaynode + "," + relayzone + "," + relayfault + "," + checksum.ToString() + "," + "\n");
                Thread.Sleep(250); // Allow time to write and response


                // Check the writing to device...
                if ((verifyWriteFail == true) || (deviceNotFound == true))
                {                    
                    // SelectionColor is set before AppendText so the appended result text takes
                    // the colour. Red is chosen when either flag signals a problem.
                    this.richTextBox_MessageBox.SelectionColor = Color.Red;
                    this.richTextBox_MessageBox.AppendText("WRITE ERROR!" + "\r\n");
                }
                else
                {                    
                    // Yellow and OK! are reached only when verifyWriteFail is still false and
                    // deviceNotFound has been cleared since it was set to true before the writes.
                    this.richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    this.richTextBox_MessageBox.AppendText("OK!" + "\r\n");
                }

                }
                finally
                {
                // The controls are re-enabled on every path, also when a Write above throws.
                tabControl_MainControl.Enabled = true;
                button_LoadConfig.Enabled = true;
                button_SaveConfig.Enabled = true;
                button_ReadConfig.Enabled = true;
                button_WriteConfig.Enabled = true;                 
                }
           } 
        }       

   
    }
}
