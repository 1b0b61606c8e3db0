/*
 * Defines the configuration window for a relay expansion board, which is reached over a serial
 * port. It covers port selection and port settings, an identification text box, buttons to write,
 * read, save and load a configuration, and a message box for status text. Three tab pages hold
 * five relays each, and every relay has an enable check box plus type, node, fault and zone
 * drop-downs. The constructor builds the controls, disables the maximize box and applies the
 * default configuration. It then writes a welcome message and attaches the serial data handler.
 * The public volatile flags hold device and verify state that other threads or classes can read or
 * set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;

namespace TelreTix
{
	public partial class Form1 : Form
	{
		private System.EventArgs args;
		private System.Windows.Forms.PictureBox pictureBox_ScopeLogo;
		private System.Windows.Forms.Label label_ScopeLogo;
		private System.Windows.Forms.Label label_Identification;
		private System.Windows.Forms.TextBox textBox_Identification;
		private System.Windows.Forms.Button button_WriteConfig;
		private System.Windows.Forms.Button button_ReadConfig;
		private System.Windows.Forms.Button button_SaveConfig;
		private System.Windows.Forms.Button button_LoadConfig;
		private System.Windows.Forms.RichTextBox richTextBox_MessageBox;
		private System.Windows.Forms.TabControl tabControl_MainControl;
		private System.Windows.Forms.TabPage tabPage_System;
		private System.Windows.Forms.OpenFileDialog openFileDialog_LoadConfig;
		private System.Windows.Forms.SaveFileDialog saveFileDialog_SaveConfig;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Port settings drop-downs for stop bits, parity, data bits and baud rate. They are kept
		/// apart from the port selection group so the line format can be chosen separately from
		/// which port is opened.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_StopBits;
		private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_Parity;
		private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_DataBits;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBox_Comport_PortSettings_BaudRate;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Port picker with its open and close buttons. Together with serialPort1 they decide which
		/// COM port the board is reached through.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Comport_PortSelection;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button button_Comport_PortSelection_Close;
		private System.Windows.Forms.Button button_Comport_PortSelection_Open;
		/// <summary>
		/// The port whose DataReceived event the constructor subscribes to. SerialPort raises that
		/// event on a secondary thread, not the UI thread, so the handler cannot touch the controls
		/// on this form directly without marshalling back to the UI thread.
		/// </summary>
		private System.IO.Ports.SerialPort serialPort1;
		/// <summary>
		/// Relays are split across three tab pages of five each: 1 to 5, 6 to 10 and 11 to 15.
		/// Relay N's controls sit on the page whose range contains N, inside that page's group box.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage_Relays01_05;
		private System.Windows.Forms.TabPage tabPage_Relays06_10;
		private System.Windows.Forms.TabPage tabPage_Relays11_15;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.CheckBox checkBox_Relay05_Enable;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.CheckBox checkBox_Relay04_Enable;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.CheckBox checkBox_Relay03_Enable;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.CheckBox checkBox_Relay02_Enable;
		/// <summary>
		/// Each relay uses one check box (Enable) and four combo boxes (Type, Node, Fault, Zone),
		/// named comboBox_RelayNN_Field with a two-digit NN. Code that walks relays by number must
		/// zero-pad, so relay 3 is Relay03, not Relay3.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox_Relay01_Fault;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox_Relay01_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay01_Type;
		private System.Windows.Forms.CheckBox checkBox_Relay01_Enable;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBox_Relay01_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay05_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay05_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay05_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay05_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay04_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay04_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay04_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay04_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay03_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay03_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay03_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay03_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay02_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay02_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay02_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay02_Type;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.ComboBox comboBox_Relay10_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay10_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay10_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay10_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay09_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay09_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay09_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay09_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay08_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay08_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay08_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay08_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay07_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay07_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay07_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay07_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay06_Zone;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox checkBox_Relay10_Enable;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox checkBox_Relay09_Enable;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.CheckBox checkBox_Relay08_Enable;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.CheckBox checkBox_Relay07_Enable;
		private System.Windows.Forms.ComboBox comboBox_Relay06_Fault;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox comboBox_Relay06_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay06_Type;
		private System.Windows.Forms.CheckBox checkBox_Relay06_Enable;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ComboBox comboBox_Relay15_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay15_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay15_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay15_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay14_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay14_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay14_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay14_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay13_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay13_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay13_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay13_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay12_Zone;
		private System.Windows.Forms.ComboBox comboBox_Relay12_Fault;
		private System.Windows.Forms.ComboBox comboBox_Relay12_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay12_Type;
		private System.Windows.Forms.ComboBox comboBox_Relay11_Zone;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.CheckBox checkBox_Relay15_Enable;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.CheckBox checkBox_Relay14_Enable;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.CheckBox checkBox_Relay13_Enable;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.CheckBox checkBox_Relay12_Enable;
		private System.Windows.Forms.ComboBox comboBox_Relay11_Fault;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.ComboBox comboBox_Relay11_Node;
		private System.Windows.Forms.ComboBox comboBox_Relay11_Type;
		private System.Windows.Forms.CheckBox checkBox_Relay11_Enable;

		private bool debug = true;

		/// <summary>
		/// Appended to the title bar in the constructor, giving a title that ends in " V1.02". It
		/// is the only place the version string is used in the shown code.
		/// </summary>
		private volatile string version = "V1.02";
		/// <summary>
		/// Public and volatile so that a value written on one thread, such as the serial port's
		/// event thread, is seen by reads on the UI thread without a stale cached copy. Both verify
		/// flags start false, meaning no failure has been recorded yet.
		/// </summary>
		public volatile bool verifyWriteFail = false;
		public volatile bool verifyReadFail = false;
		/// <summary>
		/// These two start true, so the initial state reports no device found and no device
		/// programmed until some code clears them. A check that runs before any serial exchange
		/// will therefore see the "not found" case.
		/// </summary>
		public volatile bool deviceNotFound = true;
		public volatile bool deviceNotProgrammed = true;

		/// <summary>
		/// Designer variables
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Constructor - Initializes necessary components in the Designer
		/// support methods
		/// </summary>
		public Form1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			
			this.Text = "F-Link Relay Expansion Board Configuration Software " + version;

			//Create a Windows.Forms.Control.Form object initialised with all required components
			InitializeComponent();

			//Don't want to be able to resize the window, so remove the 
			//Maximize box
			MaximizeBox=false;

			//Set the default configuration
			LoadConfig_Default();

			//Write welcome message to message text box
			richTextBox_MessageBox.Text=" Example Systems Ltd MMXIX - F-Link Relay Expansion Board\r\n";
			// The welcome line is assigned through Text, which replaces whatever the box held.
			// Because LoadConfig_Default runs first, any text it put in the message box is wiped
			// at this point. AppendText then adds the port prompt. Each line ends in \r\n so later
			// appended messages start on a fresh line. The DataReceived handler is attached only
			// after this, as the last step of construction.
			richTextBox_MessageBox.AppendText(" Select 'COM' Port to Connect\r\n");

			//Datareceving event handle is connected to a new procedure
			serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort1_DataReceived);

		}
	}
}
