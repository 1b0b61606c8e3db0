/*
 * Writes the form's current settings to a text file as key and value lines, and sends relay
 * checkbox and type-list changes to update_Form. SaveConfig_ToFile reads the controls on this form
 * directly. It writes a header line, an identification line, four serial port lines and five lines
 * for each of fifteen relays. It calls update_Form only after every line is written and the file
 * is closed. The relay handlers keep no state of their own and pass control straight to
 * update_Form, so changing any relay's enable box or type list triggers the same refresh.
 */
namespace TelreTix
{
    //START NAMESPACE

    using System;
    using System.Windows.Forms;
    using System.Drawing;

    //-------OPEN PUBLIC CLASS-----------
    public partial class Form1 : Form
    {
        //------------------------------------
        //NON-FORM ELEMENTS: START NONFORM REGION
        //------------------------------------

        //CONFIG FILES: START REGION
        //FILE FOR UPDATING AND SAVING A CONFIG FOR THIS APPLICATION
        public bool SaveConfig_ToFile(String filePath)
        {
            // Declared outside the try so the catch block can reach the writer and close it. It
            // stays null if the constructor itself throws, which is why the catch uses the
            // null-conditional call.
            System.IO.StreamWriter fileWrite = null;
            // Any exception in this block, including one from opening the path, becomes a false
            // return and never reaches the caller. This StreamWriter constructor creates the file
            // or truncates an existing one, so once it succeeds the previous contents are gone
            // even if a later write fails.
            try
            {
                //------OPEN TRY--------
                fileWrite = new System.IO.StreamWriter(filePath);

                // The header is the fixed text, one space, then the value of version. For example,
                // a version of 2 gives a first line ending in FILE 2. It is the only line that has
                // no comma separator.
                fileWrite.WriteLine("FLKXP CONFIGURATION FILE " + version);
                // Every following line is a key, one comma, then the control's Text exactly as
                // shown, with no escaping. A value that holds its own comma therefore has that
                // comma after the first one, and an empty box gives a line that ends at the comma.
                fileWrite.WriteLine("IDENTIFICATION," + this.textBox_Identification.Text);

                // The four port lines store the visible combo box text, not a parsed number or
                // enum, so whatever was typed or picked is kept as is, for example 9600 for the
                // baud rate.
                fileWrite.WriteLine("PORT BAUD RATE," + this.comboBox_Comport_PortSettings_BaudRate.Text);
                fileWrite.WriteLine("PORT DATA BITS," + this.comboBox_Comport_PortSettings_DataBits.Text);
                fileWrite.WriteLine("PORT PARITY," + this.comboBox_Comport_PortSettings_Parity.Text);
                fileWrite.WriteLine("PORT STOP BITS," + this.comboBox_Comport_PortSettings_StopBits.Text);

                //---RELAY01--
                if (this.checkBox_Relay01_Enable.Checked)
                {
                    // The enable state is written as the word Enabled or Disabled, not as the
                    // checkbox's True or False, so anything reading this file has to match those
                    // two words.
                    fileWrite.WriteLine("RELAY01 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY01 ENABLE,Disabled");
                }

                // Type, node and zone follow the enable line, with fault last, in this fixed order
                // for every relay. Each relay therefore takes five lines, and fifteen relays take
                // 75 of the file's 81 lines.
                fileWrite.WriteLine("RELAY01 TYPE," + this.comboBox_Relay01_Type.Text);
                fileWrite.WriteLine("RELAY01 NODE," + this.comboBox_Relay01_Node.Text);
                fileWrite.WriteLine("RELAY01 ZONE," + this.comboBox_Relay01_Zone.Text);
                fileWrite.WriteLine("RELAY01 FAULT," + this.comboBox_Relay01_Fault.Text);

                //---RELAY02--
                if (this.checkBox_Relay02_Enable.Checked)
                {
                    // Relay keys use a two-digit number with a leading zero, so relay 2 is written
                    // RELAY02, not RELAY2. Apart from that number and the controls read, this
                    // block matches relay 01's.
                    fileWrite.WriteLine("RELAY02 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY02 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY02 TYPE," + this.comboBox_Relay02_Type.Text);
                fileWrite.WriteLine("RELAY02 NODE," + this.comboBox_Relay02_Node.Text);
                fileWrite.WriteLine("RELAY02 ZONE," + this.comboBox_Relay02_Zone.Text);
                fileWrite.WriteLine("RELAY02 FAULT," + this.comboBox_Relay02_Fault.Text);

                //---RELAY03--
                if (this.checkBox_Relay03_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY03 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY03 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY03 TYPE," + this.comboBox_Relay03_Type.Text);
                fileWrite.WriteLine("RELAY03 NODE," + this.comboBox_Relay03_Node.Text);
                fileWrite.WriteLine("RELAY03 ZONE," + this.comboBox_Relay03_Zone.Text);
                fileWrite.WriteLine("RELAY03 FAULT," + this.comboBox_Relay03_Fault.Text);

                //---RELAY04--
                if (this.checkBox_Relay04_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY04 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY04 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY04 TYPE," + this.comboBox_Relay04_Type.Text);
                fileWrite.WriteLine("RELAY04 NODE," + this.comboBox_Relay04_Node.Text);
                fileWrite.WriteLine("RELAY04 ZONE," + this.comboBox_Relay04_Zone.Text);
                fileWrite.WriteLine("RELAY04 FAULT," + this.comboBox_Relay04_Fault.Text);

                //---RELAY05--
                if (this.checkBox_Relay05_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY05 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY05 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY05 TYPE," + this.comboBox_Relay05_Type.Text);
                fileWrite.WriteLine("RELAY05 NODE," + this.comboBox_Relay05_Node.Text);
                fileWrite.WriteLine("RELAY05 ZONE," + this.comboBox_Relay05_Zone.Text);
                fileWrite.WriteLine("RELAY05 FAULT," + this.comboBox_Relay05_Fault.Text);

                //---RELAY06--
                if (this.checkBox_Relay06_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY06 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY06 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY06 TYPE," + this.comboBox_Relay06_Type.Text);
                fileWrite.WriteLine("RELAY06 NODE," + this.comboBox_Relay06_Node.Text);
                fileWrite.WriteLine("RELAY06 ZONE," + this.comboBox_Relay06_Zone.Text);
                fileWrite.WriteLine("RELAY06 FAULT," + this.comboBox_Relay06_Fault.Text);

                //---RELAY07--
                if (this.checkBox_Relay07_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY07 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY07 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY07 TYPE," + this.comboBox_Relay07_Type.Text);
                fileWrite.WriteLine("RELAY07 NODE," + this.comboBox_Relay07_Node.Text);
                fileWrite.WriteLine("RELAY07 ZONE," + this.comboBox_Relay07_Zone.Text);
                fileWrite.WriteLine("RELAY07 FAULT," + this.comboBox_Relay07_Fault.Text);

                //---RELAY08--
                if (this.checkBox_Relay08_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY08 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY08 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY08 TYPE," + this.comboBox_Relay08_Type.Text);
                fileWrite.WriteLine("RELAY08 NODE," + this.comboBox_Relay08_Node.Text);
                fileWrite.WriteLine("RELAY08 ZONE," + this.comboBox_Relay08_Zone.Text);
                fileWrite.WriteLine("RELAY08 FAULT," + this.comboBox_Relay08_Fault.Text);

                //---RELAY09--
                if (this.checkBox_Relay09_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY09 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY09 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY09 TYPE," + this.comboBox_Relay09_Type.Text);
                fileWrite.WriteLine("RELAY09 NODE," + this.comboBox_Relay09_Node.Text);
                fileWrite.WriteLine("RELAY09 ZONE," + this.comboBox_Relay09_Zone.Text);
                fileWrite.WriteLine("RELAY09 FAULT," + this.comboBox_Relay09_Fault.Text);

                //---RELAY10--
                if (this.checkBox_Relay10_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY10 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY10 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY10 TYPE," + this.comboBox_Relay10_Type.Text);
                fileWrite.WriteLine("RELAY10 NODE," + this.comboBox_Relay10_Node.Text);
                fileWrite.WriteLine("RELAY10 ZONE," + this.comboBox_Relay10_Zone.Text);
                fileWrite.WriteLine("RELAY10 FAULT," + this.comboBox_Relay10_Fault.Text);

                //---RELAY11--
                if (this.checkBox_Relay11_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY11 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY11 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY11 TYPE," + this.comboBox_Relay11_Type.Text);
                fileWrite.WriteLine("RELAY11 NODE," + this.comboBox_Relay11_Node.Text);
                fileWrite.WriteLine("RELAY11 ZONE," + this.comboBox_Relay11_Zone.Text);
                fileWrite.WriteLine("RELAY11 FAULT," + this.comboBox_Relay11_Fault.Text);

                //---RELAY12--
                if (this.checkBox_Relay12_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY12 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY12 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY12 TYPE," + this.comboBox_Relay12_Type.Text);
                fileWrite.WriteLine("RELAY12 NODE," + this.comboBox_Relay12_Node.Text);
                fileWrite.WriteLine("RELAY12 ZONE," + this.comboBox_Relay12_Zone.Text);
                fileWrite.WriteLine("RELAY12 FAULT," + this.comboBox_Relay12_Fault.Text);

                //---RELAY13--
                if (this.checkBox_Relay13_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY13 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY13 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY13 TYPE," + this.comboBox_Relay13_Type.Text);
                fileWrite.WriteLine("RELAY13 NODE," + this.comboBox_Relay13_Node.Text);
                fileWrite.WriteLine("RELAY13 ZONE," + this.comboBox_Relay13_Zone.Text);
                fileWrite.WriteLine("RELAY13 FAULT," + this.comboBox_Relay13_Fault.Text);

                //---RELAY14--
                if (this.checkBox_Relay14_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY14 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY14 ENABLE,Disabled");
                }

                fileWrite.WriteLine("RELAY14 TYPE," + this.comboBox_Relay14_Type.Text);
                fileWrite.WriteLine("RELAY14 NODE," + this.comboBox_Relay14_Node.Text);
                fileWrite.WriteLine("RELAY14 ZONE," + this.comboBox_Relay14_Zone.Text);
                fileWrite.WriteLine("RELAY14 FAULT," + this.comboBox_Relay14_Fault.Text);

                //---RELAY15--
                if (this.checkBox_Relay15_Enable.Checked)
                {
                    fileWrite.WriteLine("RELAY15 ENABLE,Enabled");
                }
                else
                {
                    fileWrite.WriteLine("RELAY15 ENABLE,Disabled");
                }

                // Relay 15 is the last block. Nothing follows its fault line, so the file ends
                // with the line break that WriteLine adds after that line.
                fileWrite.WriteLine("RELAY15 TYPE," + this.comboBox_Relay15_Type.Text);
                fileWrite.WriteLine("RELAY15 NODE," + this.comboBox_Relay15_Node.Text);
                fileWrite.WriteLine("RELAY15 ZONE," + this.comboBox_Relay15_Zone.Text);
                fileWrite.WriteLine("RELAY15 FAULT," + this.comboBox_Relay15_Fault.Text);

                // Close flushes the buffered lines to disk and releases the file. A write error
                // held back in the buffer can first show up here, and the catch then handles it
                // like any other failure.
                fileWrite.Close();
            }//---------END TRY-------------
            catch
            {
                //---------OPEN CATCH-------------
                Console.WriteLine("ERROR!");
                // Releases the file now, not at finalization. Closing flushes again and can fail
                // for the same reason, which changes nothing here.
                try { fileWrite?.Close(); } catch { }
                // A false result means the file may be missing, empty or only partly written, and
                // update_Form is not called for this save.
                return false;
            }
            //---------END CATCH-------------

            update_Form();
            // update_Form runs only on this path, after the writer has closed the file, so it
            // never runs while the file is still held open here.
            return true;
        }
        //CONFIG FILES: END REGION

        //LOGO: START REGION
        //LOGO DISPLAY CLICKED
        void label_ScopeLogo_Click(object sender, EventArgs e)
        {
            // Only the message box is touched: its colour at the current selection changes and one
            // line is added, and no setting or file is affected.
            this.richTextBox_MessageBox.SelectionColor = Color.Yellow;
            // The leading space and the closing carriage return and line feed give every click its
            // own separate line, so repeated clicks stack copies of the same text.
            this.richTextBox_MessageBox.AppendText(" ©Contoso Devices - Jordan Sample MMXIX" + "\r\n");
        }
        //LOGO: END REGION

        //------------------------------------
        //NON-FORM ELEMENTS: END NONFORM REGION
        //------------------------------------

        //------------------------------------
        //FORM ELEMENT EVENTS: START FORM EVENTS REGION
        //------------------------------------

        //RELAY01: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay01_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or clearing relay 01's enable box reruns update_Form with no argument, so
            // nothing passed to it says which relay or which control changed.
            update_Form();
        }

        //RELAY01 TYPE CHANGED
        private void comboBox_Relay01_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when relay 01's type list changes index. The node, zone and fault lists have no
            // handler here, so changing them does not call update_Form through these handlers.
            update_Form();
        }
        //RELAY01: END REGION

        //RELAY02: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay02_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY02 TYPE CHANGED
        private void comboBox_Relay02_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the index is set from code, so a change to
            // relay 02's type list made by code triggers update_Form as well.
            update_Form();
        }
        //RELAY02: END REGION

        //RELAY03: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay03_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for changes made in code as well as for clicks, so setting
            // Checked on this box during a refresh would call update_Form again.
            update_Form();
        }

        //RELAY03 TYPE CHANGED
        private void comboBox_Relay03_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY03: END REGION

        //RELAY04: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay04_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY04 TYPE CHANGED
        private void comboBox_Relay04_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY04: END REGION

        //RELAY05: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay05_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged is raised only when the value actually changes, so assigning relay
            // 05's box the state it already has does not reach update_Form.
            update_Form();
        }

        //RELAY05 TYPE CHANGED
        private void comboBox_Relay05_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY05: END REGION

        //RELAY06: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay06_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY06 TYPE CHANGED
        private void comboBox_Relay06_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY06: END REGION

        //RELAY07: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay07_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY07 TYPE CHANGED
        private void comboBox_Relay07_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY07: END REGION

        //RELAY08: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay08_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY08 TYPE CHANGED
        private void comboBox_Relay08_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY08: END REGION

        //RELAY09: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay09_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY09 TYPE CHANGED
        private void comboBox_Relay09_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY09: END REGION

        //RELAY10: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay10_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Relays 06 to 14 repeat the same pair of handlers. Each keeps the object and
            // EventArgs parameters so that it matches the EventHandler delegate that the control
            // events expect.
            update_Form();
        }

        //RELAY10 TYPE CHANGED
        private void comboBox_Relay10_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY10: END REGION

        //RELAY11: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay11_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY11 TYPE CHANGED
        private void comboBox_Relay11_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY11: END REGION

        //RELAY12: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay12_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY12 TYPE CHANGED
        private void comboBox_Relay12_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY12: END REGION

        //RELAY13: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay13_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY13 TYPE CHANGED
        private void comboBox_Relay13_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY13: END REGION

        //RELAY14: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay14_Enable_CheckedChanged(object sender, EventArgs e)
        {
            update_Form();
        }

        //RELAY14 TYPE CHANGED
        private void comboBox_Relay14_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            update_Form();
        }
        //RELAY14: END REGION

        //RELAY15: START REGION
        //ENABLE CHANGED
        private void checkBox_Relay15_Enable_CheckedChanged(object sender, EventArgs e)
        {
            // Relay 15 is the last relay with handlers, which matches the fifteen relay blocks
            // written by SaveConfig_ToFile.
            update_Form();
        }

        //RELAY15 TYPE CHANGED
        private void comboBox_Relay15_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // update_Form runs synchronously on the UI thread before this event returns, so a slow
            // refresh delays the type list's response to the user.
            update_Form();
        }
        //RELAY15: END REGION


        //------------------------------------
        //FORM ELEMENT EVENTS: END FORM EVENTS REGION
        //------------------------------------
    }
    //-------CLOSE PUBLIC CLASS-----------

    //END NAMESPACE
}
