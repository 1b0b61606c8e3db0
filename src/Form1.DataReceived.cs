/*
 * Parses each comma-separated reply line that arrives on the serial port and turns it into shared
 * status flags and form control values. The first field picks the reply kind: a bare OK or ERROR
 * acknowledgement, a $PID firmware report, an $ID text, $U port settings, or one of fifteen relay
 * records tagged $RLY1 to $RLY9 and $RLYA to $RLYF. Each data reply ends in a decimal checksum
 * that must equal a sum of character codes before any control is changed. Control updates are
 * posted to the UI thread with BeginInvoke, while deviceNotFound, verifyReadFail, verifyWriteFail
 * and deviceNotProgrammed are plain fields written directly from the serial thread.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace TelreTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Handler for SerialPort.DataReceived, which the port raises on a secondary thread rather
        /// than the UI thread, so nothing below touches a control directly. Each call reads one
        /// line and handles it completely before returning. Results reach the rest of the form in
        /// two ways: flag fields that change at once, and queued UI work that runs later. Code that
        /// checks a flag right after a reply can therefore see the new flag before the matching
        /// controls have been updated.
        /// </summary>
        private void serialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // ReadLine blocks this thread until the port's NewLine sequence has arrived or the
            // read timeout passes, and returns the text before that sequence. Bytes received after
            // the newline stay in the port's buffer for the next read.
            string recData = serialPort1.ReadLine();
            // The split keeps every field, empty ones included: "$U,3,8,N,1,234" gives six
            // entries, with the tag at index 0 and the checksum last. A line with no comma becomes
            // a single entry, which is how the bare OK and ERROR replies are matched. An empty
            // field, such as the one between two adjacent commas, later throws on its [0] index
            // and ends in the catch as a read failure.
            string[] recDataSplit = recData.Split(',');
            // Holds the sum of character codes for whichever reply is being checked. Each
            // checksummed case sets it back to zero before adding, so nothing carries over from an
            // earlier case. Adding a char to an int adds its UTF-16 code, so '3' adds 51 and 'R'
            // adds 82.
            int receiveCheckSum = 0;

            // The try wraps the whole dispatch. Only the exception types named in the filter on
            // the catch are turned into verifyReadFail; any other exception is not caught here and
            // leaves the handler.
            try
            {
            // Cases match the tag in field 0 exactly and case-sensitively, so "$pid" or " $PID"
            // with a leading space falls to default. Every named case clears deviceNotFound as its
            // first step, so a recognised reply counts as the device answering even when its
            // checksum then fails.
            switch (recDataSplit[0])
            {
                case "OK":

                    // A bare acknowledgement only shows that the device is present; no other flag
                    // and no control changes.
                    deviceNotFound = false;

                    break;

                case "ERROR":

                    deviceNotFound = false;
                    // ERROR is the only reply that sets verifyWriteFail, and it also clears
                    // deviceNotFound like any other known tag. Nothing in this handler ever clears
                    // verifyWriteFail or verifyReadFail, so once set they stay true until some
                    // other code resets them.
                    verifyWriteFail = true;

                    break;

                // The $PID layout is tag, field 1, firmware version, a P or U programmed flag,
                // then the checksum, for example "$PID,12345,V1.02,P,534".
                case "$PID":

                    deviceNotFound = false;

                    // These indexes are used only inside this case. The programmed flag at index 3
                    // is read later but is never added into the sum, so its value has no effect on
                    // the checksum comparison.
                    int posPID = 1;
                    int posPIDFirmwareVersion = 2;
                    int posPIDProgrammed = 3;
                    int posPIDchecksum = 4;

                    receiveCheckSum = 0;

                    // Exactly the first five characters of field 1 are summed. A field shorter
                    // than five characters throws IndexOutOfRangeException, which the catch turns
                    // into verifyReadFail, and characters after the fifth are ignored. With
                    // "12345" the loop adds 49+50+51+52+53 = 255.
                    for (int i = 0; i < 5; i++)
                        receiveCheckSum += recDataSplit[posPID][i];

                    // The version field follows the same five-character rule. "V1.02" adds
                    // 86+49+46+48+50 = 279, so the example line needs a checksum of 255 + 279 =
                    // 534.
                    for (int i = 0; i < 5; i++)
                        receiveCheckSum += recDataSplit[posPIDFirmwareVersion][i];

                    // Convert.ToInt32 reads the checksum field as a decimal number. Text that is
                    // not a number raises FormatException and a value outside the int range raises
                    // OverflowException, both handled by the catch. On a mismatch the break leaves
                    // the case before any message is written, so the message box shows nothing
                    // about this reply and deviceNotProgrammed keeps its earlier value.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posPIDchecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }
                    // Written without a line break, so the PASSED! or FAILED! appended next
                    // finishes the same line of the message box.
                    richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText(" Verifiying FLKXP Firmware and CCP Compatibility..... "); });
                    // The version field must equal the form's version member or the literal
                    // "V1.02" exactly. String.Equals is ordinal and case-sensitive, so "v1.02" or
                    // a value with a trailing space takes the incompatible branch.
                    if (recDataSplit[posPIDFirmwareVersion].Equals(version) || (recDataSplit[posPIDFirmwareVersion].Equals("V1.02")))
                    {
                        // Posts queued on the UI thread run in the order they were made, so this
                        // colour is in place before PASSED! is appended by the next post, and the
                        // LawnGreen set after it colours the connection line.
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.SelectionColor = Color.Yellow; });
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText("PASSED!\r\n"); });
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.SelectionColor = Color.LawnGreen; });
                        // The delegate captures this call's own recDataSplit array, which no later
                        // event reuses, so the version shown is still the one from this reply when
                        // the UI thread runs the delegate after this handler has returned.
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText(" Connected to FLKXP (Firmware Version: " + recDataSplit[posPIDFirmwareVersion] + ")\r\n"); });
                    }
                    else
                    {
                        // Red is set before the failure word and set again before the explanation,
                        // so both the FAILED! text and the incompatibility line appear in red.
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.SelectionColor = Color.Red; });
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText("FAILED!\r\n"); });
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.SelectionColor = Color.Red; });
                        // The message puts the received firmware version first and the form's
                        // version member second, each taken at the moment the delegate was
                        // created.
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText(" FLKXP Firmware " + recDataSplit[posPIDFirmwareVersion] + " and CCP " + version + " Not Compatible!\r\n PLEASE CONTACT NORVANT FOR LATEST SOFTWARE UPDATES!\r\n"); });
                        // The port-selection close handler is posted to the UI thread with this
                        // event's sender and arguments instead of being called from here, so any
                        // control changes it makes happen on the thread that owns the controls.
                        this.BeginInvoke((MethodInvoker)delegate { button_Comport_PortSelection_Close_Click(sender, e); });
                        // Leaving the case here skips the programmed-flag branch, so an
                        // incompatible device never gets the read-configuration question or the
                        // unconfigured warning, and deviceNotProgrammed is not updated by this
                        // reply.
                        break;
                    }


                    // Field 3 is compared with "P" and then with "U". Any other value takes
                    // neither branch, prints nothing and leaves deviceNotProgrammed as it was.
                    if (recDataSplit[posPIDProgrammed].Equals("P"))
                    {
                        // Set on the serial thread before the question is queued, so code that
                        // checks the flag already sees the device as programmed while the question
                        // is still waiting to be shown.
                        deviceNotProgrammed = false;
                        // The question is posted to the UI thread and owned by the form, so it is
                        // modal to the form and this handler returns without waiting for it.
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            DialogResult ans = MessageBox.Show(this, "Read Device Configuration?", "Connected to FLKXP", MessageBoxButtons.YesNo);

                            // A YesNo box returns Yes or No. Only Yes starts the configuration
                            // read; No closes the box and nothing else happens.
                            if (ans == DialogResult.Yes)
                            {
                                // Runs on the UI thread, which owns the controls the
                                // read-configuration handler touches.
                                button_ReadConfig_Click(sender, e);
                            }
                        });
                    }
                    else if (recDataSplit[posPIDProgrammed].Equals("U"))
                    {
                        // Set directly, like the other flags, because it is a plain field and not
                        // a control.
                        deviceNotProgrammed = true;
                        // The P branch never enables this button again, so after a U reply it
                        // stays disabled through later P replies unless code outside this handler
                        // turns it back on.
                        button_ReadConfig.BeginInvoke((MethodInvoker)delegate { button_ReadConfig.Enabled = false; });
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.SelectionColor = Color.Yellow; });
                        // Appended after the green connection line and ended with CRLF, so the
                        // next message starts on a new line.
                        richTextBox_MessageBox.BeginInvoke((MethodInvoker)delegate { richTextBox_MessageBox.AppendText(" DEVICE APPEARS TO BE UNCONFIGURED!\r\n"); });
                    }

                    break;

                // The $ID layout is tag, the identification text and its checksum, for example
                // "$ID,0123456789,525".
                case "$ID":

                    deviceNotFound = false;

                    // Only two fields follow the tag here, so the checksum sits at index 2 rather
                    // than at the end of a longer record.
                    int posIDId = 1;
                    int posIDchecksum = 2;

                    receiveCheckSum = 0;

                    // Exactly ten characters are checked: a shorter field throws and is caught as
                    // a read failure, while a longer one passes with its extra characters
                    // unchecked. For "0123456789" the sum is 48+49+…+57 = 525.
                    for (int i = 0; i < 10; i++)
                        receiveCheckSum += recDataSplit[posIDId][i];

                    // A mismatch skips the textbox update, so the identification already on screen
                    // stays there.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posIDchecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    // The whole field is shown, including any characters beyond the ten that were
                    // checked.
                    textBox_Identification.BeginInvoke((MethodInvoker)delegate { textBox_Identification.Text = recDataSplit[posIDId]; });

                    break;

                // The $U layout is tag, baud code, data bits, parity letter, stop bits and
                // checksum, for example "$U,3,8,N,1,234".
                case "$U":

                    deviceNotFound = false;

                    int posUBaudRate = 1;
                    int posUDataBits = 2;
                    int posUParity = 3;
                    int posUStopBits = 4;

                    // The checksum sits at index 5, after the four settings.
                    int posUchecksum = 5;

                    receiveCheckSum = 0;

                    // Only the first character of each setting is summed. For the example,
                    // '3'+'8'+'N'+'1' = 51+56+78+49 = 234, which matches. A multi-character field
                    // such as "38" adds just its '3' here, then fails the exact comparison below
                    // and sets verifyReadFail.
                    receiveCheckSum += recDataSplit[posUBaudRate][0];
                    receiveCheckSum += recDataSplit[posUDataBits][0];
                    receiveCheckSum += recDataSplit[posUParity][0];
                    receiveCheckSum += recDataSplit[posUStopBits][0];

                    // With a mismatch none of the four combo boxes changes; the else block below
                    // runs only when the sums agree.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posUchecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }
                    else
                    {
                        // Baud codes 0 to 7 become the texts 1200 to 38400; code 3, for instance,
                        // shows 9600. An unlisted code sets verifyReadFail but does not stop data
                        // bits, parity and stop bits from being applied, so a reply with one bad
                        // setting still updates the other three boxes.
                        if (recDataSplit[posUBaudRate].Equals("0")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "1200"; });
                        else if (recDataSplit[posUBaudRate].Equals("1")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "2400"; });
                        else if (recDataSplit[posUBaudRate].Equals("2")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "4800"; });
                        else if (recDataSplit[posUBaudRate].Equals("3")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "9600"; });
                        else if (recDataSplit[posUBaudRate].Equals("4")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "14400"; });
                        else if (recDataSplit[posUBaudRate].Equals("5")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "19200"; });
                        else if (recDataSplit[posUBaudRate].Equals("6")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "28800"; });
                        else if (recDataSplit[posUBaudRate].Equals("7")) comboBox_Comport_PortSettings_BaudRate.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_BaudRate.Text = "38400"; });
                        else verifyReadFail = true;

                        // Data bits are shown exactly as received and only 5 to 9 are accepted;
                        // "4" or "10" fails the read and leaves the data-bits box as it was.
                        if (recDataSplit[posUDataBits].Equals("5")) comboBox_Comport_PortSettings_DataBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_DataBits.Text = "5"; });
                        else if (recDataSplit[posUDataBits].Equals("6")) comboBox_Comport_PortSettings_DataBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_DataBits.Text = "6"; });
                        else if (recDataSplit[posUDataBits].Equals("7")) comboBox_Comport_PortSettings_DataBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_DataBits.Text = "7"; });
                        else if (recDataSplit[posUDataBits].Equals("8")) comboBox_Comport_PortSettings_DataBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_DataBits.Text = "8"; });
                        else if (recDataSplit[posUDataBits].Equals("9")) comboBox_Comport_PortSettings_DataBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_DataBits.Text = "9"; });
                        else verifyReadFail = true;

                        // N, E and O become None, Even and Odd. Lower-case letters are rejected
                        // because the comparison is exact.
                        if (recDataSplit[posUParity].Equals("N")) comboBox_Comport_PortSettings_Parity.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_Parity.Text = "None"; });
                        else if (recDataSplit[posUParity].Equals("E")) comboBox_Comport_PortSettings_Parity.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_Parity.Text = "Even"; });
                        else if (recDataSplit[posUParity].Equals("O")) comboBox_Comport_PortSettings_Parity.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_Parity.Text = "Odd"; });
                        else verifyReadFail = true;

                        // Stop bits 1 and 2 are copied as text; any other code fails the read and
                        // leaves the stop-bits box unchanged.
                        if (recDataSplit[posUStopBits].Equals("1")) comboBox_Comport_PortSettings_StopBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_StopBits.Text = "1"; });
                        else if (recDataSplit[posUStopBits].Equals("2")) comboBox_Comport_PortSettings_StopBits.BeginInvoke((MethodInvoker)delegate { comboBox_Comport_PortSettings_StopBits.Text = "2"; });
                        else verifyReadFail = true;
                    }



                    // Reached after a checksum match whether or not any setting was rejected,
                    // since a rejected setting only sets the flag.
                    break;

                // All fifteen relay replies share one layout: tag, then type, node, zone and fault
                // codes at positions 1 to 4, and the checksum at 5, for example
                // "$RLY1,R,3,0,2,280". The cases differ only in the constant that seeds the sum
                // and in the numbered controls they write; $RLY1 to $RLY9 feed the Relay01 to
                // Relay09 controls.
                case "$RLY1":

                    deviceNotFound = false;

                    // These indexes are repeated in every relay case, so a change to the reply
                    // layout has to be made in all fifteen.
                    int posRLY1Type = 1;
                    int posRLY1Node = 2;
                    int posRLY1Zone = 3;
                    int posRLY1Fault = 4;
                    int posRLY1Checksum = 5;

                    receiveCheckSum = 0;

                    // The sum starts from a constant fixed for each relay case, 49 here, and then
                    // adds the first character of each of the four fields. For the example line:
                    // 49 + 'R' 82 + '3' 51 + '0' 48 + '2' 50 = 280, which matches the last field.
                    receiveCheckSum += 49;
                    receiveCheckSum += recDataSplit[posRLY1Type][0];
                    receiveCheckSum += recDataSplit[posRLY1Node][0];
                    receiveCheckSum += recDataSplit[posRLY1Zone][0];
                    receiveCheckSum += recDataSplit[posRLY1Fault][0];

                    // A mismatch leaves every Relay01 control untouched, because the break comes
                    // before the first BeginInvoke.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY1Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    // Type R and type F both tick the enable box; they differ only in whether the
                    // type combo shows Relay or Fault.
                    if (recDataSplit[posRLY1Type].Equals("R"))
                    {

                        checkBox_Relay01_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay01_Enable.Checked = true; });

                        comboBox_Relay01_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY1Type].Equals("F"))
                    {
                        checkBox_Relay01_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay01_Enable.Checked = true; });

                        comboBox_Relay01_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY1Type].Equals("D"))
                    {

                        // D clears the enable box and leaves the type combo with whatever text it
                        // already had. Any other letter sets verifyReadFail, yet the node, zone
                        // and fault fields below are still applied.
                        checkBox_Relay01_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay01_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    // Node digits 0 to 9 are copied straight into the node combo text.
                    if (recDataSplit[posRLY1Node].Equals("0") || recDataSplit[posRLY1Node].Equals("1") || recDataSplit[posRLY1Node].Equals("2") || recDataSplit[posRLY1Node].Equals("3") || recDataSplit[posRLY1Node].Equals("4") ||
                               recDataSplit[posRLY1Node].Equals("5") || recDataSplit[posRLY1Node].Equals("6") || recDataSplit[posRLY1Node].Equals("7") || recDataSplit[posRLY1Node].Equals("8") || recDataSplit[posRLY1Node].Equals("9"))
                    {

                        // The delegate reads recDataSplit[posRLY1Node] only when it runs on the UI
                        // thread; both are locals of this call, so a later reply cannot change the
                        // value it shows.
                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = recDataSplit[posRLY1Node]; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("A"))
                    {

                        // Letters A to F give 10 to 15, so node "A" shows as 10. Type and node
                        // codes share the letters D and F and are told apart only by their
                        // position in the line.
                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("B"))
                    {

                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("C"))
                    {

                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("D"))
                    {

                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("E"))
                    {

                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY1Node].Equals("F"))
                    {

                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY1Node].Equals("H"))
                    {

                        // H is shown as ANY. G, lower-case letters and anything longer than one
                        // character fall through to the failure branch.
                        comboBox_Relay01_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    // Zone 0 is shown as ANY and zones 1 to 4 as their own digit; 5 and higher
                    // fail the read.
                    if (recDataSplit[posRLY1Zone].Equals("0"))
                    {
                        comboBox_Relay01_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY1Zone].Equals("1") || recDataSplit[posRLY1Zone].Equals("2") || recDataSplit[posRLY1Zone].Equals("3") || recDataSplit[posRLY1Zone].Equals("4"))
                    {
                        // The zone digit string itself, such as "3", becomes the combo text.
                        comboBox_Relay01_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Zone.Text = recDataSplit[posRLY1Zone]; });
                    }
                    else verifyReadFail = true;


                    // Fault code 0 shows ANY and codes 2, 3 and 4 pick one of three paired message
                    // texts. Code 1 is not listed, so it sets verifyReadFail.
                    if (recDataSplit[posRLY1Fault].Equals("0"))
                    {

                        comboBox_Relay01_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY1Fault].Equals("2"))
                    {
                        // The same three texts are written in every relay case; changing their
                        // wording means changing it in all fifteen.
                        comboBox_Relay01_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY1Fault].Equals("3"))
                    {
                        comboBox_Relay01_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY1Fault].Equals("4"))
                    {
                        comboBox_Relay01_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay01_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;



                    // Reached both after a full update and after a bad type, node, zone or fault
                    // code, since each of those only sets the flag and lets the remaining fields
                    // run.
                    break;

                // Same layout as $RLY1, with 50 as the seed and the Relay02 controls as the
                // target.
                case "$RLY2":

                    deviceNotFound = false;

                    int posRLY2Type = 1;
                    int posRLY2Node = 2;
                    int posRLY2Zone = 3;
                    int posRLY2Fault = 4;
                    int posRLY2Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY2,F,A,1,3,285": 50 + 'F' 70 + 'A' 65 + '1' 49 + '3' 51 = 285.
                    // That reply ticks Relay02's enable box and shows type Fault, node 10, zone 1
                    // and the FP Cable text.
                    receiveCheckSum += 50;
                    receiveCheckSum += recDataSplit[posRLY2Type][0];
                    receiveCheckSum += recDataSplit[posRLY2Node][0];
                    receiveCheckSum += recDataSplit[posRLY2Zone][0];
                    receiveCheckSum += recDataSplit[posRLY2Fault][0];

                    // A mismatch returns before the type field is compared, so Relay02's enable
                    // box keeps its state.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY2Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY2Type].Equals("R"))
                    {

                        checkBox_Relay02_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay02_Enable.Checked = true; });

                        comboBox_Relay02_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY2Type].Equals("F"))
                    {
                        checkBox_Relay02_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay02_Enable.Checked = true; });

                        comboBox_Relay02_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY2Type].Equals("D"))
                    {

                        // As with relay 1, D unchecks the box but leaves Relay02's type combo
                        // showing its previous text.
                        checkBox_Relay02_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay02_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY2Node].Equals("0") || recDataSplit[posRLY2Node].Equals("1") || recDataSplit[posRLY2Node].Equals("2") || recDataSplit[posRLY2Node].Equals("3") || recDataSplit[posRLY2Node].Equals("4") ||
                               recDataSplit[posRLY2Node].Equals("5") || recDataSplit[posRLY2Node].Equals("6") || recDataSplit[posRLY2Node].Equals("7") || recDataSplit[posRLY2Node].Equals("8") || recDataSplit[posRLY2Node].Equals("9"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = recDataSplit[posRLY2Node]; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("A"))
                    {
                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("B"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("C"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("D"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("E"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY2Node].Equals("F"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY2Node].Equals("H"))
                    {

                        comboBox_Relay02_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY2Zone].Equals("0"))
                    {
                        comboBox_Relay02_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY2Zone].Equals("1") || recDataSplit[posRLY2Zone].Equals("2") || recDataSplit[posRLY2Zone].Equals("3") || recDataSplit[posRLY2Zone].Equals("4"))
                    {
                        // Zones 1 to 4 are copied as their digit text, as for every other relay.
                        comboBox_Relay02_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Zone.Text = recDataSplit[posRLY2Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY2Fault].Equals("0"))
                    {

                        comboBox_Relay02_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY2Fault].Equals("2"))
                    {
                        comboBox_Relay02_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY2Fault].Equals("3"))
                    {
                        comboBox_Relay02_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY2Fault].Equals("4"))
                    {
                        comboBox_Relay02_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay02_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // Same layout again, seeded with 51 and writing the Relay03 controls.
                case "$RLY3":

                    deviceNotFound = false;

                    int posRLY3Type = 1;
                    int posRLY3Node = 2;
                    int posRLY3Zone = 3;
                    int posRLY3Fault = 4;
                    int posRLY3Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY3,D,H,0,0,287": 51 + 'D' 68 + 'H' 72 + '0' 48 + '0' 48 = 287.
                    // The result is an unticked enable box with node, zone and fault all showing
                    // ANY.
                    receiveCheckSum += 51;
                    receiveCheckSum += recDataSplit[posRLY3Type][0];
                    receiveCheckSum += recDataSplit[posRLY3Node][0];
                    receiveCheckSum += recDataSplit[posRLY3Zone][0];
                    receiveCheckSum += recDataSplit[posRLY3Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY3Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY3Type].Equals("R"))
                    {

                        checkBox_Relay03_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay03_Enable.Checked = true; });
                        comboBox_Relay03_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY3Type].Equals("F"))
                    {
                        checkBox_Relay03_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay03_Enable.Checked = true; });
                        comboBox_Relay03_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY3Type].Equals("D"))
                    {

                        checkBox_Relay03_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay03_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY3Node].Equals("0") || recDataSplit[posRLY3Node].Equals("1") || recDataSplit[posRLY3Node].Equals("2") || recDataSplit[posRLY3Node].Equals("3") || recDataSplit[posRLY3Node].Equals("4") ||
                               recDataSplit[posRLY3Node].Equals("5") || recDataSplit[posRLY3Node].Equals("6") || recDataSplit[posRLY3Node].Equals("7") || recDataSplit[posRLY3Node].Equals("8") || recDataSplit[posRLY3Node].Equals("9"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = recDataSplit[posRLY3Node]; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("A"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("B"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("C"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("D"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("E"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY3Node].Equals("F"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY3Node].Equals("H"))
                    {

                        comboBox_Relay03_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY3Zone].Equals("0"))
                    {
                        comboBox_Relay03_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY3Zone].Equals("1") || recDataSplit[posRLY3Zone].Equals("2") || recDataSplit[posRLY3Zone].Equals("3") || recDataSplit[posRLY3Zone].Equals("4"))
                    {
                        comboBox_Relay03_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Zone.Text = recDataSplit[posRLY3Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY3Fault].Equals("0"))
                    {

                        comboBox_Relay03_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Fault.Text = "ANY"; });


                    }
                    else if (recDataSplit[posRLY3Fault].Equals("2"))
                    {
                        comboBox_Relay03_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY3Fault].Equals("3"))
                    {
                        comboBox_Relay03_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY3Fault].Equals("4"))
                    {
                        comboBox_Relay03_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay03_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Seeded with 52; writes the Relay04 controls.
                case "$RLY4":

                    deviceNotFound = false;

                    int posRLY4Type = 1;
                    int posRLY4Node = 2;
                    int posRLY4Zone = 3;
                    int posRLY4Fault = 4;
                    int posRLY4Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY4,R,0,4,4,286": 52 + 82 + 48 + 52 + 52 = 286. Relay04 then
                    // shows Relay, node 0, zone 4 and the test-mode text. Zone and fault are both
                    // summed by character code, so '4' adds 52 in each place.
                    receiveCheckSum += 52;
                    receiveCheckSum += recDataSplit[posRLY4Type][0];
                    receiveCheckSum += recDataSplit[posRLY4Node][0];
                    receiveCheckSum += recDataSplit[posRLY4Zone][0];
                    receiveCheckSum += recDataSplit[posRLY4Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY4Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY4Type].Equals("R"))
                    {

                        checkBox_Relay04_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay04_Enable.Checked = true; });

                        comboBox_Relay04_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY4Type].Equals("F"))
                    {
                        checkBox_Relay04_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay04_Enable.Checked = true; });

                        comboBox_Relay04_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY4Type].Equals("D"))
                    {

                        checkBox_Relay04_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay04_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY4Node].Equals("0") || recDataSplit[posRLY4Node].Equals("1") || recDataSplit[posRLY4Node].Equals("2") || recDataSplit[posRLY4Node].Equals("3") || recDataSplit[posRLY4Node].Equals("4") ||
                               recDataSplit[posRLY4Node].Equals("5") || recDataSplit[posRLY4Node].Equals("6") || recDataSplit[posRLY4Node].Equals("7") || recDataSplit[posRLY4Node].Equals("8") || recDataSplit[posRLY4Node].Equals("9"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = recDataSplit[posRLY4Node]; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("A"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("B"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("C"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("D"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("E"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY4Node].Equals("F"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY4Node].Equals("H"))
                    {

                        comboBox_Relay04_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY4Zone].Equals("0"))
                    {
                        comboBox_Relay04_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY4Zone].Equals("1") || recDataSplit[posRLY4Zone].Equals("2") || recDataSplit[posRLY4Zone].Equals("3") || recDataSplit[posRLY4Zone].Equals("4"))
                    {
                        comboBox_Relay04_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Zone.Text = recDataSplit[posRLY4Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY4Fault].Equals("0"))
                    {

                        comboBox_Relay04_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY4Fault].Equals("2"))
                    {
                        comboBox_Relay04_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY4Fault].Equals("3"))
                    {
                        comboBox_Relay04_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY4Fault].Equals("4"))
                    {
                        comboBox_Relay04_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay04_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Seeded with 53; writes the Relay05 controls.
                case "$RLY5":

                    deviceNotFound = false;

                    int posRLY5Type = 1;
                    int posRLY5Node = 2;
                    int posRLY5Zone = 3;
                    int posRLY5Fault = 4;
                    int posRLY5Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY5,R,9,2,0,290": 53 + 82 + 57 + 50 + 48 = 290, giving Relay,
                    // node 9, zone 2 and fault ANY.
                    receiveCheckSum += 53;
                    receiveCheckSum += recDataSplit[posRLY5Type][0];
                    receiveCheckSum += recDataSplit[posRLY5Node][0];
                    receiveCheckSum += recDataSplit[posRLY5Zone][0];
                    receiveCheckSum += recDataSplit[posRLY5Fault][0];

                    // A wrong checksum, such as 291 for the line above, sets verifyReadFail and
                    // the break skips the rest of the case.
                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY5Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY5Type].Equals("R"))
                    {

                        checkBox_Relay05_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay05_Enable.Checked = true; });

                        comboBox_Relay05_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY5Type].Equals("F"))
                    {
                        checkBox_Relay05_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay05_Enable.Checked = true; });

                        comboBox_Relay05_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY5Type].Equals("D"))
                    {

                        checkBox_Relay05_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay05_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY5Node].Equals("0") || recDataSplit[posRLY5Node].Equals("1") || recDataSplit[posRLY5Node].Equals("2") || recDataSplit[posRLY5Node].Equals("3") || recDataSplit[posRLY5Node].Equals("4") ||
                               recDataSplit[posRLY5Node].Equals("5") || recDataSplit[posRLY5Node].Equals("6") || recDataSplit[posRLY5Node].Equals("7") || recDataSplit[posRLY5Node].Equals("8") || recDataSplit[posRLY5Node].Equals("9"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = recDataSplit[posRLY5Node]; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("A"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("B"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("C"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("D"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("E"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY5Node].Equals("F"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY5Node].Equals("H"))
                    {

                        comboBox_Relay05_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY5Zone].Equals("0"))
                    {
                        comboBox_Relay05_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY5Zone].Equals("1") || recDataSplit[posRLY5Zone].Equals("2") || recDataSplit[posRLY5Zone].Equals("3") || recDataSplit[posRLY5Zone].Equals("4"))
                    {
                        comboBox_Relay05_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Zone.Text = recDataSplit[posRLY5Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY5Fault].Equals("0"))
                    {

                        comboBox_Relay05_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY5Fault].Equals("2"))
                    {
                        comboBox_Relay05_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY5Fault].Equals("3"))
                    {
                        comboBox_Relay05_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY5Fault].Equals("4"))
                    {
                        comboBox_Relay05_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay05_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Seeded with 54; writes the Relay06 controls.
                case "$RLY6":

                    deviceNotFound = false;

                    int posRLY6Type = 1;
                    int posRLY6Node = 2;
                    int posRLY6Zone = 3;
                    int posRLY6Fault = 4;
                    int posRLY6Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY6,F,F,3,2,295": 54 + 70 + 70 + 51 + 50 = 295. The first F is
                    // the type, shown as Fault, and the second is the node, shown as 15.
                    receiveCheckSum += 54;
                    receiveCheckSum += recDataSplit[posRLY6Type][0];
                    receiveCheckSum += recDataSplit[posRLY6Node][0];
                    receiveCheckSum += recDataSplit[posRLY6Zone][0];
                    receiveCheckSum += recDataSplit[posRLY6Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY6Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY6Type].Equals("R"))
                    {

                        checkBox_Relay06_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay06_Enable.Checked = true; });

                        comboBox_Relay06_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY6Type].Equals("F"))
                    {
                        checkBox_Relay06_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay06_Enable.Checked = true; });

                        comboBox_Relay06_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY6Type].Equals("D"))
                    {

                        checkBox_Relay06_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay06_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY6Node].Equals("0") || recDataSplit[posRLY6Node].Equals("1") || recDataSplit[posRLY6Node].Equals("2") || recDataSplit[posRLY6Node].Equals("3") || recDataSplit[posRLY6Node].Equals("4") ||
                               recDataSplit[posRLY6Node].Equals("5") || recDataSplit[posRLY6Node].Equals("6") || recDataSplit[posRLY6Node].Equals("7") || recDataSplit[posRLY6Node].Equals("8") || recDataSplit[posRLY6Node].Equals("9"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = recDataSplit[posRLY6Node]; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("A"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("B"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("C"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("D"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("E"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY6Node].Equals("F"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY6Node].Equals("H"))
                    {

                        comboBox_Relay06_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY6Zone].Equals("0"))
                    {
                        comboBox_Relay06_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY6Zone].Equals("1") || recDataSplit[posRLY6Zone].Equals("2") || recDataSplit[posRLY6Zone].Equals("3") || recDataSplit[posRLY6Zone].Equals("4"))
                    {
                        comboBox_Relay06_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Zone.Text = recDataSplit[posRLY6Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY6Fault].Equals("0"))
                    {

                        comboBox_Relay06_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY6Fault].Equals("2"))
                    {
                        comboBox_Relay06_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY6Fault].Equals("3"))
                    {
                        comboBox_Relay06_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY6Fault].Equals("4"))
                    {
                        comboBox_Relay06_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay06_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Seeded with 55; writes the Relay07 controls.
                case "$RLY7":

                    deviceNotFound = false;

                    int posRLY7Type = 1;
                    int posRLY7Node = 2;
                    int posRLY7Zone = 3;
                    int posRLY7Fault = 4;
                    int posRLY7Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY7,R,C,1,4,305": 55 + 82 + 67 + 49 + 52 = 305, giving Relay,
                    // node 12, zone 1 and the test-mode text.
                    receiveCheckSum += 55;
                    receiveCheckSum += recDataSplit[posRLY7Type][0];
                    receiveCheckSum += recDataSplit[posRLY7Node][0];
                    receiveCheckSum += recDataSplit[posRLY7Zone][0];
                    receiveCheckSum += recDataSplit[posRLY7Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY7Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY7Type].Equals("R"))
                    {

                        checkBox_Relay07_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay07_Enable.Checked = true; });

                        comboBox_Relay07_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY7Type].Equals("F"))
                    {
                        checkBox_Relay07_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay07_Enable.Checked = true; });

                        comboBox_Relay07_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY7Type].Equals("D"))
                    {

                        checkBox_Relay07_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay07_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY7Node].Equals("0") || recDataSplit[posRLY7Node].Equals("1") || recDataSplit[posRLY7Node].Equals("2") || recDataSplit[posRLY7Node].Equals("3") || recDataSplit[posRLY7Node].Equals("4") ||
                               recDataSplit[posRLY7Node].Equals("5") || recDataSplit[posRLY7Node].Equals("6") || recDataSplit[posRLY7Node].Equals("7") || recDataSplit[posRLY7Node].Equals("8") || recDataSplit[posRLY7Node].Equals("9"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = recDataSplit[posRLY7Node]; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("A"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("B"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("C"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("D"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("E"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY7Node].Equals("F"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY7Node].Equals("H"))
                    {

                        comboBox_Relay07_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY7Zone].Equals("0"))
                    {
                        comboBox_Relay07_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY7Zone].Equals("1") || recDataSplit[posRLY7Zone].Equals("2") || recDataSplit[posRLY7Zone].Equals("3") || recDataSplit[posRLY7Zone].Equals("4"))
                    {
                        comboBox_Relay07_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Zone.Text = recDataSplit[posRLY7Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY7Fault].Equals("0"))
                    {

                        comboBox_Relay07_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY7Fault].Equals("2"))
                    {
                        comboBox_Relay07_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY7Fault].Equals("3"))
                    {
                        comboBox_Relay07_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY7Fault].Equals("4"))
                    {
                        comboBox_Relay07_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay07_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Seeded with 56; writes the Relay08 controls.
                case "$RLY8":

                    deviceNotFound = false;

                    int posRLY8Type = 1;
                    int posRLY8Node = 2;
                    int posRLY8Zone = 3;
                    int posRLY8Fault = 4;
                    int posRLY8Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY8,R,B,0,3,303": 56 + 82 + 66 + 48 + 51 = 303, giving Relay,
                    // node 11, zone ANY and the FP Cable text.
                    receiveCheckSum += 56;
                    receiveCheckSum += recDataSplit[posRLY8Type][0];
                    receiveCheckSum += recDataSplit[posRLY8Node][0];
                    receiveCheckSum += recDataSplit[posRLY8Zone][0];
                    receiveCheckSum += recDataSplit[posRLY8Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY8Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY8Type].Equals("R"))
                    {

                        checkBox_Relay08_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay08_Enable.Checked = true; });

                        comboBox_Relay08_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY8Type].Equals("F"))
                    {
                        checkBox_Relay08_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay08_Enable.Checked = true; });

                        comboBox_Relay08_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY8Type].Equals("D"))
                    {

                        checkBox_Relay08_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay08_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY8Node].Equals("0") || recDataSplit[posRLY8Node].Equals("1") || recDataSplit[posRLY8Node].Equals("2") || recDataSplit[posRLY8Node].Equals("3") || recDataSplit[posRLY8Node].Equals("4") ||
                               recDataSplit[posRLY8Node].Equals("5") || recDataSplit[posRLY8Node].Equals("6") || recDataSplit[posRLY8Node].Equals("7") || recDataSplit[posRLY8Node].Equals("8") || recDataSplit[posRLY8Node].Equals("9"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = recDataSplit[posRLY8Node]; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("A"))
                    {
                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("B"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("C"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("D"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("E"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY8Node].Equals("F"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY8Node].Equals("H"))
                    {

                        comboBox_Relay08_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY8Zone].Equals("0"))
                    {
                        comboBox_Relay08_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY8Zone].Equals("1") || recDataSplit[posRLY8Zone].Equals("2") || recDataSplit[posRLY8Zone].Equals("3") || recDataSplit[posRLY8Zone].Equals("4"))
                    {
                        comboBox_Relay08_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Zone.Text = recDataSplit[posRLY8Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY8Fault].Equals("0"))
                    {

                        comboBox_Relay08_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY8Fault].Equals("2"))
                    {
                        comboBox_Relay08_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY8Fault].Equals("3"))
                    {
                        comboBox_Relay08_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY8Fault].Equals("4"))
                    {
                        comboBox_Relay08_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay08_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // Seeded with 57; writes the Relay09 controls.
                case "$RLY9":

                    deviceNotFound = false;

                    int posRLY9Type = 1;
                    int posRLY9Node = 2;
                    int posRLY9Zone = 3;
                    int posRLY9Fault = 4;
                    int posRLY9Checksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLY9,F,1,2,0,274": 57 + 70 + 49 + 50 + 48 = 274, giving Fault,
                    // node 1, zone 2 and fault ANY.
                    receiveCheckSum += 57;
                    receiveCheckSum += recDataSplit[posRLY9Type][0];
                    receiveCheckSum += recDataSplit[posRLY9Node][0];
                    receiveCheckSum += recDataSplit[posRLY9Zone][0];
                    receiveCheckSum += recDataSplit[posRLY9Fault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLY9Checksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLY9Type].Equals("R"))
                    {

                        checkBox_Relay09_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay09_Enable.Checked = true; });
                        comboBox_Relay09_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLY9Type].Equals("F"))
                    {
                        checkBox_Relay09_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay09_Enable.Checked = true; });
                        comboBox_Relay09_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLY9Type].Equals("D"))
                    {

                        checkBox_Relay09_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay09_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLY9Node].Equals("0") || recDataSplit[posRLY9Node].Equals("1") || recDataSplit[posRLY9Node].Equals("2") || recDataSplit[posRLY9Node].Equals("3") || recDataSplit[posRLY9Node].Equals("4") ||
                               recDataSplit[posRLY9Node].Equals("5") || recDataSplit[posRLY9Node].Equals("6") || recDataSplit[posRLY9Node].Equals("7") || recDataSplit[posRLY9Node].Equals("8") || recDataSplit[posRLY9Node].Equals("9"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = recDataSplit[posRLY9Node]; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("A"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("B"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("C"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("D"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("E"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLY9Node].Equals("F"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLY9Node].Equals("H"))
                    {

                        comboBox_Relay09_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY9Zone].Equals("0"))
                    {
                        comboBox_Relay09_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLY9Zone].Equals("1") || recDataSplit[posRLY9Zone].Equals("2") || recDataSplit[posRLY9Zone].Equals("3") || recDataSplit[posRLY9Zone].Equals("4"))
                    {
                        comboBox_Relay09_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Zone.Text = recDataSplit[posRLY9Zone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLY9Fault].Equals("0"))
                    {

                        comboBox_Relay09_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLY9Fault].Equals("2"))
                    {
                        comboBox_Relay09_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLY9Fault].Equals("3"))
                    {
                        comboBox_Relay09_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLY9Fault].Equals("4"))
                    {
                        comboBox_Relay09_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay09_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;


                // Letter tags continue the numbering: $RLYA writes the Relay10 controls, and $RLYB
                // to $RLYF write Relay11 to Relay15. The seed for this case is 65.
                case "$RLYA":

                    deviceNotFound = false;

                    int posRLYAType = 1;
                    int posRLYANode = 2;
                    int posRLYAZone = 3;
                    int posRLYAFault = 4;
                    int posRLYAChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYA,R,E,4,2,318": 65 + 82 + 69 + 52 + 50 = 318, giving Relay,
                    // node 14, zone 4 and the offline/online text.
                    receiveCheckSum += 65;
                    receiveCheckSum += recDataSplit[posRLYAType][0];
                    receiveCheckSum += recDataSplit[posRLYANode][0];
                    receiveCheckSum += recDataSplit[posRLYAZone][0];
                    receiveCheckSum += recDataSplit[posRLYAFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYAChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }


                    if (recDataSplit[posRLYAType].Equals("R"))
                    {

                        checkBox_Relay10_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay10_Enable.Checked = true; });
                        comboBox_Relay10_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYAType].Equals("F"))
                    {
                        checkBox_Relay10_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay10_Enable.Checked = true; });
                        comboBox_Relay10_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYAType].Equals("D"))
                    {

                        checkBox_Relay10_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay10_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYANode].Equals("0") || recDataSplit[posRLYANode].Equals("1") || recDataSplit[posRLYANode].Equals("2") || recDataSplit[posRLYANode].Equals("3") || recDataSplit[posRLYANode].Equals("4") ||
                               recDataSplit[posRLYANode].Equals("5") || recDataSplit[posRLYANode].Equals("6") || recDataSplit[posRLYANode].Equals("7") || recDataSplit[posRLYANode].Equals("8") || recDataSplit[posRLYANode].Equals("9"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = recDataSplit[posRLYANode]; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("A"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("B"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("C"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("D"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("E"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYANode].Equals("F"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYANode].Equals("H"))
                    {

                        comboBox_Relay10_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYAZone].Equals("0"))
                    {
                        comboBox_Relay10_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYAZone].Equals("1") || recDataSplit[posRLYAZone].Equals("2") || recDataSplit[posRLYAZone].Equals("3") || recDataSplit[posRLYAZone].Equals("4"))
                    {
                        comboBox_Relay10_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Zone.Text = recDataSplit[posRLYAZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYAFault].Equals("0"))
                    {

                        comboBox_Relay10_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYAFault].Equals("2"))
                    {
                        comboBox_Relay10_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYAFault].Equals("3"))
                    {
                        comboBox_Relay10_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYAFault].Equals("4"))
                    {
                        comboBox_Relay10_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay10_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // $RLYB uses seed 66 and the Relay11 controls.
                case "$RLYB":

                    deviceNotFound = false;

                    int posRLYBType = 1;
                    int posRLYBNode = 2;
                    int posRLYBZone = 3;
                    int posRLYBFault = 4;
                    int posRLYBChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYB,D,0,0,0,278": 66 + 68 + 48 + 48 + 48 = 278. The enable box is
                    // cleared while node 0, zone ANY and fault ANY are still written, because the
                    // later fields are handled whatever the type.
                    receiveCheckSum += 66;
                    receiveCheckSum += recDataSplit[posRLYBType][0];
                    receiveCheckSum += recDataSplit[posRLYBNode][0];
                    receiveCheckSum += recDataSplit[posRLYBZone][0];
                    receiveCheckSum += recDataSplit[posRLYBFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYBChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLYBType].Equals("R"))
                    {

                        checkBox_Relay11_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay11_Enable.Checked = true; });
                        comboBox_Relay11_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYBType].Equals("F"))
                    {
                        checkBox_Relay11_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay11_Enable.Checked = true; });
                        comboBox_Relay11_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYBType].Equals("D"))
                    {

                        checkBox_Relay11_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay11_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYBNode].Equals("0") || recDataSplit[posRLYBNode].Equals("1") || recDataSplit[posRLYBNode].Equals("2") || recDataSplit[posRLYBNode].Equals("3") || recDataSplit[posRLYBNode].Equals("4") ||
                               recDataSplit[posRLYBNode].Equals("5") || recDataSplit[posRLYBNode].Equals("6") || recDataSplit[posRLYBNode].Equals("7") || recDataSplit[posRLYBNode].Equals("8") || recDataSplit[posRLYBNode].Equals("9"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = recDataSplit[posRLYBNode]; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("A"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("B"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("C"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("D"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("E"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYBNode].Equals("F"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYBNode].Equals("H"))
                    {

                        comboBox_Relay11_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYBZone].Equals("0"))
                    {
                        comboBox_Relay11_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYBZone].Equals("1") || recDataSplit[posRLYBZone].Equals("2") || recDataSplit[posRLYBZone].Equals("3") || recDataSplit[posRLYBZone].Equals("4"))
                    {
                        comboBox_Relay11_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Zone.Text = recDataSplit[posRLYBZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYBFault].Equals("0"))
                    {

                        comboBox_Relay11_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYBFault].Equals("2"))
                    {
                        comboBox_Relay11_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYBFault].Equals("3"))
                    {
                        comboBox_Relay11_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYBFault].Equals("4"))
                    {
                        comboBox_Relay11_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay11_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // $RLYC uses seed 67 and the Relay12 controls.
                case "$RLYC":

                    deviceNotFound = false;

                    int posRLYCType = 1;
                    int posRLYCNode = 2;
                    int posRLYCZone = 3;
                    int posRLYCFault = 4;
                    int posRLYCChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYC,R,D,3,4,320": 67 + 82 + 68 + 51 + 52 = 320. Here D is a node
                    // code and shows as 13, unlike a D in the type position.
                    receiveCheckSum += 67;
                    receiveCheckSum += recDataSplit[posRLYCType][0];
                    receiveCheckSum += recDataSplit[posRLYCNode][0];
                    receiveCheckSum += recDataSplit[posRLYCZone][0];
                    receiveCheckSum += recDataSplit[posRLYCFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYCChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLYCType].Equals("R"))
                    {

                        checkBox_Relay12_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay12_Enable.Checked = true; });
                        comboBox_Relay12_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYCType].Equals("F"))
                    {
                        checkBox_Relay12_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay12_Enable.Checked = true; });
                        comboBox_Relay12_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYCType].Equals("D"))
                    {

                        checkBox_Relay12_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay12_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYCNode].Equals("0") || recDataSplit[posRLYCNode].Equals("1") || recDataSplit[posRLYCNode].Equals("2") || recDataSplit[posRLYCNode].Equals("3") || recDataSplit[posRLYCNode].Equals("4") ||
                               recDataSplit[posRLYCNode].Equals("5") || recDataSplit[posRLYCNode].Equals("6") || recDataSplit[posRLYCNode].Equals("7") || recDataSplit[posRLYCNode].Equals("8") || recDataSplit[posRLYCNode].Equals("9"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = recDataSplit[posRLYCNode]; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("A"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("B"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("C"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("D"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("E"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYCNode].Equals("F"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYCNode].Equals("H"))
                    {

                        comboBox_Relay12_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYCZone].Equals("0"))
                    {
                        comboBox_Relay12_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYCZone].Equals("1") || recDataSplit[posRLYCZone].Equals("2") || recDataSplit[posRLYCZone].Equals("3") || recDataSplit[posRLYCZone].Equals("4"))
                    {
                        comboBox_Relay12_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Zone.Text = recDataSplit[posRLYCZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYCFault].Equals("0"))
                    {

                        comboBox_Relay12_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYCFault].Equals("2"))
                    {
                        comboBox_Relay12_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYCFault].Equals("3"))
                    {
                        comboBox_Relay12_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYCFault].Equals("4"))
                    {
                        comboBox_Relay12_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay12_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // $RLYD uses seed 68 and the Relay13 controls.
                case "$RLYD":

                    deviceNotFound = false;

                    int posRLYDType = 1;
                    int posRLYDNode = 2;
                    int posRLYDZone = 3;
                    int posRLYDFault = 4;
                    int posRLYDChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYD,F,H,0,3,309": 68 + 70 + 72 + 48 + 51 = 309, giving Fault,
                    // node ANY, zone ANY and the FP Cable text.
                    receiveCheckSum += 68;
                    receiveCheckSum += recDataSplit[posRLYDType][0];
                    receiveCheckSum += recDataSplit[posRLYDNode][0];
                    receiveCheckSum += recDataSplit[posRLYDZone][0];
                    receiveCheckSum += recDataSplit[posRLYDFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYDChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLYDType].Equals("R"))
                    {

                        checkBox_Relay13_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay13_Enable.Checked = true; });
                        comboBox_Relay13_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYDType].Equals("F"))
                    {
                        checkBox_Relay13_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay13_Enable.Checked = true; });
                        comboBox_Relay13_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYDType].Equals("D"))
                    {

                        checkBox_Relay13_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay13_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYDNode].Equals("0") || recDataSplit[posRLYDNode].Equals("1") || recDataSplit[posRLYDNode].Equals("2") || recDataSplit[posRLYDNode].Equals("3") || recDataSplit[posRLYDNode].Equals("4") ||
                               recDataSplit[posRLYDNode].Equals("5") || recDataSplit[posRLYDNode].Equals("6") || recDataSplit[posRLYDNode].Equals("7") || recDataSplit[posRLYDNode].Equals("8") || recDataSplit[posRLYDNode].Equals("9"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = recDataSplit[posRLYDNode]; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("A"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("B"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("C"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("D"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("E"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYDNode].Equals("F"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYDNode].Equals("H"))
                    {

                        comboBox_Relay13_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYDZone].Equals("0"))
                    {
                        comboBox_Relay13_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYDZone].Equals("1") || recDataSplit[posRLYDZone].Equals("2") || recDataSplit[posRLYDZone].Equals("3") || recDataSplit[posRLYDZone].Equals("4"))
                    {
                        comboBox_Relay13_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Zone.Text = recDataSplit[posRLYDZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYDFault].Equals("0"))
                    {

                        comboBox_Relay13_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYDFault].Equals("2"))
                    {
                        comboBox_Relay13_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYDFault].Equals("3"))
                    {
                        comboBox_Relay13_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYDFault].Equals("4"))
                    {
                        comboBox_Relay13_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay13_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // $RLYE uses seed 69 and the Relay14 controls.
                case "$RLYE":

                    deviceNotFound = false;

                    int posRLYEType = 1;
                    int posRLYENode = 2;
                    int posRLYEZone = 3;
                    int posRLYEFault = 4;
                    int posRLYEChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYE,R,7,2,2,306": 69 + 82 + 55 + 50 + 50 = 306, giving Relay,
                    // node 7, zone 2 and the offline/online text.
                    receiveCheckSum += 69;
                    receiveCheckSum += recDataSplit[posRLYEType][0];
                    receiveCheckSum += recDataSplit[posRLYENode][0];
                    receiveCheckSum += recDataSplit[posRLYEZone][0];
                    receiveCheckSum += recDataSplit[posRLYEFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYEChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLYEType].Equals("R"))
                    {

                        checkBox_Relay14_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay14_Enable.Checked = true; });
                        comboBox_Relay14_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYEType].Equals("F"))
                    {
                        checkBox_Relay14_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay14_Enable.Checked = true; });
                        comboBox_Relay14_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYEType].Equals("D"))
                    {

                        checkBox_Relay14_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay14_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYENode].Equals("0") || recDataSplit[posRLYENode].Equals("1") || recDataSplit[posRLYENode].Equals("2") || recDataSplit[posRLYENode].Equals("3") || recDataSplit[posRLYENode].Equals("4") ||
                               recDataSplit[posRLYENode].Equals("5") || recDataSplit[posRLYENode].Equals("6") || recDataSplit[posRLYENode].Equals("7") || recDataSplit[posRLYENode].Equals("8") || recDataSplit[posRLYENode].Equals("9"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = recDataSplit[posRLYENode]; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("A"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("B"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("C"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("D"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("E"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYENode].Equals("F"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYENode].Equals("H"))
                    {

                        comboBox_Relay14_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYEZone].Equals("0"))
                    {
                        comboBox_Relay14_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYEZone].Equals("1") || recDataSplit[posRLYEZone].Equals("2") || recDataSplit[posRLYEZone].Equals("3") || recDataSplit[posRLYEZone].Equals("4"))
                    {
                        comboBox_Relay14_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Zone.Text = recDataSplit[posRLYEZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYEFault].Equals("0"))
                    {

                        comboBox_Relay14_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYEFault].Equals("2"))
                    {
                        comboBox_Relay14_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYEFault].Equals("3"))
                    {
                        comboBox_Relay14_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYEFault].Equals("4"))
                    {
                        comboBox_Relay14_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay14_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;

                    break;

                // $RLYF, the last relay tag, uses seed 70 and the Relay15 controls.
                case "$RLYF":

                    deviceNotFound = false;

                    int posRLYFType = 1;
                    int posRLYFNode = 2;
                    int posRLYFZone = 3;
                    int posRLYFFault = 4;
                    int posRLYFChecksum = 5;

                    receiveCheckSum = 0;

                    // Example "$RLYF,F,B,4,0,306": 70 + 70 + 66 + 52 + 48 = 306. That equals the
                    // $RLYE example's checksum, since only the total is compared and different
                    // field values can add up to the same number.
                    receiveCheckSum += 70;
                    receiveCheckSum += recDataSplit[posRLYFType][0];
                    receiveCheckSum += recDataSplit[posRLYFNode][0];
                    receiveCheckSum += recDataSplit[posRLYFZone][0];
                    receiveCheckSum += recDataSplit[posRLYFFault][0];

                    if (receiveCheckSum != Convert.ToInt32(recDataSplit[posRLYFChecksum]))
                    {
                        verifyReadFail = true;
                        break;
                    }

                    if (recDataSplit[posRLYFType].Equals("R"))
                    {

                        checkBox_Relay15_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay15_Enable.Checked = true; });
                        comboBox_Relay15_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Type.Text = "Relay"; });

                    }
                    else if (recDataSplit[posRLYFType].Equals("F"))
                    {
                        checkBox_Relay15_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay15_Enable.Checked = true; });
                        comboBox_Relay15_Type.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Type.Text = "Fault"; });
                    }
                    else if (recDataSplit[posRLYFType].Equals("D"))
                    {

                        checkBox_Relay15_Enable.BeginInvoke((MethodInvoker)delegate { checkBox_Relay15_Enable.Checked = false; });

                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYFNode].Equals("0") || recDataSplit[posRLYFNode].Equals("1") || recDataSplit[posRLYFNode].Equals("2") || recDataSplit[posRLYFNode].Equals("3") || recDataSplit[posRLYFNode].Equals("4") ||
                               recDataSplit[posRLYFNode].Equals("5") || recDataSplit[posRLYFNode].Equals("6") || recDataSplit[posRLYFNode].Equals("7") || recDataSplit[posRLYFNode].Equals("8") || recDataSplit[posRLYFNode].Equals("9"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = recDataSplit[posRLYFNode]; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("A"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "10"; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("B"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "11"; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("C"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "12"; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("D"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "13"; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("E"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "14"; });

                    }
                    else if (recDataSplit[posRLYFNode].Equals("F"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "15"; });
                    }
                    else if (recDataSplit[posRLYFNode].Equals("H"))
                    {

                        comboBox_Relay15_Node.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Node.Text = "ANY"; });
                    }
                    else verifyReadFail = true;

                    if (recDataSplit[posRLYFZone].Equals("0"))
                    {
                        comboBox_Relay15_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Zone.Text = "ANY"; });
                    }
                    else if (recDataSplit[posRLYFZone].Equals("1") || recDataSplit[posRLYFZone].Equals("2") || recDataSplit[posRLYFZone].Equals("3") || recDataSplit[posRLYFZone].Equals("4"))
                    {
                        comboBox_Relay15_Zone.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Zone.Text = recDataSplit[posRLYFZone]; });
                    }
                    else verifyReadFail = true;


                    if (recDataSplit[posRLYFFault].Equals("0"))
                    {

                        comboBox_Relay15_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Fault.Text = "ANY"; });

                    }
                    else if (recDataSplit[posRLYFFault].Equals("2"))
                    {
                        comboBox_Relay15_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Fault.Text = "IS OFFLINE ... / IS BACK ONLINE ..."; });

                    }
                    else if (recDataSplit[posRLYFFault].Equals("3"))
                    {
                        comboBox_Relay15_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Fault.Text = "FP Cable Fault / FP Cable Now OK"; });

                    }
                    else if (recDataSplit[posRLYFFault].Equals("4"))
                    {
                        comboBox_Relay15_Fault.BeginInvoke((MethodInvoker)delegate { comboBox_Relay15_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT"; });
                    }
                    else verifyReadFail = true;


                    break;

                // Unknown tags land here, including the empty first field of a blank line. No flag
                // changes, so such a line neither counts as the device answering nor marks a read
                // as failed.
                default:

                    break;

            }//switch
            }
            // A reply cut short or garbled on the line (too few fields, a short field or a
            // checksum that is not a number) fails the read like a checksum mismatch, instead of
            // ending the program from the serial event thread.
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is FormatException || ex is OverflowException)
            {
                // No message is written and nothing later in the reply is used after the throw. In
                // every case, each field index and the checksum parse come before the first
                // BeginInvoke, so a caught exception leaves all controls with their previous
                // values.
                verifyReadFail = true;
            }



        }//serialPort1_DataReceived


    }//*end class
}//*end namespace
