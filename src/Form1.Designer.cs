namespace TelreTix
{
	partial class Form1
	{
		/// <summary>
		/// Creates and places every control of the window. Kept in the layout the Windows Forms
		/// designer writes, one block a control.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl_MainControl = new System.Windows.Forms.TabControl();
			this.tabPage_System = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox_Comport_PortSettings_StopBits = new System.Windows.Forms.ComboBox();
			this.comboBox_Comport_PortSettings_Parity = new System.Windows.Forms.ComboBox();
			this.comboBox_Comport_PortSettings_DataBits = new System.Windows.Forms.ComboBox();
			this.comboBox_Comport_PortSettings_BaudRate = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label_Identification = new System.Windows.Forms.Label();
			this.textBox_Identification = new System.Windows.Forms.TextBox();
			this.tabPage_Relays01_05 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox_Relay01_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay01_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay01_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay01_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay01_Fault = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.checkBox_Relay02_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay02_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay02_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay02_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay02_Fault = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBox_Relay03_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay03_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay03_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay03_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay03_Fault = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.checkBox_Relay04_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay04_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay04_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay04_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay04_Fault = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.checkBox_Relay05_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay05_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay05_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay05_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay05_Fault = new System.Windows.Forms.ComboBox();
			this.tabPage_Relays06_10 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.checkBox_Relay06_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay06_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay06_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay06_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay06_Fault = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.checkBox_Relay07_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay07_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay07_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay07_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay07_Fault = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.checkBox_Relay08_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay08_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay08_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay08_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay08_Fault = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.checkBox_Relay09_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay09_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay09_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay09_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay09_Fault = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBox_Relay10_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay10_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay10_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay10_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay10_Fault = new System.Windows.Forms.ComboBox();
			this.tabPage_Relays11_15 = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.checkBox_Relay11_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay11_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay11_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay11_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay11_Fault = new System.Windows.Forms.ComboBox();
			this.label31 = new System.Windows.Forms.Label();
			this.checkBox_Relay12_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay12_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay12_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay12_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay12_Fault = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.checkBox_Relay13_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay13_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay13_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay13_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay13_Fault = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.checkBox_Relay14_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay14_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay14_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay14_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay14_Fault = new System.Windows.Forms.ComboBox();
			this.label28 = new System.Windows.Forms.Label();
			this.checkBox_Relay15_Enable = new System.Windows.Forms.CheckBox();
			this.comboBox_Relay15_Type = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay15_Node = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay15_Zone = new System.Windows.Forms.ComboBox();
			this.comboBox_Relay15_Fault = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBox_Comport_PortSelection = new System.Windows.Forms.ComboBox();
			this.button_Comport_PortSelection_Open = new System.Windows.Forms.Button();
			this.button_Comport_PortSelection_Close = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button_LoadConfig = new System.Windows.Forms.Button();
			this.button_SaveConfig = new System.Windows.Forms.Button();
			this.button_ReadConfig = new System.Windows.Forms.Button();
			this.button_WriteConfig = new System.Windows.Forms.Button();
			this.richTextBox_MessageBox = new System.Windows.Forms.RichTextBox();
			this.pictureBox_ScopeLogo = new System.Windows.Forms.PictureBox();
			this.label_ScopeLogo = new System.Windows.Forms.Label();
			this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
			this.openFileDialog_LoadConfig = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog_SaveConfig = new System.Windows.Forms.SaveFileDialog();
			this.tabControl_MainControl.SuspendLayout();
			this.tabPage_System.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPage_Relays01_05.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage_Relays06_10.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPage_Relays11_15.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_ScopeLogo)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl_MainControl
			// 
			this.tabControl_MainControl.Controls.Add(this.tabPage_System);
			this.tabControl_MainControl.Controls.Add(this.tabPage_Relays01_05);
			this.tabControl_MainControl.Controls.Add(this.tabPage_Relays06_10);
			this.tabControl_MainControl.Controls.Add(this.tabPage_Relays11_15);
			this.tabControl_MainControl.Location = new System.Drawing.Point(12, 12);
			this.tabControl_MainControl.Name = "tabControl_MainControl";
			this.tabControl_MainControl.Size = new System.Drawing.Size(630, 278);
			this.tabControl_MainControl.TabIndex = 0;
			// 
			// tabPage_System
			// 
			this.tabPage_System.Controls.Add(this.groupBox3);
			this.tabPage_System.Controls.Add(this.groupBox2);
			this.tabPage_System.Location = new System.Drawing.Point(4, 22);
			this.tabPage_System.Name = "tabPage_System";
			this.tabPage_System.Size = new System.Drawing.Size(622, 252);
			this.tabPage_System.TabIndex = 0;
			this.tabPage_System.Text = "System";
			this.tabPage_System.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_StopBits);
			this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_Parity);
			this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_DataBits);
			this.groupBox3.Controls.Add(this.comboBox_Comport_PortSettings_BaudRate);
			this.groupBox3.Location = new System.Drawing.Point(6, 72);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(290, 140);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Port Settings";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(10, 109);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 13);
			this.label6.TabIndex = 7;
			this.label6.Text = "Stop Bits:";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(10, 82);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 13);
			this.label5.TabIndex = 6;
			this.label5.Text = "Parity:";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 55);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(60, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "Data Bits:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 28);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "Baud Rate:";
			// 
			// comboBox_Comport_PortSettings_StopBits
			// 
			this.comboBox_Comport_PortSettings_StopBits.FormattingEnabled = true;
			this.comboBox_Comport_PortSettings_StopBits.Items.AddRange(new object[] {
						"1",
						"2"});
			this.comboBox_Comport_PortSettings_StopBits.Location = new System.Drawing.Point(100, 106);
			this.comboBox_Comport_PortSettings_StopBits.Name = "comboBox_Comport_PortSettings_StopBits";
			this.comboBox_Comport_PortSettings_StopBits.Size = new System.Drawing.Size(170, 21);
			this.comboBox_Comport_PortSettings_StopBits.TabIndex = 3;
			// 
			// comboBox_Comport_PortSettings_Parity
			// 
			this.comboBox_Comport_PortSettings_Parity.FormattingEnabled = true;
			this.comboBox_Comport_PortSettings_Parity.Items.AddRange(new object[] {
						"None",
						"Even",
						"Odd"});
			this.comboBox_Comport_PortSettings_Parity.Location = new System.Drawing.Point(100, 79);
			this.comboBox_Comport_PortSettings_Parity.Name = "comboBox_Comport_PortSettings_Parity";
			this.comboBox_Comport_PortSettings_Parity.Size = new System.Drawing.Size(170, 21);
			this.comboBox_Comport_PortSettings_Parity.TabIndex = 2;
			// 
			// comboBox_Comport_PortSettings_DataBits
			// 
			this.comboBox_Comport_PortSettings_DataBits.FormattingEnabled = true;
			this.comboBox_Comport_PortSettings_DataBits.Items.AddRange(new object[] {
						"5",
						"6",
						"7",
						"8",
						"9"});
			this.comboBox_Comport_PortSettings_DataBits.Location = new System.Drawing.Point(100, 52);
			this.comboBox_Comport_PortSettings_DataBits.Name = "comboBox_Comport_PortSettings_DataBits";
			this.comboBox_Comport_PortSettings_DataBits.Size = new System.Drawing.Size(170, 21);
			this.comboBox_Comport_PortSettings_DataBits.TabIndex = 1;
			// 
			// comboBox_Comport_PortSettings_BaudRate
			// 
			this.comboBox_Comport_PortSettings_BaudRate.FormattingEnabled = true;
			this.comboBox_Comport_PortSettings_BaudRate.Items.AddRange(new object[] {
						"1200",
						"2400",
						"4800",
						"9600",
						"14400",
						"19200",
						"28800",
						"38400"});
			this.comboBox_Comport_PortSettings_BaudRate.Location = new System.Drawing.Point(100, 25);
			this.comboBox_Comport_PortSettings_BaudRate.Name = "comboBox_Comport_PortSettings_BaudRate";
			this.comboBox_Comport_PortSettings_BaudRate.Size = new System.Drawing.Size(170, 21);
			this.comboBox_Comport_PortSettings_BaudRate.TabIndex = 0;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label_Identification);
			this.groupBox2.Controls.Add(this.textBox_Identification);
			this.groupBox2.Location = new System.Drawing.Point(6, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(290, 60);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Identification";
			// 
			// label_Identification
			// 
			this.label_Identification.AutoSize = true;
			this.label_Identification.Location = new System.Drawing.Point(10, 25);
			this.label_Identification.Name = "label_Identification";
			this.label_Identification.Size = new System.Drawing.Size(70, 13);
			this.label_Identification.TabIndex = 1;
			this.label_Identification.Text = "Identification:";
			// 
			// textBox_Identification
			// 
			this.textBox_Identification.Location = new System.Drawing.Point(100, 22);
			this.textBox_Identification.MaxLength = 10;
			this.textBox_Identification.Name = "textBox_Identification";
			this.textBox_Identification.Size = new System.Drawing.Size(170, 20);
			this.textBox_Identification.TabIndex = 0;
			this.textBox_Identification.Leave += new System.EventHandler(this.textBox_Identification_Leave);
			// 
			// tabPage_Relays01_05
			// 
			this.tabPage_Relays01_05.Controls.Add(this.groupBox5);
			this.tabPage_Relays01_05.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Relays01_05.Name = "tabPage_Relays01_05";
			this.tabPage_Relays01_05.Size = new System.Drawing.Size(622, 252);
			this.tabPage_Relays01_05.TabIndex = 1;
			this.tabPage_Relays01_05.Text = "Relays 01-05";
			this.tabPage_Relays01_05.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.comboBox_Relay05_Zone);
			this.groupBox5.Controls.Add(this.comboBox_Relay05_Fault);
			this.groupBox5.Controls.Add(this.comboBox_Relay05_Node);
			this.groupBox5.Controls.Add(this.comboBox_Relay05_Type);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.checkBox_Relay05_Enable);
			this.groupBox5.Controls.Add(this.comboBox_Relay04_Zone);
			this.groupBox5.Controls.Add(this.comboBox_Relay04_Fault);
			this.groupBox5.Controls.Add(this.comboBox_Relay04_Node);
			this.groupBox5.Controls.Add(this.comboBox_Relay04_Type);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.checkBox_Relay04_Enable);
			this.groupBox5.Controls.Add(this.comboBox_Relay03_Zone);
			this.groupBox5.Controls.Add(this.comboBox_Relay03_Fault);
			this.groupBox5.Controls.Add(this.comboBox_Relay03_Node);
			this.groupBox5.Controls.Add(this.comboBox_Relay03_Type);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.checkBox_Relay03_Enable);
			this.groupBox5.Controls.Add(this.comboBox_Relay02_Zone);
			this.groupBox5.Controls.Add(this.comboBox_Relay02_Fault);
			this.groupBox5.Controls.Add(this.comboBox_Relay02_Node);
			this.groupBox5.Controls.Add(this.comboBox_Relay02_Type);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.checkBox_Relay02_Enable);
			this.groupBox5.Controls.Add(this.comboBox_Relay01_Zone);
			this.groupBox5.Controls.Add(this.comboBox_Relay01_Fault);
			this.groupBox5.Controls.Add(this.comboBox_Relay01_Node);
			this.groupBox5.Controls.Add(this.comboBox_Relay01_Type);
			this.groupBox5.Controls.Add(this.label1);
			this.groupBox5.Controls.Add(this.checkBox_Relay01_Enable);
			this.groupBox5.Controls.Add(this.label14);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Location = new System.Drawing.Point(6, 6);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(610, 240);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Relays 01-05";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(145, 22);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(40, 13);
			this.label11.TabIndex = 25;
			this.label11.Text = "Type";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(225, 22);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(40, 13);
			this.label12.TabIndex = 26;
			this.label12.Text = "Node";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(290, 22);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 13);
			this.label13.TabIndex = 27;
			this.label13.Text = "Zone";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(355, 22);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 13);
			this.label14.TabIndex = 28;
			this.label14.Text = "Fault";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 13);
			this.label1.TabIndex = 30;
			this.label1.Text = "Relay 01";
			// 
			// checkBox_Relay01_Enable
			// 
			this.checkBox_Relay01_Enable.AutoSize = true;
			this.checkBox_Relay01_Enable.Location = new System.Drawing.Point(75, 46);
			this.checkBox_Relay01_Enable.Name = "checkBox_Relay01_Enable";
			this.checkBox_Relay01_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay01_Enable.TabIndex = 0;
			this.checkBox_Relay01_Enable.Text = "Enable";
			this.checkBox_Relay01_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay01_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay01_Enable_CheckedChanged);
			// 
			// comboBox_Relay01_Type
			// 
			this.comboBox_Relay01_Type.FormattingEnabled = true;
			this.comboBox_Relay01_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay01_Type.Location = new System.Drawing.Point(145, 45);
			this.comboBox_Relay01_Type.Name = "comboBox_Relay01_Type";
			this.comboBox_Relay01_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay01_Type.TabIndex = 1;
			this.comboBox_Relay01_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay01_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay01_Node
			// 
			this.comboBox_Relay01_Node.FormattingEnabled = true;
			this.comboBox_Relay01_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay01_Node.Location = new System.Drawing.Point(225, 45);
			this.comboBox_Relay01_Node.Name = "comboBox_Relay01_Node";
			this.comboBox_Relay01_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay01_Node.TabIndex = 2;
			this.comboBox_Relay01_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay01_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay01_Zone
			// 
			this.comboBox_Relay01_Zone.FormattingEnabled = true;
			this.comboBox_Relay01_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay01_Zone.Location = new System.Drawing.Point(290, 45);
			this.comboBox_Relay01_Zone.Name = "comboBox_Relay01_Zone";
			this.comboBox_Relay01_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay01_Zone.TabIndex = 3;
			// 
			// comboBox_Relay01_Fault
			// 
			this.comboBox_Relay01_Fault.FormattingEnabled = true;
			this.comboBox_Relay01_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay01_Fault.Location = new System.Drawing.Point(355, 45);
			this.comboBox_Relay01_Fault.Name = "comboBox_Relay01_Fault";
			this.comboBox_Relay01_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay01_Fault.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 88);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(49, 13);
			this.label2.TabIndex = 31;
			this.label2.Text = "Relay 02";
			// 
			// checkBox_Relay02_Enable
			// 
			this.checkBox_Relay02_Enable.AutoSize = true;
			this.checkBox_Relay02_Enable.Location = new System.Drawing.Point(75, 86);
			this.checkBox_Relay02_Enable.Name = "checkBox_Relay02_Enable";
			this.checkBox_Relay02_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay02_Enable.TabIndex = 5;
			this.checkBox_Relay02_Enable.Text = "Enable";
			this.checkBox_Relay02_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay02_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay02_Enable_CheckedChanged);
			// 
			// comboBox_Relay02_Type
			// 
			this.comboBox_Relay02_Type.FormattingEnabled = true;
			this.comboBox_Relay02_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay02_Type.Location = new System.Drawing.Point(145, 85);
			this.comboBox_Relay02_Type.Name = "comboBox_Relay02_Type";
			this.comboBox_Relay02_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay02_Type.TabIndex = 6;
			this.comboBox_Relay02_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay02_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay02_Node
			// 
			this.comboBox_Relay02_Node.FormattingEnabled = true;
			this.comboBox_Relay02_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay02_Node.Location = new System.Drawing.Point(225, 85);
			this.comboBox_Relay02_Node.Name = "comboBox_Relay02_Node";
			this.comboBox_Relay02_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay02_Node.TabIndex = 7;
			this.comboBox_Relay02_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay02_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay02_Zone
			// 
			this.comboBox_Relay02_Zone.FormattingEnabled = true;
			this.comboBox_Relay02_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay02_Zone.Location = new System.Drawing.Point(290, 85);
			this.comboBox_Relay02_Zone.Name = "comboBox_Relay02_Zone";
			this.comboBox_Relay02_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay02_Zone.TabIndex = 8;
			// 
			// comboBox_Relay02_Fault
			// 
			this.comboBox_Relay02_Fault.FormattingEnabled = true;
			this.comboBox_Relay02_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay02_Fault.Location = new System.Drawing.Point(355, 85);
			this.comboBox_Relay02_Fault.Name = "comboBox_Relay02_Fault";
			this.comboBox_Relay02_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay02_Fault.TabIndex = 9;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 128);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(49, 13);
			this.label8.TabIndex = 32;
			this.label8.Text = "Relay 03";
			// 
			// checkBox_Relay03_Enable
			// 
			this.checkBox_Relay03_Enable.AutoSize = true;
			this.checkBox_Relay03_Enable.Location = new System.Drawing.Point(75, 126);
			this.checkBox_Relay03_Enable.Name = "checkBox_Relay03_Enable";
			this.checkBox_Relay03_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay03_Enable.TabIndex = 10;
			this.checkBox_Relay03_Enable.Text = "Enable";
			this.checkBox_Relay03_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay03_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay03_Enable_CheckedChanged);
			// 
			// comboBox_Relay03_Type
			// 
			this.comboBox_Relay03_Type.FormattingEnabled = true;
			this.comboBox_Relay03_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay03_Type.Location = new System.Drawing.Point(145, 125);
			this.comboBox_Relay03_Type.Name = "comboBox_Relay03_Type";
			this.comboBox_Relay03_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay03_Type.TabIndex = 11;
			this.comboBox_Relay03_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay03_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay03_Node
			// 
			this.comboBox_Relay03_Node.FormattingEnabled = true;
			this.comboBox_Relay03_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay03_Node.Location = new System.Drawing.Point(225, 125);
			this.comboBox_Relay03_Node.Name = "comboBox_Relay03_Node";
			this.comboBox_Relay03_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay03_Node.TabIndex = 12;
			this.comboBox_Relay03_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay03_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay03_Zone
			// 
			this.comboBox_Relay03_Zone.FormattingEnabled = true;
			this.comboBox_Relay03_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay03_Zone.Location = new System.Drawing.Point(290, 125);
			this.comboBox_Relay03_Zone.Name = "comboBox_Relay03_Zone";
			this.comboBox_Relay03_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay03_Zone.TabIndex = 13;
			// 
			// comboBox_Relay03_Fault
			// 
			this.comboBox_Relay03_Fault.FormattingEnabled = true;
			this.comboBox_Relay03_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay03_Fault.Location = new System.Drawing.Point(355, 125);
			this.comboBox_Relay03_Fault.Name = "comboBox_Relay03_Fault";
			this.comboBox_Relay03_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay03_Fault.TabIndex = 14;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 168);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 13);
			this.label9.TabIndex = 33;
			this.label9.Text = "Relay 04";
			// 
			// checkBox_Relay04_Enable
			// 
			this.checkBox_Relay04_Enable.AutoSize = true;
			this.checkBox_Relay04_Enable.Location = new System.Drawing.Point(75, 166);
			this.checkBox_Relay04_Enable.Name = "checkBox_Relay04_Enable";
			this.checkBox_Relay04_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay04_Enable.TabIndex = 15;
			this.checkBox_Relay04_Enable.Text = "Enable";
			this.checkBox_Relay04_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay04_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay04_Enable_CheckedChanged);
			// 
			// comboBox_Relay04_Type
			// 
			this.comboBox_Relay04_Type.FormattingEnabled = true;
			this.comboBox_Relay04_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay04_Type.Location = new System.Drawing.Point(145, 165);
			this.comboBox_Relay04_Type.Name = "comboBox_Relay04_Type";
			this.comboBox_Relay04_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay04_Type.TabIndex = 16;
			this.comboBox_Relay04_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay04_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay04_Node
			// 
			this.comboBox_Relay04_Node.FormattingEnabled = true;
			this.comboBox_Relay04_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay04_Node.Location = new System.Drawing.Point(225, 165);
			this.comboBox_Relay04_Node.Name = "comboBox_Relay04_Node";
			this.comboBox_Relay04_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay04_Node.TabIndex = 17;
			this.comboBox_Relay04_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay04_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay04_Zone
			// 
			this.comboBox_Relay04_Zone.FormattingEnabled = true;
			this.comboBox_Relay04_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay04_Zone.Location = new System.Drawing.Point(290, 165);
			this.comboBox_Relay04_Zone.Name = "comboBox_Relay04_Zone";
			this.comboBox_Relay04_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay04_Zone.TabIndex = 18;
			// 
			// comboBox_Relay04_Fault
			// 
			this.comboBox_Relay04_Fault.FormattingEnabled = true;
			this.comboBox_Relay04_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay04_Fault.Location = new System.Drawing.Point(355, 165);
			this.comboBox_Relay04_Fault.Name = "comboBox_Relay04_Fault";
			this.comboBox_Relay04_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay04_Fault.TabIndex = 19;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(12, 208);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(49, 13);
			this.label10.TabIndex = 34;
			this.label10.Text = "Relay 05";
			// 
			// checkBox_Relay05_Enable
			// 
			this.checkBox_Relay05_Enable.AutoSize = true;
			this.checkBox_Relay05_Enable.Location = new System.Drawing.Point(75, 206);
			this.checkBox_Relay05_Enable.Name = "checkBox_Relay05_Enable";
			this.checkBox_Relay05_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay05_Enable.TabIndex = 20;
			this.checkBox_Relay05_Enable.Text = "Enable";
			this.checkBox_Relay05_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay05_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay05_Enable_CheckedChanged);
			// 
			// comboBox_Relay05_Type
			// 
			this.comboBox_Relay05_Type.FormattingEnabled = true;
			this.comboBox_Relay05_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay05_Type.Location = new System.Drawing.Point(145, 205);
			this.comboBox_Relay05_Type.Name = "comboBox_Relay05_Type";
			this.comboBox_Relay05_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay05_Type.TabIndex = 21;
			this.comboBox_Relay05_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay05_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay05_Node
			// 
			this.comboBox_Relay05_Node.FormattingEnabled = true;
			this.comboBox_Relay05_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay05_Node.Location = new System.Drawing.Point(225, 205);
			this.comboBox_Relay05_Node.Name = "comboBox_Relay05_Node";
			this.comboBox_Relay05_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay05_Node.TabIndex = 22;
			this.comboBox_Relay05_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay05_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay05_Zone
			// 
			this.comboBox_Relay05_Zone.FormattingEnabled = true;
			this.comboBox_Relay05_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay05_Zone.Location = new System.Drawing.Point(290, 205);
			this.comboBox_Relay05_Zone.Name = "comboBox_Relay05_Zone";
			this.comboBox_Relay05_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay05_Zone.TabIndex = 23;
			// 
			// comboBox_Relay05_Fault
			// 
			this.comboBox_Relay05_Fault.FormattingEnabled = true;
			this.comboBox_Relay05_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay05_Fault.Location = new System.Drawing.Point(355, 205);
			this.comboBox_Relay05_Fault.Name = "comboBox_Relay05_Fault";
			this.comboBox_Relay05_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay05_Fault.TabIndex = 24;
			// 
			// tabPage_Relays06_10
			// 
			this.tabPage_Relays06_10.Controls.Add(this.groupBox6);
			this.tabPage_Relays06_10.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Relays06_10.Name = "tabPage_Relays06_10";
			this.tabPage_Relays06_10.Size = new System.Drawing.Size(622, 252);
			this.tabPage_Relays06_10.TabIndex = 2;
			this.tabPage_Relays06_10.Text = "Relays 06-10";
			this.tabPage_Relays06_10.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.comboBox_Relay10_Zone);
			this.groupBox6.Controls.Add(this.comboBox_Relay10_Fault);
			this.groupBox6.Controls.Add(this.comboBox_Relay10_Node);
			this.groupBox6.Controls.Add(this.comboBox_Relay10_Type);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.checkBox_Relay10_Enable);
			this.groupBox6.Controls.Add(this.comboBox_Relay09_Zone);
			this.groupBox6.Controls.Add(this.comboBox_Relay09_Fault);
			this.groupBox6.Controls.Add(this.comboBox_Relay09_Node);
			this.groupBox6.Controls.Add(this.comboBox_Relay09_Type);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.checkBox_Relay09_Enable);
			this.groupBox6.Controls.Add(this.comboBox_Relay08_Zone);
			this.groupBox6.Controls.Add(this.comboBox_Relay08_Fault);
			this.groupBox6.Controls.Add(this.comboBox_Relay08_Node);
			this.groupBox6.Controls.Add(this.comboBox_Relay08_Type);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.checkBox_Relay08_Enable);
			this.groupBox6.Controls.Add(this.comboBox_Relay07_Zone);
			this.groupBox6.Controls.Add(this.comboBox_Relay07_Fault);
			this.groupBox6.Controls.Add(this.comboBox_Relay07_Node);
			this.groupBox6.Controls.Add(this.comboBox_Relay07_Type);
			this.groupBox6.Controls.Add(this.label22);
			this.groupBox6.Controls.Add(this.checkBox_Relay07_Enable);
			this.groupBox6.Controls.Add(this.comboBox_Relay06_Zone);
			this.groupBox6.Controls.Add(this.comboBox_Relay06_Fault);
			this.groupBox6.Controls.Add(this.comboBox_Relay06_Node);
			this.groupBox6.Controls.Add(this.comboBox_Relay06_Type);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.checkBox_Relay06_Enable);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.label16);
			this.groupBox6.Controls.Add(this.label15);
			this.groupBox6.Location = new System.Drawing.Point(6, 6);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(610, 240);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Relays 06-10";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(145, 22);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(40, 13);
			this.label15.TabIndex = 25;
			this.label15.Text = "Type";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(225, 22);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(40, 13);
			this.label16.TabIndex = 26;
			this.label16.Text = "Node";
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(290, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 13);
			this.label17.TabIndex = 27;
			this.label17.Text = "Zone";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(355, 22);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(40, 13);
			this.label18.TabIndex = 28;
			this.label18.Text = "Fault";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(12, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(49, 13);
			this.label23.TabIndex = 30;
			this.label23.Text = "Relay 06";
			// 
			// checkBox_Relay06_Enable
			// 
			this.checkBox_Relay06_Enable.AutoSize = true;
			this.checkBox_Relay06_Enable.Location = new System.Drawing.Point(75, 46);
			this.checkBox_Relay06_Enable.Name = "checkBox_Relay06_Enable";
			this.checkBox_Relay06_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay06_Enable.TabIndex = 0;
			this.checkBox_Relay06_Enable.Text = "Enable";
			this.checkBox_Relay06_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay06_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay06_Enable_CheckedChanged);
			// 
			// comboBox_Relay06_Type
			// 
			this.comboBox_Relay06_Type.FormattingEnabled = true;
			this.comboBox_Relay06_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay06_Type.Location = new System.Drawing.Point(145, 45);
			this.comboBox_Relay06_Type.Name = "comboBox_Relay06_Type";
			this.comboBox_Relay06_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay06_Type.TabIndex = 1;
			this.comboBox_Relay06_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay06_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay06_Node
			// 
			this.comboBox_Relay06_Node.FormattingEnabled = true;
			this.comboBox_Relay06_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay06_Node.Location = new System.Drawing.Point(225, 45);
			this.comboBox_Relay06_Node.Name = "comboBox_Relay06_Node";
			this.comboBox_Relay06_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay06_Node.TabIndex = 2;
			this.comboBox_Relay06_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay06_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay06_Zone
			// 
			this.comboBox_Relay06_Zone.FormattingEnabled = true;
			this.comboBox_Relay06_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay06_Zone.Location = new System.Drawing.Point(290, 45);
			this.comboBox_Relay06_Zone.Name = "comboBox_Relay06_Zone";
			this.comboBox_Relay06_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay06_Zone.TabIndex = 3;
			// 
			// comboBox_Relay06_Fault
			// 
			this.comboBox_Relay06_Fault.FormattingEnabled = true;
			this.comboBox_Relay06_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay06_Fault.Location = new System.Drawing.Point(355, 45);
			this.comboBox_Relay06_Fault.Name = "comboBox_Relay06_Fault";
			this.comboBox_Relay06_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay06_Fault.TabIndex = 4;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(12, 88);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(49, 13);
			this.label22.TabIndex = 31;
			this.label22.Text = "Relay 07";
			// 
			// checkBox_Relay07_Enable
			// 
			this.checkBox_Relay07_Enable.AutoSize = true;
			this.checkBox_Relay07_Enable.Location = new System.Drawing.Point(75, 86);
			this.checkBox_Relay07_Enable.Name = "checkBox_Relay07_Enable";
			this.checkBox_Relay07_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay07_Enable.TabIndex = 5;
			this.checkBox_Relay07_Enable.Text = "Enable";
			this.checkBox_Relay07_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay07_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay07_Enable_CheckedChanged);
			// 
			// comboBox_Relay07_Type
			// 
			this.comboBox_Relay07_Type.FormattingEnabled = true;
			this.comboBox_Relay07_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay07_Type.Location = new System.Drawing.Point(145, 85);
			this.comboBox_Relay07_Type.Name = "comboBox_Relay07_Type";
			this.comboBox_Relay07_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay07_Type.TabIndex = 6;
			this.comboBox_Relay07_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay07_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay07_Node
			// 
			this.comboBox_Relay07_Node.FormattingEnabled = true;
			this.comboBox_Relay07_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay07_Node.Location = new System.Drawing.Point(225, 85);
			this.comboBox_Relay07_Node.Name = "comboBox_Relay07_Node";
			this.comboBox_Relay07_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay07_Node.TabIndex = 7;
			this.comboBox_Relay07_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay07_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay07_Zone
			// 
			this.comboBox_Relay07_Zone.FormattingEnabled = true;
			this.comboBox_Relay07_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay07_Zone.Location = new System.Drawing.Point(290, 85);
			this.comboBox_Relay07_Zone.Name = "comboBox_Relay07_Zone";
			this.comboBox_Relay07_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay07_Zone.TabIndex = 8;
			// 
			// comboBox_Relay07_Fault
			// 
			this.comboBox_Relay07_Fault.FormattingEnabled = true;
			this.comboBox_Relay07_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay07_Fault.Location = new System.Drawing.Point(355, 85);
			this.comboBox_Relay07_Fault.Name = "comboBox_Relay07_Fault";
			this.comboBox_Relay07_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay07_Fault.TabIndex = 9;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(12, 128);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(49, 13);
			this.label21.TabIndex = 32;
			this.label21.Text = "Relay 08";
			// 
			// checkBox_Relay08_Enable
			// 
			this.checkBox_Relay08_Enable.AutoSize = true;
			this.checkBox_Relay08_Enable.Location = new System.Drawing.Point(75, 126);
			this.checkBox_Relay08_Enable.Name = "checkBox_Relay08_Enable";
			this.checkBox_Relay08_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay08_Enable.TabIndex = 10;
			this.checkBox_Relay08_Enable.Text = "Enable";
			this.checkBox_Relay08_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay08_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay08_Enable_CheckedChanged);
			// 
			// comboBox_Relay08_Type
			// 
			this.comboBox_Relay08_Type.FormattingEnabled = true;
			this.comboBox_Relay08_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay08_Type.Location = new System.Drawing.Point(145, 125);
			this.comboBox_Relay08_Type.Name = "comboBox_Relay08_Type";
			this.comboBox_Relay08_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay08_Type.TabIndex = 11;
			this.comboBox_Relay08_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay08_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay08_Node
			// 
			this.comboBox_Relay08_Node.FormattingEnabled = true;
			this.comboBox_Relay08_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay08_Node.Location = new System.Drawing.Point(225, 125);
			this.comboBox_Relay08_Node.Name = "comboBox_Relay08_Node";
			this.comboBox_Relay08_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay08_Node.TabIndex = 12;
			this.comboBox_Relay08_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay08_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay08_Zone
			// 
			this.comboBox_Relay08_Zone.FormattingEnabled = true;
			this.comboBox_Relay08_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay08_Zone.Location = new System.Drawing.Point(290, 125);
			this.comboBox_Relay08_Zone.Name = "comboBox_Relay08_Zone";
			this.comboBox_Relay08_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay08_Zone.TabIndex = 13;
			// 
			// comboBox_Relay08_Fault
			// 
			this.comboBox_Relay08_Fault.FormattingEnabled = true;
			this.comboBox_Relay08_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay08_Fault.Location = new System.Drawing.Point(355, 125);
			this.comboBox_Relay08_Fault.Name = "comboBox_Relay08_Fault";
			this.comboBox_Relay08_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay08_Fault.TabIndex = 14;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(12, 168);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(49, 13);
			this.label20.TabIndex = 33;
			this.label20.Text = "Relay 09";
			// 
			// checkBox_Relay09_Enable
			// 
			this.checkBox_Relay09_Enable.AutoSize = true;
			this.checkBox_Relay09_Enable.Location = new System.Drawing.Point(75, 166);
			this.checkBox_Relay09_Enable.Name = "checkBox_Relay09_Enable";
			this.checkBox_Relay09_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay09_Enable.TabIndex = 15;
			this.checkBox_Relay09_Enable.Text = "Enable";
			this.checkBox_Relay09_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay09_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay09_Enable_CheckedChanged);
			// 
			// comboBox_Relay09_Type
			// 
			this.comboBox_Relay09_Type.FormattingEnabled = true;
			this.comboBox_Relay09_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay09_Type.Location = new System.Drawing.Point(145, 165);
			this.comboBox_Relay09_Type.Name = "comboBox_Relay09_Type";
			this.comboBox_Relay09_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay09_Type.TabIndex = 16;
			this.comboBox_Relay09_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay09_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay09_Node
			// 
			this.comboBox_Relay09_Node.FormattingEnabled = true;
			this.comboBox_Relay09_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay09_Node.Location = new System.Drawing.Point(225, 165);
			this.comboBox_Relay09_Node.Name = "comboBox_Relay09_Node";
			this.comboBox_Relay09_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay09_Node.TabIndex = 17;
			this.comboBox_Relay09_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay09_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay09_Zone
			// 
			this.comboBox_Relay09_Zone.FormattingEnabled = true;
			this.comboBox_Relay09_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay09_Zone.Location = new System.Drawing.Point(290, 165);
			this.comboBox_Relay09_Zone.Name = "comboBox_Relay09_Zone";
			this.comboBox_Relay09_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay09_Zone.TabIndex = 18;
			// 
			// comboBox_Relay09_Fault
			// 
			this.comboBox_Relay09_Fault.FormattingEnabled = true;
			this.comboBox_Relay09_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay09_Fault.Location = new System.Drawing.Point(355, 165);
			this.comboBox_Relay09_Fault.Name = "comboBox_Relay09_Fault";
			this.comboBox_Relay09_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay09_Fault.TabIndex = 19;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(12, 208);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(49, 13);
			this.label19.TabIndex = 34;
			this.label19.Text = "Relay 10";
			// 
			// checkBox_Relay10_Enable
			// 
			this.checkBox_Relay10_Enable.AutoSize = true;
			this.checkBox_Relay10_Enable.Location = new System.Drawing.Point(75, 206);
			this.checkBox_Relay10_Enable.Name = "checkBox_Relay10_Enable";
			this.checkBox_Relay10_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay10_Enable.TabIndex = 20;
			this.checkBox_Relay10_Enable.Text = "Enable";
			this.checkBox_Relay10_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay10_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay10_Enable_CheckedChanged);
			// 
			// comboBox_Relay10_Type
			// 
			this.comboBox_Relay10_Type.FormattingEnabled = true;
			this.comboBox_Relay10_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay10_Type.Location = new System.Drawing.Point(145, 205);
			this.comboBox_Relay10_Type.Name = "comboBox_Relay10_Type";
			this.comboBox_Relay10_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay10_Type.TabIndex = 21;
			this.comboBox_Relay10_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay10_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay10_Node
			// 
			this.comboBox_Relay10_Node.FormattingEnabled = true;
			this.comboBox_Relay10_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay10_Node.Location = new System.Drawing.Point(225, 205);
			this.comboBox_Relay10_Node.Name = "comboBox_Relay10_Node";
			this.comboBox_Relay10_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay10_Node.TabIndex = 22;
			this.comboBox_Relay10_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay10_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay10_Zone
			// 
			this.comboBox_Relay10_Zone.FormattingEnabled = true;
			this.comboBox_Relay10_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay10_Zone.Location = new System.Drawing.Point(290, 205);
			this.comboBox_Relay10_Zone.Name = "comboBox_Relay10_Zone";
			this.comboBox_Relay10_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay10_Zone.TabIndex = 23;
			// 
			// comboBox_Relay10_Fault
			// 
			this.comboBox_Relay10_Fault.FormattingEnabled = true;
			this.comboBox_Relay10_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay10_Fault.Location = new System.Drawing.Point(355, 205);
			this.comboBox_Relay10_Fault.Name = "comboBox_Relay10_Fault";
			this.comboBox_Relay10_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay10_Fault.TabIndex = 24;
			// 
			// tabPage_Relays11_15
			// 
			this.tabPage_Relays11_15.Controls.Add(this.groupBox7);
			this.tabPage_Relays11_15.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Relays11_15.Name = "tabPage_Relays11_15";
			this.tabPage_Relays11_15.Size = new System.Drawing.Size(622, 252);
			this.tabPage_Relays11_15.TabIndex = 3;
			this.tabPage_Relays11_15.Text = "Relays 11-15";
			this.tabPage_Relays11_15.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.comboBox_Relay15_Zone);
			this.groupBox7.Controls.Add(this.comboBox_Relay15_Fault);
			this.groupBox7.Controls.Add(this.comboBox_Relay15_Node);
			this.groupBox7.Controls.Add(this.comboBox_Relay15_Type);
			this.groupBox7.Controls.Add(this.label28);
			this.groupBox7.Controls.Add(this.checkBox_Relay15_Enable);
			this.groupBox7.Controls.Add(this.comboBox_Relay14_Zone);
			this.groupBox7.Controls.Add(this.comboBox_Relay14_Fault);
			this.groupBox7.Controls.Add(this.comboBox_Relay14_Node);
			this.groupBox7.Controls.Add(this.comboBox_Relay14_Type);
			this.groupBox7.Controls.Add(this.label29);
			this.groupBox7.Controls.Add(this.checkBox_Relay14_Enable);
			this.groupBox7.Controls.Add(this.comboBox_Relay13_Zone);
			this.groupBox7.Controls.Add(this.comboBox_Relay13_Fault);
			this.groupBox7.Controls.Add(this.comboBox_Relay13_Node);
			this.groupBox7.Controls.Add(this.comboBox_Relay13_Type);
			this.groupBox7.Controls.Add(this.label30);
			this.groupBox7.Controls.Add(this.checkBox_Relay13_Enable);
			this.groupBox7.Controls.Add(this.comboBox_Relay12_Zone);
			this.groupBox7.Controls.Add(this.comboBox_Relay12_Fault);
			this.groupBox7.Controls.Add(this.comboBox_Relay12_Node);
			this.groupBox7.Controls.Add(this.comboBox_Relay12_Type);
			this.groupBox7.Controls.Add(this.label31);
			this.groupBox7.Controls.Add(this.checkBox_Relay12_Enable);
			this.groupBox7.Controls.Add(this.comboBox_Relay11_Zone);
			this.groupBox7.Controls.Add(this.comboBox_Relay11_Fault);
			this.groupBox7.Controls.Add(this.comboBox_Relay11_Node);
			this.groupBox7.Controls.Add(this.comboBox_Relay11_Type);
			this.groupBox7.Controls.Add(this.label32);
			this.groupBox7.Controls.Add(this.checkBox_Relay11_Enable);
			this.groupBox7.Controls.Add(this.label27);
			this.groupBox7.Controls.Add(this.label26);
			this.groupBox7.Controls.Add(this.label25);
			this.groupBox7.Controls.Add(this.label24);
			this.groupBox7.Location = new System.Drawing.Point(6, 6);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(610, 240);
			this.groupBox7.TabIndex = 0;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Relays 11-15";
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(145, 22);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(40, 13);
			this.label24.TabIndex = 25;
			this.label24.Text = "Type";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(225, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(40, 13);
			this.label25.TabIndex = 26;
			this.label25.Text = "Node";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(290, 22);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(40, 13);
			this.label26.TabIndex = 27;
			this.label26.Text = "Zone";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(355, 22);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(40, 13);
			this.label27.TabIndex = 28;
			this.label27.Text = "Fault";
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(12, 48);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(49, 13);
			this.label32.TabIndex = 30;
			this.label32.Text = "Relay 11";
			// 
			// checkBox_Relay11_Enable
			// 
			this.checkBox_Relay11_Enable.AutoSize = true;
			this.checkBox_Relay11_Enable.Location = new System.Drawing.Point(75, 46);
			this.checkBox_Relay11_Enable.Name = "checkBox_Relay11_Enable";
			this.checkBox_Relay11_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay11_Enable.TabIndex = 0;
			this.checkBox_Relay11_Enable.Text = "Enable";
			this.checkBox_Relay11_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay11_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay11_Enable_CheckedChanged);
			// 
			// comboBox_Relay11_Type
			// 
			this.comboBox_Relay11_Type.FormattingEnabled = true;
			this.comboBox_Relay11_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay11_Type.Location = new System.Drawing.Point(145, 45);
			this.comboBox_Relay11_Type.Name = "comboBox_Relay11_Type";
			this.comboBox_Relay11_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay11_Type.TabIndex = 1;
			this.comboBox_Relay11_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay11_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay11_Node
			// 
			this.comboBox_Relay11_Node.FormattingEnabled = true;
			this.comboBox_Relay11_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay11_Node.Location = new System.Drawing.Point(225, 45);
			this.comboBox_Relay11_Node.Name = "comboBox_Relay11_Node";
			this.comboBox_Relay11_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay11_Node.TabIndex = 2;
			this.comboBox_Relay11_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay11_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay11_Zone
			// 
			this.comboBox_Relay11_Zone.FormattingEnabled = true;
			this.comboBox_Relay11_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay11_Zone.Location = new System.Drawing.Point(290, 45);
			this.comboBox_Relay11_Zone.Name = "comboBox_Relay11_Zone";
			this.comboBox_Relay11_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay11_Zone.TabIndex = 3;
			// 
			// comboBox_Relay11_Fault
			// 
			this.comboBox_Relay11_Fault.FormattingEnabled = true;
			this.comboBox_Relay11_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay11_Fault.Location = new System.Drawing.Point(355, 45);
			this.comboBox_Relay11_Fault.Name = "comboBox_Relay11_Fault";
			this.comboBox_Relay11_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay11_Fault.TabIndex = 4;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(12, 88);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(49, 13);
			this.label31.TabIndex = 31;
			this.label31.Text = "Relay 12";
			// 
			// checkBox_Relay12_Enable
			// 
			this.checkBox_Relay12_Enable.AutoSize = true;
			this.checkBox_Relay12_Enable.Location = new System.Drawing.Point(75, 86);
			this.checkBox_Relay12_Enable.Name = "checkBox_Relay12_Enable";
			this.checkBox_Relay12_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay12_Enable.TabIndex = 5;
			this.checkBox_Relay12_Enable.Text = "Enable";
			this.checkBox_Relay12_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay12_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay12_Enable_CheckedChanged);
			// 
			// comboBox_Relay12_Type
			// 
			this.comboBox_Relay12_Type.FormattingEnabled = true;
			this.comboBox_Relay12_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay12_Type.Location = new System.Drawing.Point(145, 85);
			this.comboBox_Relay12_Type.Name = "comboBox_Relay12_Type";
			this.comboBox_Relay12_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay12_Type.TabIndex = 6;
			this.comboBox_Relay12_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay12_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay12_Node
			// 
			this.comboBox_Relay12_Node.FormattingEnabled = true;
			this.comboBox_Relay12_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay12_Node.Location = new System.Drawing.Point(225, 85);
			this.comboBox_Relay12_Node.Name = "comboBox_Relay12_Node";
			this.comboBox_Relay12_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay12_Node.TabIndex = 7;
			this.comboBox_Relay12_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay12_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay12_Zone
			// 
			this.comboBox_Relay12_Zone.FormattingEnabled = true;
			this.comboBox_Relay12_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay12_Zone.Location = new System.Drawing.Point(290, 85);
			this.comboBox_Relay12_Zone.Name = "comboBox_Relay12_Zone";
			this.comboBox_Relay12_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay12_Zone.TabIndex = 8;
			// 
			// comboBox_Relay12_Fault
			// 
			this.comboBox_Relay12_Fault.FormattingEnabled = true;
			this.comboBox_Relay12_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay12_Fault.Location = new System.Drawing.Point(355, 85);
			this.comboBox_Relay12_Fault.Name = "comboBox_Relay12_Fault";
			this.comboBox_Relay12_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay12_Fault.TabIndex = 9;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(12, 128);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(49, 13);
			this.label30.TabIndex = 32;
			this.label30.Text = "Relay 13";
			// 
			// checkBox_Relay13_Enable
			// 
			this.checkBox_Relay13_Enable.AutoSize = true;
			this.checkBox_Relay13_Enable.Location = new System.Drawing.Point(75, 126);
			this.checkBox_Relay13_Enable.Name = "checkBox_Relay13_Enable";
			this.checkBox_Relay13_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay13_Enable.TabIndex = 10;
			this.checkBox_Relay13_Enable.Text = "Enable";
			this.checkBox_Relay13_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay13_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay13_Enable_CheckedChanged);
			// 
			// comboBox_Relay13_Type
			// 
			this.comboBox_Relay13_Type.FormattingEnabled = true;
			this.comboBox_Relay13_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay13_Type.Location = new System.Drawing.Point(145, 125);
			this.comboBox_Relay13_Type.Name = "comboBox_Relay13_Type";
			this.comboBox_Relay13_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay13_Type.TabIndex = 11;
			this.comboBox_Relay13_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay13_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay13_Node
			// 
			this.comboBox_Relay13_Node.FormattingEnabled = true;
			this.comboBox_Relay13_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay13_Node.Location = new System.Drawing.Point(225, 125);
			this.comboBox_Relay13_Node.Name = "comboBox_Relay13_Node";
			this.comboBox_Relay13_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay13_Node.TabIndex = 12;
			this.comboBox_Relay13_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay13_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay13_Zone
			// 
			this.comboBox_Relay13_Zone.FormattingEnabled = true;
			this.comboBox_Relay13_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay13_Zone.Location = new System.Drawing.Point(290, 125);
			this.comboBox_Relay13_Zone.Name = "comboBox_Relay13_Zone";
			this.comboBox_Relay13_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay13_Zone.TabIndex = 13;
			// 
			// comboBox_Relay13_Fault
			// 
			this.comboBox_Relay13_Fault.FormattingEnabled = true;
			this.comboBox_Relay13_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay13_Fault.Location = new System.Drawing.Point(355, 125);
			this.comboBox_Relay13_Fault.Name = "comboBox_Relay13_Fault";
			this.comboBox_Relay13_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay13_Fault.TabIndex = 14;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(12, 168);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(49, 13);
			this.label29.TabIndex = 33;
			this.label29.Text = "Relay 14";
			// 
			// checkBox_Relay14_Enable
			// 
			this.checkBox_Relay14_Enable.AutoSize = true;
			this.checkBox_Relay14_Enable.Location = new System.Drawing.Point(75, 166);
			this.checkBox_Relay14_Enable.Name = "checkBox_Relay14_Enable";
			this.checkBox_Relay14_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay14_Enable.TabIndex = 15;
			this.checkBox_Relay14_Enable.Text = "Enable";
			this.checkBox_Relay14_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay14_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay14_Enable_CheckedChanged);
			// 
			// comboBox_Relay14_Type
			// 
			this.comboBox_Relay14_Type.FormattingEnabled = true;
			this.comboBox_Relay14_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay14_Type.Location = new System.Drawing.Point(145, 165);
			this.comboBox_Relay14_Type.Name = "comboBox_Relay14_Type";
			this.comboBox_Relay14_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay14_Type.TabIndex = 16;
			this.comboBox_Relay14_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay14_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay14_Node
			// 
			this.comboBox_Relay14_Node.FormattingEnabled = true;
			this.comboBox_Relay14_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay14_Node.Location = new System.Drawing.Point(225, 165);
			this.comboBox_Relay14_Node.Name = "comboBox_Relay14_Node";
			this.comboBox_Relay14_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay14_Node.TabIndex = 17;
			this.comboBox_Relay14_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay14_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay14_Zone
			// 
			this.comboBox_Relay14_Zone.FormattingEnabled = true;
			this.comboBox_Relay14_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay14_Zone.Location = new System.Drawing.Point(290, 165);
			this.comboBox_Relay14_Zone.Name = "comboBox_Relay14_Zone";
			this.comboBox_Relay14_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay14_Zone.TabIndex = 18;
			// 
			// comboBox_Relay14_Fault
			// 
			this.comboBox_Relay14_Fault.FormattingEnabled = true;
			this.comboBox_Relay14_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay14_Fault.Location = new System.Drawing.Point(355, 165);
			this.comboBox_Relay14_Fault.Name = "comboBox_Relay14_Fault";
			this.comboBox_Relay14_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay14_Fault.TabIndex = 19;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(12, 208);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(49, 13);
			this.label28.TabIndex = 34;
			this.label28.Text = "Relay 15";
			// 
			// checkBox_Relay15_Enable
			// 
			this.checkBox_Relay15_Enable.AutoSize = true;
			this.checkBox_Relay15_Enable.Location = new System.Drawing.Point(75, 206);
			this.checkBox_Relay15_Enable.Name = "checkBox_Relay15_Enable";
			this.checkBox_Relay15_Enable.Size = new System.Drawing.Size(59, 17);
			this.checkBox_Relay15_Enable.TabIndex = 20;
			this.checkBox_Relay15_Enable.Text = "Enable";
			this.checkBox_Relay15_Enable.UseVisualStyleBackColor = true;
			this.checkBox_Relay15_Enable.CheckedChanged += new System.EventHandler(this.checkBox_Relay15_Enable_CheckedChanged);
			// 
			// comboBox_Relay15_Type
			// 
			this.comboBox_Relay15_Type.FormattingEnabled = true;
			this.comboBox_Relay15_Type.Items.AddRange(new object[] {
						"Relay",
						"Fault"});
			this.comboBox_Relay15_Type.Location = new System.Drawing.Point(145, 205);
			this.comboBox_Relay15_Type.Name = "comboBox_Relay15_Type";
			this.comboBox_Relay15_Type.Size = new System.Drawing.Size(70, 21);
			this.comboBox_Relay15_Type.TabIndex = 21;
			this.comboBox_Relay15_Type.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay15_Type_SelectedIndexChanged);
			// 
			// comboBox_Relay15_Node
			// 
			this.comboBox_Relay15_Node.FormattingEnabled = true;
			this.comboBox_Relay15_Node.Items.AddRange(new object[] {
						"0",
						"1",
						"2",
						"3",
						"4",
						"5",
						"6",
						"7",
						"8",
						"9",
						"10",
						"11",
						"12",
						"13",
						"14",
						"15",
						"ANY"});
			this.comboBox_Relay15_Node.Location = new System.Drawing.Point(225, 205);
			this.comboBox_Relay15_Node.Name = "comboBox_Relay15_Node";
			this.comboBox_Relay15_Node.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay15_Node.TabIndex = 22;
			this.comboBox_Relay15_Node.SelectedIndexChanged += new System.EventHandler(this.comboBox_Relay15_Node_SelectedIndexChanged);
			// 
			// comboBox_Relay15_Zone
			// 
			this.comboBox_Relay15_Zone.FormattingEnabled = true;
			this.comboBox_Relay15_Zone.Items.AddRange(new object[] {
						"ANY",
						"1",
						"2",
						"3",
						"4"});
			this.comboBox_Relay15_Zone.Location = new System.Drawing.Point(290, 205);
			this.comboBox_Relay15_Zone.Name = "comboBox_Relay15_Zone";
			this.comboBox_Relay15_Zone.Size = new System.Drawing.Size(55, 21);
			this.comboBox_Relay15_Zone.TabIndex = 23;
			// 
			// comboBox_Relay15_Fault
			// 
			this.comboBox_Relay15_Fault.FormattingEnabled = true;
			this.comboBox_Relay15_Fault.Items.AddRange(new object[] {
						"ANY",
						"IS OFFLINE ... / IS BACK ONLINE ...",
						"FP Cable Fault / FP Cable Now OK",
						"IS IN TEST MODE / TEST MODE EXIT"});
			this.comboBox_Relay15_Fault.Location = new System.Drawing.Point(355, 205);
			this.comboBox_Relay15_Fault.Name = "comboBox_Relay15_Fault";
			this.comboBox_Relay15_Fault.Size = new System.Drawing.Size(240, 21);
			this.comboBox_Relay15_Fault.TabIndex = 24;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label7);
			this.groupBox4.Controls.Add(this.comboBox_Comport_PortSelection);
			this.groupBox4.Controls.Add(this.button_Comport_PortSelection_Close);
			this.groupBox4.Controls.Add(this.button_Comport_PortSelection_Open);
			this.groupBox4.Location = new System.Drawing.Point(650, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(150, 105);
			this.groupBox4.TabIndex = 1;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Connection";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 22);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(56, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "'COM' Port:";
			// 
			// comboBox_Comport_PortSelection
			// 
			this.comboBox_Comport_PortSelection.Location = new System.Drawing.Point(10, 40);
			this.comboBox_Comport_PortSelection.Name = "comboBox_Comport_PortSelection";
			this.comboBox_Comport_PortSelection.Size = new System.Drawing.Size(130, 21);
			this.comboBox_Comport_PortSelection.TabIndex = 0;
			this.comboBox_Comport_PortSelection.DropDown += new System.EventHandler(this.comboBox_Comport_PortSelection_DropDown);
			// 
			// button_Comport_PortSelection_Close
			// 
			this.button_Comport_PortSelection_Close.Location = new System.Drawing.Point(78, 70);
			this.button_Comport_PortSelection_Close.Name = "button_Comport_PortSelection_Close";
			this.button_Comport_PortSelection_Close.Size = new System.Drawing.Size(62, 25);
			this.button_Comport_PortSelection_Close.TabIndex = 2;
			this.button_Comport_PortSelection_Close.Text = "Close";
			this.button_Comport_PortSelection_Close.UseVisualStyleBackColor = true;
			this.button_Comport_PortSelection_Close.Click += new System.EventHandler(this.button_Comport_PortSelection_Close_Click);
			// 
			// button_Comport_PortSelection_Open
			// 
			this.button_Comport_PortSelection_Open.Location = new System.Drawing.Point(10, 70);
			this.button_Comport_PortSelection_Open.Name = "button_Comport_PortSelection_Open";
			this.button_Comport_PortSelection_Open.Size = new System.Drawing.Size(62, 25);
			this.button_Comport_PortSelection_Open.TabIndex = 1;
			this.button_Comport_PortSelection_Open.Text = "Open";
			this.button_Comport_PortSelection_Open.UseVisualStyleBackColor = true;
			this.button_Comport_PortSelection_Open.Click += new System.EventHandler(this.button_Comport_PortSelection_Open_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button_WriteConfig);
			this.groupBox1.Controls.Add(this.button_ReadConfig);
			this.groupBox1.Controls.Add(this.button_SaveConfig);
			this.groupBox1.Controls.Add(this.button_LoadConfig);
			this.groupBox1.Location = new System.Drawing.Point(650, 123);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(150, 140);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Configuration";
			// 
			// button_WriteConfig
			// 
			this.button_WriteConfig.Location = new System.Drawing.Point(10, 110);
			this.button_WriteConfig.Name = "button_WriteConfig";
			this.button_WriteConfig.Size = new System.Drawing.Size(130, 25);
			this.button_WriteConfig.TabIndex = 3;
			this.button_WriteConfig.Text = "Write Config";
			this.button_WriteConfig.UseVisualStyleBackColor = true;
			this.button_WriteConfig.Click += new System.EventHandler(this.button_WriteConfig_Click);
			// 
			// button_ReadConfig
			// 
			this.button_ReadConfig.Location = new System.Drawing.Point(10, 80);
			this.button_ReadConfig.Name = "button_ReadConfig";
			this.button_ReadConfig.Size = new System.Drawing.Size(130, 25);
			this.button_ReadConfig.TabIndex = 2;
			this.button_ReadConfig.Text = "Read Config";
			this.button_ReadConfig.UseVisualStyleBackColor = true;
			this.button_ReadConfig.Click += new System.EventHandler(this.button_ReadConfig_Click);
			// 
			// button_SaveConfig
			// 
			this.button_SaveConfig.Location = new System.Drawing.Point(10, 50);
			this.button_SaveConfig.Name = "button_SaveConfig";
			this.button_SaveConfig.Size = new System.Drawing.Size(130, 25);
			this.button_SaveConfig.TabIndex = 1;
			this.button_SaveConfig.Text = "Save Config";
			this.button_SaveConfig.UseVisualStyleBackColor = true;
			this.button_SaveConfig.Click += new System.EventHandler(this.button_SaveConfig_Click);
			// 
			// button_LoadConfig
			// 
			this.button_LoadConfig.Location = new System.Drawing.Point(10, 20);
			this.button_LoadConfig.Name = "button_LoadConfig";
			this.button_LoadConfig.Size = new System.Drawing.Size(130, 25);
			this.button_LoadConfig.TabIndex = 0;
			this.button_LoadConfig.Text = "Load Config";
			this.button_LoadConfig.UseVisualStyleBackColor = true;
			this.button_LoadConfig.Click += new System.EventHandler(this.button_LoadConfig_Click);
			// 
			// richTextBox_MessageBox
			// 
			this.richTextBox_MessageBox.BackColor = System.Drawing.Color.Black;
			this.richTextBox_MessageBox.ForeColor = System.Drawing.Color.White;
			this.richTextBox_MessageBox.Location = new System.Drawing.Point(12, 296);
			this.richTextBox_MessageBox.Name = "richTextBox_MessageBox";
			this.richTextBox_MessageBox.ReadOnly = true;
			this.richTextBox_MessageBox.Size = new System.Drawing.Size(630, 200);
			this.richTextBox_MessageBox.TabIndex = 3;
			this.richTextBox_MessageBox.Text = "";
			this.richTextBox_MessageBox.TextChanged += new System.EventHandler(this.richTextBox_MessageBox_TextChanged);
			// 
			// pictureBox_ScopeLogo
			// 
			this.pictureBox_ScopeLogo.Location = new System.Drawing.Point(650, 296);
			this.pictureBox_ScopeLogo.Name = "pictureBox_ScopeLogo";
			this.pictureBox_ScopeLogo.Size = new System.Drawing.Size(150, 160);
			this.pictureBox_ScopeLogo.TabIndex = 4;
			this.pictureBox_ScopeLogo.TabStop = false;
			// 
			// label_ScopeLogo
			// 
			this.label_ScopeLogo.AutoSize = true;
			this.label_ScopeLogo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_ScopeLogo.Location = new System.Drawing.Point(650, 470);
			this.label_ScopeLogo.Name = "label_ScopeLogo";
			this.label_ScopeLogo.Size = new System.Drawing.Size(86, 13);
			this.label_ScopeLogo.TabIndex = 5;
			this.label_ScopeLogo.Text = "Contoso Devices";
			this.label_ScopeLogo.Click += new System.EventHandler(this.label_ScopeLogo_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(812, 508);
			this.Controls.Add(this.label_ScopeLogo);
			this.Controls.Add(this.pictureBox_ScopeLogo);
			this.Controls.Add(this.richTextBox_MessageBox);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.tabControl_MainControl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "Form1";
			this.tabControl_MainControl.ResumeLayout(false);
			this.tabPage_System.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.tabPage_Relays01_05.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage_Relays06_10.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.tabPage_Relays11_15.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_ScopeLogo)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
