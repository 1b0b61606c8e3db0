/*
 * Restores the form's settings controls to fixed defaults: an identification text, the serial port
 * framing of 9600 baud, 8 data bits, no parity and 1 stop bit, and fifteen relay rows that are all
 * enabled. Each relay row gets the type "Relay", zone 1, the same fault text, and a node number
 * equal to its row number. All values are written directly into the controls' Text and Checked
 * properties, and update_Form is called once at the end, after every control holds its default.
 */
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Media;
using System.IO.Ports;

namespace TelreTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no input and returns nothing. It overwrites the controls in place, so any values
        /// the user had entered in them are replaced when it runs.
        /// </summary>
        public void LoadConfig_Default()
        {
            //Identification

            textBox_Identification.Text = "Serial_No.";

            //Comport

            comboBox_Comport_PortSettings_BaudRate.Text = "9600";
            // The port settings are stored as display strings in the combo boxes rather than as
            // numbers or enums. Parity is the word "None" and the stop bits are the string "1".
            comboBox_Comport_PortSettings_DataBits.Text = "8";
            comboBox_Comport_PortSettings_Parity.Text = "None";
            comboBox_Comport_PortSettings_StopBits.Text = "1";


            //Relay01

            checkBox_Relay01_Enable.Checked = true;
            // Setting Checked on the line above raises CheckedChanged only when the value actually
            // changes. A row that was already enabled therefore fires no event.
            comboBox_Relay01_Type.Text = "Relay";
            // The node number matches the relay row but has no leading zero, so Relay01 gets "1"
            // and Relay15 gets "15". The zone stays "1" for every row.
            comboBox_Relay01_Node.Text = "1";
            comboBox_Relay01_Zone.Text = "1";
            // This fault text is identical for all fifteen rows, so a change to the default must
            // be repeated in every block.
            comboBox_Relay01_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay02

            checkBox_Relay02_Enable.Checked = true;
            comboBox_Relay02_Type.Text = "Relay";
            comboBox_Relay02_Node.Text = "2";
            comboBox_Relay02_Zone.Text = "1";
            comboBox_Relay02_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay03

            checkBox_Relay03_Enable.Checked = true;
            comboBox_Relay03_Type.Text = "Relay";
            comboBox_Relay03_Node.Text = "3";
            comboBox_Relay03_Zone.Text = "1";
            comboBox_Relay03_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay04

            checkBox_Relay04_Enable.Checked = true;
            comboBox_Relay04_Type.Text = "Relay";
            comboBox_Relay04_Node.Text = "4";
            comboBox_Relay04_Zone.Text = "1";
            comboBox_Relay04_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay05

            checkBox_Relay05_Enable.Checked = true;
            comboBox_Relay05_Type.Text = "Relay";
            comboBox_Relay05_Node.Text = "5";
            comboBox_Relay05_Zone.Text = "1";
            comboBox_Relay05_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay06

            checkBox_Relay06_Enable.Checked = true;
            comboBox_Relay06_Type.Text = "Relay";
            comboBox_Relay06_Node.Text = "6";
            comboBox_Relay06_Zone.Text = "1";
            comboBox_Relay06_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay07

            checkBox_Relay07_Enable.Checked = true;
            comboBox_Relay07_Type.Text = "Relay";
            comboBox_Relay07_Node.Text = "7";
            comboBox_Relay07_Zone.Text = "1";
            comboBox_Relay07_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay08

            checkBox_Relay08_Enable.Checked = true;
            comboBox_Relay08_Type.Text = "Relay";
            comboBox_Relay08_Node.Text = "8";
            comboBox_Relay08_Zone.Text = "1";
            comboBox_Relay08_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay09

            checkBox_Relay09_Enable.Checked = true;
            comboBox_Relay09_Type.Text = "Relay";
            comboBox_Relay09_Node.Text = "9";
            comboBox_Relay09_Zone.Text = "1";
            comboBox_Relay09_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay10

            checkBox_Relay10_Enable.Checked = true;
            comboBox_Relay10_Type.Text = "Relay";
            comboBox_Relay10_Node.Text = "10";
            comboBox_Relay10_Zone.Text = "1";
            comboBox_Relay10_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay11

            checkBox_Relay11_Enable.Checked = true;
            comboBox_Relay11_Type.Text = "Relay";
            comboBox_Relay11_Node.Text = "11";
            comboBox_Relay11_Zone.Text = "1";
            comboBox_Relay11_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay12

            checkBox_Relay12_Enable.Checked = true;
            comboBox_Relay12_Type.Text = "Relay";
            comboBox_Relay12_Node.Text = "12";
            comboBox_Relay12_Zone.Text = "1";
            comboBox_Relay12_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay13

            checkBox_Relay13_Enable.Checked = true;
            comboBox_Relay13_Type.Text = "Relay";
            comboBox_Relay13_Node.Text = "13";
            comboBox_Relay13_Zone.Text = "1";
            comboBox_Relay13_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";

            //Relay14

            checkBox_Relay14_Enable.Checked = true;
            comboBox_Relay14_Type.Text = "Relay";
            comboBox_Relay14_Node.Text = "14";
            comboBox_Relay14_Zone.Text = "1";
            comboBox_Relay14_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";


            //Relay15

            checkBox_Relay15_Enable.Checked = true;
            // Relay15 is the last row set here. Adding a row means adding another block of the
            // same five assignments before the update_Form call.
            comboBox_Relay15_Type.Text = "Relay";
            comboBox_Relay15_Node.Text = "15";
            comboBox_Relay15_Zone.Text = "1";
            comboBox_Relay15_Fault.Text = "IS IN TEST MODE / TEST MODE EXIT";
            
            // This call comes after all fifteen relay rows are set. Anything it reads from the
            // controls therefore sees the complete default set rather than a mix of old and new
            // values.
            update_Form();
        }
    }
}
