/*
 * Handles the configuration form's device read and input events. The read button sends a burst of
 * query commands over the open serial port with fixed pauses, locks the editing controls while it
 * runs, and reports success or failure from two flags it resets beforehand. Leaving the
 * identification box enforces its format, and each relay node selector triggers a form update.
 * Disposal releases the designer-created components.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;


namespace TelreTix
  {
    public partial class Form1 : Form
      {
        /// <summary>
        /// Runs entirely on the UI thread. With 18 pauses of 250 ms, the click blocks for about 4.5
        /// seconds, so Refresh is called explicitly to repaint the disabled controls and the status
        /// text. When the port is closed, the click does nothing and prints no message.
        /// </summary>
        private void button_ReadConfig_Click(object sender, EventArgs e)
          {
            if (serialPort1.IsOpen)
              {
                serialPort1.Write("$$$\n");
                System.Threading.Thread.Sleep(250);
                richTextBox_MessageBox.AppendText(" Reading From Device..... ");

                // The tab control and all four config buttons stay disabled for the whole query
                // sequence, and the finally block below restores each one.
                tabControl_MainControl.Enabled = false;
                button_LoadConfig.Enabled = false;
                button_SaveConfig.Enabled = false;
                button_ReadConfig.Enabled = false;
                button_WriteConfig.Enabled = false;
                this.Refresh();
                try
                  {

                // Both flags are reset before querying. This method never changes them afterwards,
                // so OK is reported only if their values change while this thread sleeps between
                // writes.
                verifyReadFail = false;
                deviceNotFound = true;

                serialPort1.Write("$$$GID\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GU\n");
                System.Threading.Thread.Sleep(250);
                // Relay queries run 1 to 9 and then A to F, fifteen in all, matching the fifteen
                // relay node selectors below.
                serialPort1.Write("$$$GRLY1\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY2\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY3\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY4\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY5\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY6\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY7\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY8\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLY9\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYA\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYB\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYC\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYD\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYE\n");
                System.Threading.Thread.Sleep(250);
                serialPort1.Write("$$$GRLYF\n");
                System.Threading.Thread.Sleep(250);
                this.Refresh();

                // Either flag alone is enough to report failure, so READ ERROR appears whenever
                // deviceNotFound is still true or verifyReadFail has become true.
                if (verifyReadFail || deviceNotFound)
                  { 
                    richTextBox_MessageBox.SelectionColor = Color.Red;
                    richTextBox_MessageBox.AppendText("READ ERROR!\r\n");
                  }
                else
                  {
                    richTextBox_MessageBox.SelectionColor = Color.Yellow;
                    richTextBox_MessageBox.AppendText("OK!\r\n");
                  }

                  }
                finally
                  {
                // The controls are re-enabled on both the success and the failure path, and also
                // when a Write above throws.
                tabControl_MainControl.Enabled = true;
                button_LoadConfig.Enabled = true;
                button_SaveConfig.Enabled = true;
                button_ReadConfig.Enabled = true;
                button_WriteConfig.Enabled = true;
                  }
              }
          }

        private void textBox_Identification_Leave(object sender, EventArgs e)
          {
            // Only text that is too short or contains a space is rejected. For example, "ABC
            // 123456" (ten characters with a space) and "ABC12" are both replaced. The replacement
            // "Serial_No." is itself ten characters with no spaces, so it passes this same check.
            if ((textBox_Identification.TextLength < 10) || textBox_Identification.Text.Contains(" "))
              {
                textBox_Identification.Text = "Serial_No.";
                richTextBox_MessageBox.SelectionColor = Color.Red;
                richTextBox_MessageBox.AppendText(" ERROR: IDENTIFICATION STRING MUST BE 10 CHARACTERS LONG & CONTAIN NO SPACES!\r\n");
              }
          }

        /// <summary>
        /// Each of the fifteen relay node selectors has an identical handler that only calls
        /// update_Form. update_Form takes no argument, so it cannot tell which relay changed.
        /// </summary>
        private void comboBox_Relay01_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay02_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay03_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay04_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay05_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay06_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay07_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay08_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay09_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay10_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay11_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay12_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay13_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay14_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        private void comboBox_Relay15_Node_SelectedIndexChanged(object sender, EventArgs e)
          {
            update_Form();
          }

        protected override void Dispose(bool disposing)
          {
            // components can be null. Managed disposal happens only when disposing is true, that
            // is, from an explicit Dispose call rather than from finalization.
            if (disposing && (components != null))
              {
                components.Dispose();
              }
            // The base Form cleanup runs in both cases, after the components have been released.
            base.Dispose(disposing);
          }
      }
  }
