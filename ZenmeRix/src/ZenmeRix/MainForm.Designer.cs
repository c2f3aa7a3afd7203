namespace ZenmeRix
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("System");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Modbus Setting");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Variable List");
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Message List");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("MD-104 Test");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("MD-104", new System.Windows.Forms.TreeNode[] {
			treeNode1,
			treeNode2,
			treeNode3,
			treeNode4,
			treeNode5});
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.miFile = new System.Windows.Forms.ToolStripMenuItem();
			this.miNewFile = new System.Windows.Forms.ToolStripMenuItem();
			this.miOpenFile = new System.Windows.Forms.ToolStripMenuItem();
			this.miSaveFile = new System.Windows.Forms.ToolStripMenuItem();
			this.miSaveAs = new System.Windows.Forms.ToolStripMenuItem();
			this.miExit = new System.Windows.Forms.ToolStripMenuItem();
			this.miOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.miSystem = new System.Windows.Forms.ToolStripMenuItem();
			this.miModbusSetting = new System.Windows.Forms.ToolStripMenuItem();
			this.miVariableList = new System.Windows.Forms.ToolStripMenuItem();
			this.miMessageList = new System.Windows.Forms.ToolStripMenuItem();
			this.miEkabTest = new System.Windows.Forms.ToolStripMenuItem();
			this.miUpload = new System.Windows.Forms.ToolStripMenuItem();
			this.miDownload = new System.Windows.Forms.ToolStripMenuItem();
			this.miLanguage = new System.Windows.Forms.ToolStripMenuItem();
			this.miLanguageEng = new System.Windows.Forms.ToolStripMenuItem();
			this.miLanguageCHT = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.tbcDetails = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.txtPJName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtIP = new System.Windows.Forms.TextBox();
			this.tbcConfig = new System.Windows.Forms.TabControl();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.rbtnIpConfig = new System.Windows.Forms.RadioButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSetIP = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSetMask = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtSetGateway = new System.Windows.Forms.TextBox();
			this.rbtnDTConfig = new System.Windows.Forms.RadioButton();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.txtSetDate = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.txtSetTime = new System.Windows.Forms.TextBox();
			this.rbtnModeConfig = new System.Windows.Forms.RadioButton();
			this.panel5 = new System.Windows.Forms.Panel();
			this.rbtmSetMode0 = new System.Windows.Forms.RadioButton();
			this.rbtnSetMode1 = new System.Windows.Forms.RadioButton();
			this.cbxEnablePW = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txtPW = new System.Windows.Forms.NumericUpDown();
			this.btnUpdateIPconfig = new System.Windows.Forms.Button();
			this.btnReadConfig = new System.Windows.Forms.Button();
			this.btnReset = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.txtEMsgSysStartAdd = new System.Windows.Forms.TextBox();
			this.txtEMsgUserStartAdd = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtRMsgSysStartAdd = new System.Windows.Forms.TextBox();
			this.txtRMsgUserStartAdd = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtFMsgSysStartAdd = new System.Windows.Forms.TextBox();
			this.txtFMsgUserStartAdd = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.txtBMsgSysStartAdd = new System.Windows.Forms.TextBox();
			this.txtBMsgUserStartAdd = new System.Windows.Forms.TextBox();
			this.btnApplyUserAdd = new System.Windows.Forms.Button();
			this.btnDefaultAdd = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tvVarList = new System.Windows.Forms.TreeView();
			this.label17 = new System.Windows.Forms.Label();
			this.txtVarName = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txtVarAdd = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.txtVarType = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtVarDefault = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.txtVarFWidth = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtVarFPrecision = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtVarBON_MSG = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.txtVarBOFF_MSG = new System.Windows.Forms.TextBox();
			this.btnEditVarMsg = new System.Windows.Forms.Button();
			this.btnVarMsgApply = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tvMsgList = new System.Windows.Forms.TreeView();
			this.label25 = new System.Windows.Forms.Label();
			this.txtMsgName = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.txtMsgSerial = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.rtxtMsg = new System.Windows.Forms.RichTextBox();
			this.btnMsgWizard = new System.Windows.Forms.Button();
			this.btnMsgApply = new System.Windows.Forms.Button();
			this.label28 = new System.Windows.Forms.Label();
			this.txtMTCPip = new System.Windows.Forms.TextBox();
			this.cbxTestConnection = new System.Windows.Forms.CheckBox();
			this.led1 = new Iocomp.LedSwitch();
			this.cbxInputPW = new System.Windows.Forms.CheckBox();
			this.txtWritePW = new System.Windows.Forms.NumericUpDown();
			this.label29 = new System.Windows.Forms.Label();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.altLed1 = new Iocomp.LedSwitch();
			this.altLed2 = new Iocomp.LedSwitch();
			this.altLed3 = new Iocomp.LedSwitch();
			this.altLed4 = new Iocomp.LedSwitch();
			this.altLed5 = new Iocomp.LedSwitch();
			this.altLed6 = new Iocomp.LedSwitch();
			this.altLed7 = new Iocomp.LedSwitch();
			this.altLed8 = new Iocomp.LedSwitch();
			this.altLed9 = new Iocomp.LedSwitch();
			this.altLed10 = new Iocomp.LedSwitch();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.stdLed1 = new Iocomp.LedSwitch();
			this.stdLed2 = new Iocomp.LedSwitch();
			this.stdLed3 = new Iocomp.LedSwitch();
			this.stdLed4 = new Iocomp.LedSwitch();
			this.stdLed5 = new Iocomp.LedSwitch();
			this.stdLed6 = new Iocomp.LedSwitch();
			this.stdLed7 = new Iocomp.LedSwitch();
			this.stdLed8 = new Iocomp.LedSwitch();
			this.stdLed9 = new Iocomp.LedSwitch();
			this.stdLed10 = new Iocomp.LedSwitch();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.cbxVarBoolAdd = new System.Windows.Forms.ComboBox();
			this.rbtnVarBoolOn = new System.Windows.Forms.RadioButton();
			this.rbtnVarBoolOff = new System.Windows.Forms.RadioButton();
			this.btnSendBoolVar = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.cbxVarFloatAdd = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.txtVarFloatVal = new System.Windows.Forms.TextBox();
			this.btnSendFloatVar = new System.Windows.Forms.Button();
			this.axMbaxp1 = new AxMBAXPLib.AxMbaxp();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.cultureManager1 = new Infralution.Localization.CultureManager(this.components);
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.tbcDetails.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tbcConfig.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPW)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWritePW)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miFile,
			this.miOptions,
			this.miUpload,
			this.miDownload,
			this.miLanguage});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(900, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// miFile
			// 
			this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miNewFile,
			this.miOpenFile,
			this.miSaveFile,
			this.miSaveAs,
			this.miExit});
			this.miFile.Name = "miFile";
			this.miFile.Size = new System.Drawing.Size(44, 20);
			this.miFile.Text = "&File";
			// 
			// miNewFile
			// 
			this.miNewFile.Name = "miNewFile";
			this.miNewFile.Size = new System.Drawing.Size(160, 22);
			this.miNewFile.Text = "&New";
			this.miNewFile.Click += new System.EventHandler(this.miNewFile_Click);
			// 
			// miOpenFile
			// 
			this.miOpenFile.Name = "miOpenFile";
			this.miOpenFile.Size = new System.Drawing.Size(160, 22);
			this.miOpenFile.Text = "&Open...";
			this.miOpenFile.Click += new System.EventHandler(this.miOpenFile_Click);
			// 
			// miSaveFile
			// 
			this.miSaveFile.Name = "miSaveFile";
			this.miSaveFile.Size = new System.Drawing.Size(160, 22);
			this.miSaveFile.Text = "&Save";
			this.miSaveFile.Click += new System.EventHandler(this.miSaveFile_Click);
			// 
			// miSaveAs
			// 
			this.miSaveAs.Name = "miSaveAs";
			this.miSaveAs.Size = new System.Drawing.Size(160, 22);
			this.miSaveAs.Text = "Save &As...";
			this.miSaveAs.Click += new System.EventHandler(this.miSaveAs_Click);
			// 
			// miExit
			// 
			this.miExit.Name = "miExit";
			this.miExit.Size = new System.Drawing.Size(160, 22);
			this.miExit.Text = "E&xit";
			this.miExit.Click += new System.EventHandler(this.miExit_Click);
			// 
			// miOptions
			// 
			this.miOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miSystem,
			this.miModbusSetting,
			this.miVariableList,
			this.miMessageList,
			this.miEkabTest});
			this.miOptions.Name = "miOptions";
			this.miOptions.Size = new System.Drawing.Size(65, 20);
			this.miOptions.Text = "&Options";
			// 
			// miSystem
			// 
			this.miSystem.Name = "miSystem";
			this.miSystem.Size = new System.Drawing.Size(160, 22);
			this.miSystem.Text = "System";
			this.miSystem.Click += new System.EventHandler(this.miSystem_Click);
			// 
			// miModbusSetting
			// 
			this.miModbusSetting.Name = "miModbusSetting";
			this.miModbusSetting.Size = new System.Drawing.Size(160, 22);
			this.miModbusSetting.Text = "Modbus Setting";
			this.miModbusSetting.Click += new System.EventHandler(this.miModbusSetting_Click);
			// 
			// miVariableList
			// 
			this.miVariableList.Name = "miVariableList";
			this.miVariableList.Size = new System.Drawing.Size(160, 22);
			this.miVariableList.Text = "Variable List";
			this.miVariableList.Click += new System.EventHandler(this.miVariableList_Click);
			// 
			// miMessageList
			// 
			this.miMessageList.Name = "miMessageList";
			this.miMessageList.Size = new System.Drawing.Size(160, 22);
			this.miMessageList.Text = "Message List";
			this.miMessageList.Click += new System.EventHandler(this.miMessageList_Click);
			// 
			// miEkabTest
			// 
			this.miEkabTest.Name = "miEkabTest";
			this.miEkabTest.Size = new System.Drawing.Size(160, 22);
			this.miEkabTest.Text = "MD-104 Test";
			this.miEkabTest.Click += new System.EventHandler(this.miEkabTest_Click);
			// 
			// miUpload
			// 
			this.miUpload.Name = "miUpload";
			this.miUpload.Size = new System.Drawing.Size(58, 20);
			this.miUpload.Text = "&Upload";
			this.miUpload.Click += new System.EventHandler(this.miUpload_Click);
			// 
			// miDownload
			// 
			this.miDownload.Name = "miDownload";
			this.miDownload.Size = new System.Drawing.Size(72, 20);
			this.miDownload.Text = "&Download";
			this.miDownload.Click += new System.EventHandler(this.miDownload_Click);
			// 
			// miLanguage
			// 
			this.miLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miLanguageEng,
			this.miLanguageCHT});
			this.miLanguage.Name = "miLanguage";
			this.miLanguage.Size = new System.Drawing.Size(72, 20);
			this.miLanguage.Text = "&Language";
			// 
			// miLanguageEng
			// 
			this.miLanguageEng.Name = "miLanguageEng";
			this.miLanguageEng.Size = new System.Drawing.Size(160, 22);
			this.miLanguageEng.Text = "English";
			this.miLanguageEng.Click += new System.EventHandler(this.miLanguageEng_Click);
			// 
			// miLanguageCHT
			// 
			this.miLanguageCHT.Name = "miLanguageCHT";
			this.miLanguageCHT.Size = new System.Drawing.Size(160, 22);
			this.miLanguageCHT.Text = "Chinese (Traditional)";
			this.miLanguageCHT.Click += new System.EventHandler(this.miLanguageCHT_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripButton2,
			this.toolStripButton3,
			this.toolStripButton4,
			this.toolStripButton5,
			this.toolStripButton6,
			this.toolStripButton7});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(900, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(40, 22);
			this.toolStripButton1.Text = "New";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(44, 22);
			this.toolStripButton2.Text = "Open";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(44, 22);
			this.toolStripButton3.Text = "Save";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(65, 22);
			this.toolStripButton4.Text = "Save As";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(58, 22);
			this.toolStripButton5.Text = "Upload";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(72, 22);
			this.toolStripButton6.Text = "Download";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(44, 22);
			this.toolStripButton7.Text = "Exit";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// treeView1
			// 
			treeNode1.Name = "nodeSystem";
			treeNode1.Text = "System";
			treeNode2.Name = "nodeModbusSetting";
			treeNode2.Text = "Modbus Setting";
			treeNode3.Name = "nodeVariableList";
			treeNode3.Text = "Variable List";
			treeNode4.Name = "nodeMessageList";
			treeNode4.Text = "Message List";
			treeNode5.Name = "nodeTest";
			treeNode5.Text = "MD-104 Test";
			treeNode6.Name = "nodeRoot";
			treeNode6.Text = "MD-104";
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(0, 49);
			this.treeView1.Name = "treeView1";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
			treeNode6});
			this.treeView1.Size = new System.Drawing.Size(180, 571);
			this.treeView1.TabIndex = 2;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// tbcDetails
			// 
			this.tbcDetails.Controls.Add(this.tabPage1);
			this.tbcDetails.Controls.Add(this.tabPage2);
			this.tbcDetails.Controls.Add(this.tabPage3);
			this.tbcDetails.Controls.Add(this.tabPage4);
			this.tbcDetails.Controls.Add(this.tabPage5);
			this.tbcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbcDetails.Location = new System.Drawing.Point(180, 49);
			this.tbcDetails.Name = "tbcDetails";
			this.tbcDetails.SelectedIndex = 0;
			this.tbcDetails.Size = new System.Drawing.Size(720, 571);
			this.tbcDetails.TabIndex = 3;
			this.tbcDetails.SelectedIndexChanged += new System.EventHandler(this.tbcDetails_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.txtPJName);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.textBox4);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.txtIP);
			this.tabPage1.Controls.Add(this.tbcConfig);
			this.tabPage1.Controls.Add(this.btnUpdateIPconfig);
			this.tabPage1.Controls.Add(this.btnReadConfig);
			this.tabPage1.Controls.Add(this.btnReset);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(712, 545);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "System";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Project name:";
			// 
			// txtPJName
			// 
			this.txtPJName.Location = new System.Drawing.Point(150, 15);
			this.txtPJName.Name = "txtPJName";
			this.txtPJName.ReadOnly = true;
			this.txtPJName.Size = new System.Drawing.Size(220, 20);
			this.txtPJName.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "Model:";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(150, 45);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(220, 20);
			this.textBox4.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(126, 13);
			this.label3.TabIndex = 4;
			this.label3.Text = "MD-104 IP address:";
			// 
			// txtIP
			// 
			this.txtIP.Location = new System.Drawing.Point(150, 75);
			this.txtIP.Name = "txtIP";
			this.txtIP.Size = new System.Drawing.Size(220, 20);
			this.txtIP.TabIndex = 5;
			this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
			// 
			// tbcConfig
			// 
			this.tbcConfig.Controls.Add(this.tabPage6);
			this.tbcConfig.Controls.Add(this.tabPage7);
			this.tbcConfig.Controls.Add(this.tabPage8);
			this.tbcConfig.Location = new System.Drawing.Point(12, 112);
			this.tbcConfig.Name = "tbcConfig";
			this.tbcConfig.SelectedIndex = 0;
			this.tbcConfig.Size = new System.Drawing.Size(470, 200);
			this.tbcConfig.TabIndex = 6;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.rbtnIpConfig);
			this.tabPage6.Controls.Add(this.panel3);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(462, 174);
			this.tabPage6.TabIndex = 0;
			this.tabPage6.Text = "IP";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// rbtnIpConfig
			// 
			this.rbtnIpConfig.AutoSize = true;
			this.rbtnIpConfig.Checked = true;
			this.rbtnIpConfig.Location = new System.Drawing.Point(12, 12);
			this.rbtnIpConfig.Name = "rbtnIpConfig";
			this.rbtnIpConfig.Size = new System.Drawing.Size(293, 17);
			this.rbtnIpConfig.TabIndex = 0;
			this.rbtnIpConfig.TabStop = true;
			this.rbtnIpConfig.Text = "Set IP address, subnet mask and gateway";
			this.rbtnIpConfig.UseVisualStyleBackColor = true;
			this.rbtnIpConfig.Click += new System.EventHandler(this.rbtnIpConfig_Click);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label4);
			this.panel3.Controls.Add(this.txtSetIP);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.txtSetMask);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Controls.Add(this.txtSetGateway);
			this.panel3.Location = new System.Drawing.Point(12, 42);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(420, 110);
			this.panel3.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 12);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(77, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "IP address:";
			// 
			// txtSetIP
			// 
			this.txtSetIP.Location = new System.Drawing.Point(130, 9);
			this.txtSetIP.Name = "txtSetIP";
			this.txtSetIP.Size = new System.Drawing.Size(200, 20);
			this.txtSetIP.TabIndex = 1;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 44);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(84, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = "Subnet mask:";
			// 
			// txtSetMask
			// 
			this.txtSetMask.Location = new System.Drawing.Point(130, 41);
			this.txtSetMask.Name = "txtSetMask";
			this.txtSetMask.Size = new System.Drawing.Size(200, 20);
			this.txtSetMask.TabIndex = 3;
			this.txtSetMask.TextChanged += new System.EventHandler(this.txtSetMask_TextChanged);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 76);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 13);
			this.label6.TabIndex = 4;
			this.label6.Text = "Gateway:";
			// 
			// txtSetGateway
			// 
			this.txtSetGateway.Location = new System.Drawing.Point(130, 73);
			this.txtSetGateway.Name = "txtSetGateway";
			this.txtSetGateway.Size = new System.Drawing.Size(200, 20);
			this.txtSetGateway.TabIndex = 5;
			this.txtSetGateway.TextChanged += new System.EventHandler(this.txtSetGateway_TextChanged);
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.rbtnDTConfig);
			this.tabPage7.Controls.Add(this.panel4);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(462, 174);
			this.tabPage7.TabIndex = 1;
			this.tabPage7.Text = "Date/Time";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// rbtnDTConfig
			// 
			this.rbtnDTConfig.AutoSize = true;
			this.rbtnDTConfig.Location = new System.Drawing.Point(12, 12);
			this.rbtnDTConfig.Name = "rbtnDTConfig";
			this.rbtnDTConfig.Size = new System.Drawing.Size(272, 17);
			this.rbtnDTConfig.TabIndex = 0;
			this.rbtnDTConfig.Text = "Set date and time from this computer";
			this.rbtnDTConfig.UseVisualStyleBackColor = true;
			this.rbtnDTConfig.Click += new System.EventHandler(this.rbtnDTConfig_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label7);
			this.panel4.Controls.Add(this.txtSetDate);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Controls.Add(this.txtSetTime);
			this.panel4.Enabled = false;
			this.panel4.Location = new System.Drawing.Point(12, 42);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(420, 110);
			this.panel4.TabIndex = 1;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 12);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(35, 13);
			this.label7.TabIndex = 0;
			this.label7.Text = "Date:";
			// 
			// txtSetDate
			// 
			this.txtSetDate.Location = new System.Drawing.Point(130, 9);
			this.txtSetDate.Name = "txtSetDate";
			this.txtSetDate.ReadOnly = true;
			this.txtSetDate.Size = new System.Drawing.Size(200, 20);
			this.txtSetDate.TabIndex = 1;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(6, 44);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(35, 13);
			this.label8.TabIndex = 2;
			this.label8.Text = "Time:";
			// 
			// txtSetTime
			// 
			this.txtSetTime.Location = new System.Drawing.Point(130, 41);
			this.txtSetTime.Name = "txtSetTime";
			this.txtSetTime.ReadOnly = true;
			this.txtSetTime.Size = new System.Drawing.Size(200, 20);
			this.txtSetTime.TabIndex = 3;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.rbtnModeConfig);
			this.tabPage8.Controls.Add(this.panel5);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(462, 174);
			this.tabPage8.TabIndex = 2;
			this.tabPage8.Text = "Mode";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// rbtnModeConfig
			// 
			this.rbtnModeConfig.AutoSize = true;
			this.rbtnModeConfig.Location = new System.Drawing.Point(12, 12);
			this.rbtnModeConfig.Name = "rbtnModeConfig";
			this.rbtnModeConfig.Size = new System.Drawing.Size(223, 17);
			this.rbtnModeConfig.TabIndex = 0;
			this.rbtnModeConfig.Text = "Set display mode and password";
			this.rbtnModeConfig.UseVisualStyleBackColor = true;
			this.rbtnModeConfig.Click += new System.EventHandler(this.rbtnModeConfig_Click);
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.rbtmSetMode0);
			this.panel5.Controls.Add(this.rbtnSetMode1);
			this.panel5.Controls.Add(this.cbxEnablePW);
			this.panel5.Controls.Add(this.label9);
			this.panel5.Controls.Add(this.txtPW);
			this.panel5.Enabled = false;
			this.panel5.Location = new System.Drawing.Point(12, 42);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(420, 110);
			this.panel5.TabIndex = 1;
			// 
			// rbtmSetMode0
			// 
			this.rbtmSetMode0.AutoSize = true;
			this.rbtmSetMode0.Checked = true;
			this.rbtmSetMode0.Location = new System.Drawing.Point(6, 10);
			this.rbtmSetMode0.Name = "rbtmSetMode0";
			this.rbtmSetMode0.Size = new System.Drawing.Size(62, 17);
			this.rbtmSetMode0.TabIndex = 0;
			this.rbtmSetMode0.TabStop = true;
			this.rbtmSetMode0.Text = "Mode 0";
			this.rbtmSetMode0.UseVisualStyleBackColor = true;
			// 
			// rbtnSetMode1
			// 
			this.rbtnSetMode1.AutoSize = true;
			this.rbtnSetMode1.Location = new System.Drawing.Point(130, 10);
			this.rbtnSetMode1.Name = "rbtnSetMode1";
			this.rbtnSetMode1.Size = new System.Drawing.Size(62, 17);
			this.rbtnSetMode1.TabIndex = 1;
			this.rbtnSetMode1.Text = "Mode 1";
			this.rbtnSetMode1.UseVisualStyleBackColor = true;
			// 
			// cbxEnablePW
			// 
			this.cbxEnablePW.AutoSize = true;
			this.cbxEnablePW.Location = new System.Drawing.Point(6, 42);
			this.cbxEnablePW.Name = "cbxEnablePW";
			this.cbxEnablePW.Size = new System.Drawing.Size(125, 17);
			this.cbxEnablePW.TabIndex = 2;
			this.cbxEnablePW.Text = "Enable password";
			this.cbxEnablePW.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(6, 76);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(63, 13);
			this.label9.TabIndex = 3;
			this.label9.Text = "Password:";
			// 
			// txtPW
			// 
			this.txtPW.Location = new System.Drawing.Point(130, 73);
			this.txtPW.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.txtPW.Name = "txtPW";
			this.txtPW.Size = new System.Drawing.Size(100, 20);
			this.txtPW.TabIndex = 4;
			// 
			// btnUpdateIPconfig
			// 
			this.btnUpdateIPconfig.Location = new System.Drawing.Point(12, 330);
			this.btnUpdateIPconfig.Name = "btnUpdateIPconfig";
			this.btnUpdateIPconfig.Size = new System.Drawing.Size(120, 26);
			this.btnUpdateIPconfig.TabIndex = 7;
			this.btnUpdateIPconfig.Text = "Update";
			this.btnUpdateIPconfig.UseVisualStyleBackColor = true;
			this.btnUpdateIPconfig.Click += new System.EventHandler(this.btnUpdateIPconfig_Click);
			// 
			// btnReadConfig
			// 
			this.btnReadConfig.Location = new System.Drawing.Point(142, 330);
			this.btnReadConfig.Name = "btnReadConfig";
			this.btnReadConfig.Size = new System.Drawing.Size(120, 26);
			this.btnReadConfig.TabIndex = 8;
			this.btnReadConfig.Text = "Read Config";
			this.btnReadConfig.UseVisualStyleBackColor = true;
			this.btnReadConfig.Click += new System.EventHandler(this.btnReadConfig_Click);
			// 
			// btnReset
			// 
			this.btnReset.Location = new System.Drawing.Point(272, 330);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(120, 26);
			this.btnReset.TabIndex = 9;
			this.btnReset.Text = "Reset MD-104";
			this.btnReset.UseVisualStyleBackColor = true;
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.label10);
			this.tabPage2.Controls.Add(this.label11);
			this.tabPage2.Controls.Add(this.label12);
			this.tabPage2.Controls.Add(this.txtEMsgSysStartAdd);
			this.tabPage2.Controls.Add(this.txtEMsgUserStartAdd);
			this.tabPage2.Controls.Add(this.label13);
			this.tabPage2.Controls.Add(this.txtRMsgSysStartAdd);
			this.tabPage2.Controls.Add(this.txtRMsgUserStartAdd);
			this.tabPage2.Controls.Add(this.label14);
			this.tabPage2.Controls.Add(this.txtFMsgSysStartAdd);
			this.tabPage2.Controls.Add(this.txtFMsgUserStartAdd);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.txtBMsgSysStartAdd);
			this.tabPage2.Controls.Add(this.txtBMsgUserStartAdd);
			this.tabPage2.Controls.Add(this.btnApplyUserAdd);
			this.tabPage2.Controls.Add(this.btnDefaultAdd);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.radioButton2);
			this.tabPage2.Controls.Add(this.radioButton3);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(712, 545);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Modbus Setting";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(170, 15);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(140, 13);
			this.label10.TabIndex = 0;
			this.label10.Text = "System start address";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(330, 15);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(126, 13);
			this.label11.TabIndex = 1;
			this.label11.Text = "User start address";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(12, 43);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(105, 13);
			this.label12.TabIndex = 2;
			this.label12.Text = "Alert messages:";
			// 
			// txtEMsgSysStartAdd
			// 
			this.txtEMsgSysStartAdd.Location = new System.Drawing.Point(170, 40);
			this.txtEMsgSysStartAdd.Name = "txtEMsgSysStartAdd";
			this.txtEMsgSysStartAdd.ReadOnly = true;
			this.txtEMsgSysStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtEMsgSysStartAdd.TabIndex = 3;
			// 
			// txtEMsgUserStartAdd
			// 
			this.txtEMsgUserStartAdd.Location = new System.Drawing.Point(330, 40);
			this.txtEMsgUserStartAdd.Name = "txtEMsgUserStartAdd";
			this.txtEMsgUserStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtEMsgUserStartAdd.TabIndex = 4;
			this.txtEMsgUserStartAdd.TextChanged += new System.EventHandler(this.txtEMsgUserStartAdd_TextChanged);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 73);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(126, 13);
			this.label13.TabIndex = 5;
			this.label13.Text = "Standard messages:";
			// 
			// txtRMsgSysStartAdd
			// 
			this.txtRMsgSysStartAdd.Location = new System.Drawing.Point(170, 70);
			this.txtRMsgSysStartAdd.Name = "txtRMsgSysStartAdd";
			this.txtRMsgSysStartAdd.ReadOnly = true;
			this.txtRMsgSysStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtRMsgSysStartAdd.TabIndex = 6;
			// 
			// txtRMsgUserStartAdd
			// 
			this.txtRMsgUserStartAdd.Location = new System.Drawing.Point(330, 70);
			this.txtRMsgUserStartAdd.Name = "txtRMsgUserStartAdd";
			this.txtRMsgUserStartAdd.ReadOnly = true;
			this.txtRMsgUserStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtRMsgUserStartAdd.TabIndex = 7;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 103);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(112, 13);
			this.label14.TabIndex = 8;
			this.label14.Text = "Float variables:";
			// 
			// txtFMsgSysStartAdd
			// 
			this.txtFMsgSysStartAdd.Location = new System.Drawing.Point(170, 100);
			this.txtFMsgSysStartAdd.Name = "txtFMsgSysStartAdd";
			this.txtFMsgSysStartAdd.ReadOnly = true;
			this.txtFMsgSysStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtFMsgSysStartAdd.TabIndex = 9;
			// 
			// txtFMsgUserStartAdd
			// 
			this.txtFMsgUserStartAdd.Location = new System.Drawing.Point(330, 100);
			this.txtFMsgUserStartAdd.Name = "txtFMsgUserStartAdd";
			this.txtFMsgUserStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtFMsgUserStartAdd.TabIndex = 10;
			this.txtFMsgUserStartAdd.TextChanged += new System.EventHandler(this.txtFMsgUserStartAdd_TextChanged);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(12, 133);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(105, 13);
			this.label15.TabIndex = 11;
			this.label15.Text = "Bool variables:";
			// 
			// txtBMsgSysStartAdd
			// 
			this.txtBMsgSysStartAdd.Location = new System.Drawing.Point(170, 130);
			this.txtBMsgSysStartAdd.Name = "txtBMsgSysStartAdd";
			this.txtBMsgSysStartAdd.ReadOnly = true;
			this.txtBMsgSysStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtBMsgSysStartAdd.TabIndex = 12;
			// 
			// txtBMsgUserStartAdd
			// 
			this.txtBMsgUserStartAdd.Location = new System.Drawing.Point(330, 130);
			this.txtBMsgUserStartAdd.Name = "txtBMsgUserStartAdd";
			this.txtBMsgUserStartAdd.Size = new System.Drawing.Size(140, 20);
			this.txtBMsgUserStartAdd.TabIndex = 13;
			this.txtBMsgUserStartAdd.TextChanged += new System.EventHandler(this.txtBMsgUserStartAdd_TextChanged);
			// 
			// btnApplyUserAdd
			// 
			this.btnApplyUserAdd.Location = new System.Drawing.Point(330, 165);
			this.btnApplyUserAdd.Name = "btnApplyUserAdd";
			this.btnApplyUserAdd.Size = new System.Drawing.Size(100, 26);
			this.btnApplyUserAdd.TabIndex = 14;
			this.btnApplyUserAdd.Text = "Apply";
			this.btnApplyUserAdd.UseVisualStyleBackColor = true;
			this.btnApplyUserAdd.Click += new System.EventHandler(this.btnApplyUserAdd_Click);
			// 
			// btnDefaultAdd
			// 
			this.btnDefaultAdd.Location = new System.Drawing.Point(440, 165);
			this.btnDefaultAdd.Name = "btnDefaultAdd";
			this.btnDefaultAdd.Size = new System.Drawing.Size(100, 26);
			this.btnDefaultAdd.TabIndex = 15;
			this.btnDefaultAdd.Text = "Default";
			this.btnDefaultAdd.UseVisualStyleBackColor = true;
			this.btnDefaultAdd.Click += new System.EventHandler(this.btnDefaultAdd_Click);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(12, 215);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(91, 13);
			this.label16.TabIndex = 16;
			this.label16.Text = "Address base:";
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Checked = true;
			this.radioButton2.Location = new System.Drawing.Point(170, 213);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(62, 17);
			this.radioButton2.TabIndex = 17;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Base 1";
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(260, 213);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(62, 17);
			this.radioButton3.TabIndex = 18;
			this.radioButton3.Text = "Base 0";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.groupBox1);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(712, 545);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Variable List";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tvVarList);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Controls.Add(this.txtVarName);
			this.groupBox1.Controls.Add(this.label18);
			this.groupBox1.Controls.Add(this.txtVarAdd);
			this.groupBox1.Controls.Add(this.label19);
			this.groupBox1.Controls.Add(this.txtVarType);
			this.groupBox1.Controls.Add(this.label20);
			this.groupBox1.Controls.Add(this.txtVarDefault);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.txtVarFWidth);
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.txtVarFPrecision);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.txtVarBON_MSG);
			this.groupBox1.Controls.Add(this.label24);
			this.groupBox1.Controls.Add(this.txtVarBOFF_MSG);
			this.groupBox1.Controls.Add(this.btnEditVarMsg);
			this.groupBox1.Controls.Add(this.btnVarMsgApply);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(706, 539);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.Text = "Variables";
			// 
			// tvVarList
			// 
			this.tvVarList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.tvVarList.HideSelection = false;
			this.tvVarList.Location = new System.Drawing.Point(12, 22);
			this.tvVarList.Name = "tvVarList";
			this.tvVarList.Size = new System.Drawing.Size(240, 480);
			this.tvVarList.TabIndex = 0;
			this.tvVarList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvVarList_AfterSelect);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(270, 28);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(35, 13);
			this.label17.TabIndex = 1;
			this.label17.Text = "Name:";
			// 
			// txtVarName
			// 
			this.txtVarName.Location = new System.Drawing.Point(390, 25);
			this.txtVarName.Name = "txtVarName";
			this.txtVarName.ReadOnly = true;
			this.txtVarName.Size = new System.Drawing.Size(280, 20);
			this.txtVarName.TabIndex = 2;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(270, 58);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(56, 13);
			this.label18.TabIndex = 3;
			this.label18.Text = "Address:";
			// 
			// txtVarAdd
			// 
			this.txtVarAdd.Location = new System.Drawing.Point(390, 55);
			this.txtVarAdd.Name = "txtVarAdd";
			this.txtVarAdd.ReadOnly = true;
			this.txtVarAdd.Size = new System.Drawing.Size(280, 20);
			this.txtVarAdd.TabIndex = 4;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(270, 88);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(35, 13);
			this.label19.TabIndex = 5;
			this.label19.Text = "Type:";
			// 
			// txtVarType
			// 
			this.txtVarType.Location = new System.Drawing.Point(390, 85);
			this.txtVarType.Name = "txtVarType";
			this.txtVarType.ReadOnly = true;
			this.txtVarType.Size = new System.Drawing.Size(280, 20);
			this.txtVarType.TabIndex = 6;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(270, 118);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(98, 13);
			this.label20.TabIndex = 7;
			this.label20.Text = "Default value:";
			// 
			// txtVarDefault
			// 
			this.txtVarDefault.Location = new System.Drawing.Point(390, 115);
			this.txtVarDefault.Name = "txtVarDefault";
			this.txtVarDefault.ReadOnly = true;
			this.txtVarDefault.Size = new System.Drawing.Size(280, 20);
			this.txtVarDefault.TabIndex = 8;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(270, 148);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(42, 13);
			this.label21.TabIndex = 9;
			this.label21.Text = "Width:";
			// 
			// txtVarFWidth
			// 
			this.txtVarFWidth.Location = new System.Drawing.Point(390, 145);
			this.txtVarFWidth.Name = "txtVarFWidth";
			this.txtVarFWidth.ReadOnly = true;
			this.txtVarFWidth.Size = new System.Drawing.Size(280, 20);
			this.txtVarFWidth.TabIndex = 10;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(270, 178);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(70, 13);
			this.label22.TabIndex = 11;
			this.label22.Text = "Precision:";
			// 
			// txtVarFPrecision
			// 
			this.txtVarFPrecision.Location = new System.Drawing.Point(390, 175);
			this.txtVarFPrecision.Name = "txtVarFPrecision";
			this.txtVarFPrecision.ReadOnly = true;
			this.txtVarFPrecision.Size = new System.Drawing.Size(280, 20);
			this.txtVarFPrecision.TabIndex = 12;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(270, 208);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(77, 13);
			this.label23.TabIndex = 13;
			this.label23.Text = "ON message:";
			// 
			// txtVarBON_MSG
			// 
			this.txtVarBON_MSG.Location = new System.Drawing.Point(390, 205);
			this.txtVarBON_MSG.Name = "txtVarBON_MSG";
			this.txtVarBON_MSG.ReadOnly = true;
			this.txtVarBON_MSG.Size = new System.Drawing.Size(280, 20);
			this.txtVarBON_MSG.TabIndex = 14;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(270, 238);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(84, 13);
			this.label24.TabIndex = 15;
			this.label24.Text = "OFF message:";
			// 
			// txtVarBOFF_MSG
			// 
			this.txtVarBOFF_MSG.Location = new System.Drawing.Point(390, 235);
			this.txtVarBOFF_MSG.Name = "txtVarBOFF_MSG";
			this.txtVarBOFF_MSG.ReadOnly = true;
			this.txtVarBOFF_MSG.Size = new System.Drawing.Size(280, 20);
			this.txtVarBOFF_MSG.TabIndex = 16;
			// 
			// btnEditVarMsg
			// 
			this.btnEditVarMsg.Location = new System.Drawing.Point(390, 275);
			this.btnEditVarMsg.Name = "btnEditVarMsg";
			this.btnEditVarMsg.Size = new System.Drawing.Size(110, 26);
			this.btnEditVarMsg.TabIndex = 17;
			this.btnEditVarMsg.Text = "Edit...";
			this.btnEditVarMsg.UseVisualStyleBackColor = true;
			this.btnEditVarMsg.Click += new System.EventHandler(this.btnEditVarMsg_Click);
			// 
			// btnVarMsgApply
			// 
			this.btnVarMsgApply.Location = new System.Drawing.Point(510, 275);
			this.btnVarMsgApply.Name = "btnVarMsgApply";
			this.btnVarMsgApply.Size = new System.Drawing.Size(110, 26);
			this.btnVarMsgApply.TabIndex = 18;
			this.btnVarMsgApply.Text = "Apply";
			this.btnVarMsgApply.UseVisualStyleBackColor = true;
			this.btnVarMsgApply.Click += new System.EventHandler(this.btnVarMsgApply_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox2);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(712, 545);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Message List";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tvMsgList);
			this.groupBox2.Controls.Add(this.label25);
			this.groupBox2.Controls.Add(this.txtMsgName);
			this.groupBox2.Controls.Add(this.label26);
			this.groupBox2.Controls.Add(this.txtMsgSerial);
			this.groupBox2.Controls.Add(this.label27);
			this.groupBox2.Controls.Add(this.rtxtMsg);
			this.groupBox2.Controls.Add(this.btnMsgWizard);
			this.groupBox2.Controls.Add(this.btnMsgApply);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(706, 539);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.Text = "Messages";
			// 
			// tvMsgList
			// 
			this.tvMsgList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.tvMsgList.HideSelection = false;
			this.tvMsgList.Location = new System.Drawing.Point(12, 22);
			this.tvMsgList.Name = "tvMsgList";
			this.tvMsgList.Size = new System.Drawing.Size(240, 480);
			this.tvMsgList.TabIndex = 0;
			this.tvMsgList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMsgList_AfterSelect);
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(270, 28);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(35, 13);
			this.label25.TabIndex = 1;
			this.label25.Text = "Name:";
			// 
			// txtMsgName
			// 
			this.txtMsgName.Location = new System.Drawing.Point(390, 25);
			this.txtMsgName.Name = "txtMsgName";
			this.txtMsgName.ReadOnly = true;
			this.txtMsgName.Size = new System.Drawing.Size(280, 20);
			this.txtMsgName.TabIndex = 2;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(270, 58);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(77, 13);
			this.label26.TabIndex = 3;
			this.label26.Text = "Serial No.:";
			// 
			// txtMsgSerial
			// 
			this.txtMsgSerial.Location = new System.Drawing.Point(390, 55);
			this.txtMsgSerial.Name = "txtMsgSerial";
			this.txtMsgSerial.ReadOnly = true;
			this.txtMsgSerial.Size = new System.Drawing.Size(80, 20);
			this.txtMsgSerial.TabIndex = 4;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(270, 90);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(56, 13);
			this.label27.TabIndex = 5;
			this.label27.Text = "Message:";
			// 
			// rtxtMsg
			// 
			this.rtxtMsg.Location = new System.Drawing.Point(270, 110);
			this.rtxtMsg.Name = "rtxtMsg";
			this.rtxtMsg.ReadOnly = true;
			this.rtxtMsg.Size = new System.Drawing.Size(400, 180);
			this.rtxtMsg.TabIndex = 6;
			this.rtxtMsg.Text = "";
			// 
			// btnMsgWizard
			// 
			this.btnMsgWizard.Location = new System.Drawing.Point(270, 300);
			this.btnMsgWizard.Name = "btnMsgWizard";
			this.btnMsgWizard.Size = new System.Drawing.Size(150, 26);
			this.btnMsgWizard.TabIndex = 7;
			this.btnMsgWizard.Text = "Message Wizard...";
			this.btnMsgWizard.UseVisualStyleBackColor = true;
			this.btnMsgWizard.Click += new System.EventHandler(this.btnMsgWizard_Click);
			// 
			// btnMsgApply
			// 
			this.btnMsgApply.Enabled = false;
			this.btnMsgApply.Location = new System.Drawing.Point(430, 300);
			this.btnMsgApply.Name = "btnMsgApply";
			this.btnMsgApply.Size = new System.Drawing.Size(110, 26);
			this.btnMsgApply.TabIndex = 8;
			this.btnMsgApply.Text = "Apply";
			this.btnMsgApply.UseVisualStyleBackColor = true;
			this.btnMsgApply.Click += new System.EventHandler(this.btnMsgApply_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.label28);
			this.tabPage5.Controls.Add(this.txtMTCPip);
			this.tabPage5.Controls.Add(this.cbxTestConnection);
			this.tabPage5.Controls.Add(this.led1);
			this.tabPage5.Controls.Add(this.cbxInputPW);
			this.tabPage5.Controls.Add(this.txtWritePW);
			this.tabPage5.Controls.Add(this.label29);
			this.tabPage5.Controls.Add(this.radioButton5);
			this.tabPage5.Controls.Add(this.radioButton4);
			this.tabPage5.Controls.Add(this.groupBox10);
			this.tabPage5.Controls.Add(this.groupBox11);
			this.tabPage5.Controls.Add(this.groupBox12);
			this.tabPage5.Controls.Add(this.axMbaxp1);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(712, 545);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "MD-104 Test";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(12, 18);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(126, 13);
			this.label28.TabIndex = 0;
			this.label28.Text = "MD-104 IP address:";
			// 
			// txtMTCPip
			// 
			this.txtMTCPip.Location = new System.Drawing.Point(150, 15);
			this.txtMTCPip.Name = "txtMTCPip";
			this.txtMTCPip.Size = new System.Drawing.Size(150, 20);
			this.txtMTCPip.TabIndex = 1;
			this.txtMTCPip.TextChanged += new System.EventHandler(this.txtMTCPip_TextChanged);
			// 
			// cbxTestConnection
			// 
			this.cbxTestConnection.AutoSize = true;
			this.cbxTestConnection.Location = new System.Drawing.Point(320, 16);
			this.cbxTestConnection.Name = "cbxTestConnection";
			this.cbxTestConnection.Size = new System.Drawing.Size(69, 17);
			this.cbxTestConnection.TabIndex = 2;
			this.cbxTestConnection.Text = "Connect";
			this.cbxTestConnection.UseVisualStyleBackColor = true;
			this.cbxTestConnection.Click += new System.EventHandler(this.cbxTestConnection_Click);
			// 
			// led1
			// 
			this.led1.Enabled = false;
			this.led1.Location = new System.Drawing.Point(420, 13);
			this.led1.Name = "led1";
			this.led1.Size = new System.Drawing.Size(120, 24);
			this.led1.TabIndex = 3;
			this.led1.Text = "Connection";
			// 
			// cbxInputPW
			// 
			this.cbxInputPW.AutoSize = true;
			this.cbxInputPW.Location = new System.Drawing.Point(12, 48);
			this.cbxInputPW.Name = "cbxInputPW";
			this.cbxInputPW.Size = new System.Drawing.Size(125, 17);
			this.cbxInputPW.TabIndex = 4;
			this.cbxInputPW.Text = "Write password:";
			this.cbxInputPW.UseVisualStyleBackColor = true;
			this.cbxInputPW.CheckedChanged += new System.EventHandler(this.cbxInputPW_CheckedChanged);
			// 
			// txtWritePW
			// 
			this.txtWritePW.Enabled = false;
			this.txtWritePW.Location = new System.Drawing.Point(150, 47);
			this.txtWritePW.Maximum = new decimal(new int[] {
			65535,
			0,
			0,
			0});
			this.txtWritePW.Name = "txtWritePW";
			this.txtWritePW.Size = new System.Drawing.Size(100, 20);
			this.txtWritePW.TabIndex = 5;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(320, 50);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(91, 13);
			this.label29.TabIndex = 6;
			this.label29.Text = "Address base:";
			// 
			// radioButton5
			// 
			this.radioButton5.AutoSize = true;
			this.radioButton5.Checked = true;
			this.radioButton5.Location = new System.Drawing.Point(430, 48);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(62, 17);
			this.radioButton5.TabIndex = 7;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "Base 1";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(510, 48);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(62, 17);
			this.radioButton4.TabIndex = 8;
			this.radioButton4.Text = "Base 0";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.altLed1);
			this.groupBox10.Controls.Add(this.altLed2);
			this.groupBox10.Controls.Add(this.altLed3);
			this.groupBox10.Controls.Add(this.altLed4);
			this.groupBox10.Controls.Add(this.altLed5);
			this.groupBox10.Controls.Add(this.altLed6);
			this.groupBox10.Controls.Add(this.altLed7);
			this.groupBox10.Controls.Add(this.altLed8);
			this.groupBox10.Controls.Add(this.altLed9);
			this.groupBox10.Controls.Add(this.altLed10);
			this.groupBox10.Enabled = false;
			this.groupBox10.Location = new System.Drawing.Point(12, 85);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(240, 170);
			this.groupBox10.TabIndex = 9;
			this.groupBox10.Text = "Alert messages";
			// 
			// altLed1
			// 
			this.altLed1.Location = new System.Drawing.Point(12, 22);
			this.altLed1.Name = "altLed1";
			this.altLed1.Size = new System.Drawing.Size(100, 24);
			this.altLed1.TabIndex = 0;
			this.altLed1.Text = "Alert 1";
			this.altLed1.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed1_ValueChanged);
			// 
			// altLed2
			// 
			this.altLed2.Location = new System.Drawing.Point(12, 50);
			this.altLed2.Name = "altLed2";
			this.altLed2.Size = new System.Drawing.Size(100, 24);
			this.altLed2.TabIndex = 1;
			this.altLed2.Text = "Alert 2";
			this.altLed2.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed2_ValueChanged);
			// 
			// altLed3
			// 
			this.altLed3.Location = new System.Drawing.Point(12, 78);
			this.altLed3.Name = "altLed3";
			this.altLed3.Size = new System.Drawing.Size(100, 24);
			this.altLed3.TabIndex = 2;
			this.altLed3.Text = "Alert 3";
			this.altLed3.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed3_ValueChanged);
			// 
			// altLed4
			// 
			this.altLed4.Location = new System.Drawing.Point(12, 106);
			this.altLed4.Name = "altLed4";
			this.altLed4.Size = new System.Drawing.Size(100, 24);
			this.altLed4.TabIndex = 3;
			this.altLed4.Text = "Alert 4";
			this.altLed4.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed4_ValueChanged);
			// 
			// altLed5
			// 
			this.altLed5.Location = new System.Drawing.Point(12, 134);
			this.altLed5.Name = "altLed5";
			this.altLed5.Size = new System.Drawing.Size(100, 24);
			this.altLed5.TabIndex = 4;
			this.altLed5.Text = "Alert 5";
			this.altLed5.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed5_ValueChanged);
			// 
			// altLed6
			// 
			this.altLed6.Location = new System.Drawing.Point(124, 22);
			this.altLed6.Name = "altLed6";
			this.altLed6.Size = new System.Drawing.Size(100, 24);
			this.altLed6.TabIndex = 5;
			this.altLed6.Text = "Alert 6";
			this.altLed6.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed6_ValueChanged);
			// 
			// altLed7
			// 
			this.altLed7.Location = new System.Drawing.Point(124, 50);
			this.altLed7.Name = "altLed7";
			this.altLed7.Size = new System.Drawing.Size(100, 24);
			this.altLed7.TabIndex = 6;
			this.altLed7.Text = "Alert 7";
			this.altLed7.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed7_ValueChanged);
			// 
			// altLed8
			// 
			this.altLed8.Location = new System.Drawing.Point(124, 78);
			this.altLed8.Name = "altLed8";
			this.altLed8.Size = new System.Drawing.Size(100, 24);
			this.altLed8.TabIndex = 7;
			this.altLed8.Text = "Alert 8";
			this.altLed8.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed8_ValueChanged);
			// 
			// altLed9
			// 
			this.altLed9.Location = new System.Drawing.Point(124, 106);
			this.altLed9.Name = "altLed9";
			this.altLed9.Size = new System.Drawing.Size(100, 24);
			this.altLed9.TabIndex = 8;
			this.altLed9.Text = "Alert 9";
			this.altLed9.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed9_ValueChanged);
			// 
			// altLed10
			// 
			this.altLed10.Location = new System.Drawing.Point(124, 134);
			this.altLed10.Name = "altLed10";
			this.altLed10.Size = new System.Drawing.Size(100, 24);
			this.altLed10.TabIndex = 9;
			this.altLed10.Text = "Alert 10";
			this.altLed10.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.altLed10_ValueChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.stdLed1);
			this.groupBox11.Controls.Add(this.stdLed2);
			this.groupBox11.Controls.Add(this.stdLed3);
			this.groupBox11.Controls.Add(this.stdLed4);
			this.groupBox11.Controls.Add(this.stdLed5);
			this.groupBox11.Controls.Add(this.stdLed6);
			this.groupBox11.Controls.Add(this.stdLed7);
			this.groupBox11.Controls.Add(this.stdLed8);
			this.groupBox11.Controls.Add(this.stdLed9);
			this.groupBox11.Controls.Add(this.stdLed10);
			this.groupBox11.Enabled = false;
			this.groupBox11.Location = new System.Drawing.Point(264, 85);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(240, 170);
			this.groupBox11.TabIndex = 10;
			this.groupBox11.Text = "Standard messages";
			// 
			// stdLed1
			// 
			this.stdLed1.Location = new System.Drawing.Point(12, 22);
			this.stdLed1.Name = "stdLed1";
			this.stdLed1.Size = new System.Drawing.Size(100, 24);
			this.stdLed1.TabIndex = 0;
			this.stdLed1.Text = "Standard 1";
			this.stdLed1.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed1_ValueChanged);
			// 
			// stdLed2
			// 
			this.stdLed2.Location = new System.Drawing.Point(12, 50);
			this.stdLed2.Name = "stdLed2";
			this.stdLed2.Size = new System.Drawing.Size(100, 24);
			this.stdLed2.TabIndex = 1;
			this.stdLed2.Text = "Standard 2";
			this.stdLed2.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed2_ValueChanged);
			// 
			// stdLed3
			// 
			this.stdLed3.Location = new System.Drawing.Point(12, 78);
			this.stdLed3.Name = "stdLed3";
			this.stdLed3.Size = new System.Drawing.Size(100, 24);
			this.stdLed3.TabIndex = 2;
			this.stdLed3.Text = "Standard 3";
			this.stdLed3.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed3_ValueChanged);
			// 
			// stdLed4
			// 
			this.stdLed4.Location = new System.Drawing.Point(12, 106);
			this.stdLed4.Name = "stdLed4";
			this.stdLed4.Size = new System.Drawing.Size(100, 24);
			this.stdLed4.TabIndex = 3;
			this.stdLed4.Text = "Standard 4";
			this.stdLed4.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed4_ValueChanged);
			// 
			// stdLed5
			// 
			this.stdLed5.Location = new System.Drawing.Point(12, 134);
			this.stdLed5.Name = "stdLed5";
			this.stdLed5.Size = new System.Drawing.Size(100, 24);
			this.stdLed5.TabIndex = 4;
			this.stdLed5.Text = "Standard 5";
			this.stdLed5.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed5_ValueChanged);
			// 
			// stdLed6
			// 
			this.stdLed6.Location = new System.Drawing.Point(124, 22);
			this.stdLed6.Name = "stdLed6";
			this.stdLed6.Size = new System.Drawing.Size(100, 24);
			this.stdLed6.TabIndex = 5;
			this.stdLed6.Text = "Standard 6";
			this.stdLed6.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed6_ValueChanged);
			// 
			// stdLed7
			// 
			this.stdLed7.Location = new System.Drawing.Point(124, 50);
			this.stdLed7.Name = "stdLed7";
			this.stdLed7.Size = new System.Drawing.Size(100, 24);
			this.stdLed7.TabIndex = 6;
			this.stdLed7.Text = "Standard 7";
			this.stdLed7.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed7_ValueChanged);
			// 
			// stdLed8
			// 
			this.stdLed8.Location = new System.Drawing.Point(124, 78);
			this.stdLed8.Name = "stdLed8";
			this.stdLed8.Size = new System.Drawing.Size(100, 24);
			this.stdLed8.TabIndex = 7;
			this.stdLed8.Text = "Standard 8";
			this.stdLed8.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed8_ValueChanged);
			// 
			// stdLed9
			// 
			this.stdLed9.Location = new System.Drawing.Point(124, 106);
			this.stdLed9.Name = "stdLed9";
			this.stdLed9.Size = new System.Drawing.Size(100, 24);
			this.stdLed9.TabIndex = 8;
			this.stdLed9.Text = "Standard 9";
			this.stdLed9.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed9_ValueChanged);
			// 
			// stdLed10
			// 
			this.stdLed10.Location = new System.Drawing.Point(124, 134);
			this.stdLed10.Name = "stdLed10";
			this.stdLed10.Size = new System.Drawing.Size(100, 24);
			this.stdLed10.TabIndex = 9;
			this.stdLed10.Text = "Standard 10";
			this.stdLed10.ValueChanged += new Iocomp.Classes.ValueBooleanEventHandler(this.stdLed10_ValueChanged);
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.label30);
			this.groupBox12.Controls.Add(this.cbxVarBoolAdd);
			this.groupBox12.Controls.Add(this.rbtnVarBoolOn);
			this.groupBox12.Controls.Add(this.rbtnVarBoolOff);
			this.groupBox12.Controls.Add(this.btnSendBoolVar);
			this.groupBox12.Controls.Add(this.label31);
			this.groupBox12.Controls.Add(this.cbxVarFloatAdd);
			this.groupBox12.Controls.Add(this.label32);
			this.groupBox12.Controls.Add(this.txtVarFloatVal);
			this.groupBox12.Controls.Add(this.btnSendFloatVar);
			this.groupBox12.Enabled = false;
			this.groupBox12.Location = new System.Drawing.Point(12, 265);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(492, 100);
			this.groupBox12.TabIndex = 11;
			this.groupBox12.Text = "Variables";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(12, 28);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(91, 13);
			this.label30.TabIndex = 0;
			this.label30.Text = "Bool address:";
			// 
			// cbxVarBoolAdd
			// 
			this.cbxVarBoolAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVarBoolAdd.FormattingEnabled = true;
			this.cbxVarBoolAdd.Location = new System.Drawing.Point(120, 25);
			this.cbxVarBoolAdd.Name = "cbxVarBoolAdd";
			this.cbxVarBoolAdd.Size = new System.Drawing.Size(100, 21);
			this.cbxVarBoolAdd.TabIndex = 1;
			// 
			// rbtnVarBoolOn
			// 
			this.rbtnVarBoolOn.AutoSize = true;
			this.rbtnVarBoolOn.Checked = true;
			this.rbtnVarBoolOn.Location = new System.Drawing.Point(235, 27);
			this.rbtnVarBoolOn.Name = "rbtnVarBoolOn";
			this.rbtnVarBoolOn.Size = new System.Drawing.Size(34, 17);
			this.rbtnVarBoolOn.TabIndex = 2;
			this.rbtnVarBoolOn.TabStop = true;
			this.rbtnVarBoolOn.Text = "On";
			this.rbtnVarBoolOn.UseVisualStyleBackColor = true;
			// 
			// rbtnVarBoolOff
			// 
			this.rbtnVarBoolOff.AutoSize = true;
			this.rbtnVarBoolOff.Location = new System.Drawing.Point(295, 27);
			this.rbtnVarBoolOff.Name = "rbtnVarBoolOff";
			this.rbtnVarBoolOff.Size = new System.Drawing.Size(41, 17);
			this.rbtnVarBoolOff.TabIndex = 3;
			this.rbtnVarBoolOff.Text = "Off";
			this.rbtnVarBoolOff.UseVisualStyleBackColor = true;
			// 
			// btnSendBoolVar
			// 
			this.btnSendBoolVar.Location = new System.Drawing.Point(390, 22);
			this.btnSendBoolVar.Name = "btnSendBoolVar";
			this.btnSendBoolVar.Size = new System.Drawing.Size(90, 26);
			this.btnSendBoolVar.TabIndex = 4;
			this.btnSendBoolVar.Text = "Send";
			this.btnSendBoolVar.UseVisualStyleBackColor = true;
			this.btnSendBoolVar.Click += new System.EventHandler(this.btnSendBoolVar_Click);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(12, 63);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(98, 13);
			this.label31.TabIndex = 5;
			this.label31.Text = "Float address:";
			// 
			// cbxVarFloatAdd
			// 
			this.cbxVarFloatAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxVarFloatAdd.FormattingEnabled = true;
			this.cbxVarFloatAdd.Location = new System.Drawing.Point(120, 60);
			this.cbxVarFloatAdd.Name = "cbxVarFloatAdd";
			this.cbxVarFloatAdd.Size = new System.Drawing.Size(100, 21);
			this.cbxVarFloatAdd.TabIndex = 6;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(235, 63);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(42, 13);
			this.label32.TabIndex = 7;
			this.label32.Text = "Value:";
			// 
			// txtVarFloatVal
			// 
			this.txtVarFloatVal.Location = new System.Drawing.Point(295, 60);
			this.txtVarFloatVal.Name = "txtVarFloatVal";
			this.txtVarFloatVal.Size = new System.Drawing.Size(80, 20);
			this.txtVarFloatVal.TabIndex = 8;
			// 
			// btnSendFloatVar
			// 
			this.btnSendFloatVar.Location = new System.Drawing.Point(390, 57);
			this.btnSendFloatVar.Name = "btnSendFloatVar";
			this.btnSendFloatVar.Size = new System.Drawing.Size(90, 26);
			this.btnSendFloatVar.TabIndex = 9;
			this.btnSendFloatVar.Text = "Send";
			this.btnSendFloatVar.UseVisualStyleBackColor = true;
			this.btnSendFloatVar.Click += new System.EventHandler(this.btnSendFloatVar_Click);
			// 
			// axMbaxp1
			// 
			this.axMbaxp1.Location = new System.Drawing.Point(660, 500);
			this.axMbaxp1.Name = "axMbaxp1";
			this.axMbaxp1.Size = new System.Drawing.Size(32, 32);
			this.axMbaxp1.TabIndex = 12;
			this.axMbaxp1.Visible = false;
			// 
			// cultureManager1
			// 
			this.cultureManager1.UICultureChanged += new Infralution.Localization.CultureManager.CultureChangedHandler(this.cultureManager_UICultureChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 620);
			this.Controls.Add(this.tbcDetails);
			this.Controls.Add(this.treeView1);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ZenmeRix - MD-104";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.txtPW)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWritePW)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tbcDetails.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tbcConfig.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem miFile;
		private System.Windows.Forms.ToolStripMenuItem miNewFile;
		private System.Windows.Forms.ToolStripMenuItem miOpenFile;
		private System.Windows.Forms.ToolStripMenuItem miSaveFile;
		private System.Windows.Forms.ToolStripMenuItem miSaveAs;
		private System.Windows.Forms.ToolStripMenuItem miExit;
		private System.Windows.Forms.ToolStripMenuItem miOptions;
		private System.Windows.Forms.ToolStripMenuItem miSystem;
		private System.Windows.Forms.ToolStripMenuItem miModbusSetting;
		private System.Windows.Forms.ToolStripMenuItem miVariableList;
		private System.Windows.Forms.ToolStripMenuItem miMessageList;
		private System.Windows.Forms.ToolStripMenuItem miEkabTest;
		private System.Windows.Forms.ToolStripMenuItem miUpload;
		private System.Windows.Forms.ToolStripMenuItem miDownload;
		private System.Windows.Forms.ToolStripMenuItem miLanguage;
		private System.Windows.Forms.ToolStripMenuItem miLanguageEng;
		private System.Windows.Forms.ToolStripMenuItem miLanguageCHT;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.TreeView treeView1;
		private System.Windows.Forms.TabControl tbcDetails;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPJName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtIP;
		private System.Windows.Forms.TabControl tbcConfig;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.RadioButton rbtnIpConfig;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtSetIP;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtSetMask;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtSetGateway;
		private System.Windows.Forms.RadioButton rbtnDTConfig;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtSetDate;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtSetTime;
		private System.Windows.Forms.RadioButton rbtnModeConfig;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.RadioButton rbtmSetMode0;
		private System.Windows.Forms.RadioButton rbtnSetMode1;
		private System.Windows.Forms.CheckBox cbxEnablePW;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown txtPW;
		private System.Windows.Forms.Button btnUpdateIPconfig;
		private System.Windows.Forms.Button btnReadConfig;
		private System.Windows.Forms.Button btnReset;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txtEMsgSysStartAdd;
		private System.Windows.Forms.TextBox txtEMsgUserStartAdd;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox txtRMsgSysStartAdd;
		private System.Windows.Forms.TextBox txtRMsgUserStartAdd;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox txtFMsgSysStartAdd;
		private System.Windows.Forms.TextBox txtFMsgUserStartAdd;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox txtBMsgSysStartAdd;
		private System.Windows.Forms.TextBox txtBMsgUserStartAdd;
		private System.Windows.Forms.Button btnApplyUserAdd;
		private System.Windows.Forms.Button btnDefaultAdd;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TreeView tvVarList;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txtVarName;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtVarAdd;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox txtVarType;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtVarDefault;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox txtVarFWidth;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtVarFPrecision;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtVarBON_MSG;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox txtVarBOFF_MSG;
		private System.Windows.Forms.Button btnEditVarMsg;
		private System.Windows.Forms.Button btnVarMsgApply;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TreeView tvMsgList;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtMsgName;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.TextBox txtMsgSerial;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.RichTextBox rtxtMsg;
		private System.Windows.Forms.Button btnMsgWizard;
		private System.Windows.Forms.Button btnMsgApply;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.TextBox txtMTCPip;
		private System.Windows.Forms.CheckBox cbxTestConnection;
		private Iocomp.LedSwitch led1;
		private System.Windows.Forms.CheckBox cbxInputPW;
		private System.Windows.Forms.NumericUpDown txtWritePW;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.GroupBox groupBox10;
		private Iocomp.LedSwitch altLed1;
		private Iocomp.LedSwitch altLed2;
		private Iocomp.LedSwitch altLed3;
		private Iocomp.LedSwitch altLed4;
		private Iocomp.LedSwitch altLed5;
		private Iocomp.LedSwitch altLed6;
		private Iocomp.LedSwitch altLed7;
		private Iocomp.LedSwitch altLed8;
		private Iocomp.LedSwitch altLed9;
		private Iocomp.LedSwitch altLed10;
		private System.Windows.Forms.GroupBox groupBox11;
		private Iocomp.LedSwitch stdLed1;
		private Iocomp.LedSwitch stdLed2;
		private Iocomp.LedSwitch stdLed3;
		private Iocomp.LedSwitch stdLed4;
		private Iocomp.LedSwitch stdLed5;
		private Iocomp.LedSwitch stdLed6;
		private Iocomp.LedSwitch stdLed7;
		private Iocomp.LedSwitch stdLed8;
		private Iocomp.LedSwitch stdLed9;
		private Iocomp.LedSwitch stdLed10;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cbxVarBoolAdd;
		private System.Windows.Forms.RadioButton rbtnVarBoolOn;
		private System.Windows.Forms.RadioButton rbtnVarBoolOff;
		private System.Windows.Forms.Button btnSendBoolVar;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.ComboBox cbxVarFloatAdd;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.TextBox txtVarFloatVal;
		private System.Windows.Forms.Button btnSendFloatVar;
		private AxMBAXPLib.AxMbaxp axMbaxp1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Infralution.Localization.CultureManager cultureManager1;
	}
}
