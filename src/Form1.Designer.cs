namespace ConverterController
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Timer deviceStatusPollTimer;

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton audioch2radioButton;
        private System.Windows.Forms.RadioButton audioch1radioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton csrgb444radioButton;
        private System.Windows.Forms.RadioButton csyuv444radioButton;
        private System.Windows.Forms.RadioButton csyuv422radioButton;
        private System.Windows.Forms.Button updateButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.RadioButton ccautoradioButton;
        private System.Windows.Forms.RadioButton cc708radioButton;
        private System.Windows.Forms.RadioButton cc608radioButton;
        private System.Windows.Forms.Label currentFWlabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar brightnesstrackBar;
        private System.Windows.Forms.TextBox brightnesstextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox sharpnesstextBox;
        private System.Windows.Forms.TextBox saturationtextBox;
        private System.Windows.Forms.TextBox huetextBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar sharpnesstrackBar;
        private System.Windows.Forms.TrackBar saturationtrackBar;
        private System.Windows.Forms.TrackBar huetrackBar;
        private System.Windows.Forms.TrackBar contrasttrackBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox contrasttextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ComboBox aspectRatiocomboBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;

        private System.Windows.Forms.Label progressStatuslabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label ccStatuslabel;
        private System.Windows.Forms.ComboBox hvFlipcomboBox;
        private System.Windows.Forms.GroupBox hdmiuvswapgroupBox;
        private System.Windows.Forms.RadioButton uvswaponButton;
        private System.Windows.Forms.RadioButton uvswapoffButton;
        private System.Windows.Forms.Label outputModelabel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.RadioButton audiomuteradioButton;
        private System.Windows.Forms.Button factoryDefaultbutton;
        private System.Windows.Forms.GroupBox output3ggroupBox;
        private System.Windows.Forms.RadioButton levelBradioButton;
        private System.Windows.Forms.RadioButton levelAradioButton;
        private System.Windows.Forms.Button buttonWriteEDID;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.deviceStatusPollTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.output3ggroupBox = new System.Windows.Forms.GroupBox();
            this.levelBradioButton = new System.Windows.Forms.RadioButton();
            this.levelAradioButton = new System.Windows.Forms.RadioButton();
            this.outputModelabel = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.hdmiuvswapgroupBox = new System.Windows.Forms.GroupBox();
            this.uvswaponButton = new System.Windows.Forms.RadioButton();
            this.uvswapoffButton = new System.Windows.Forms.RadioButton();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.ccStatuslabel = new System.Windows.Forms.Label();
            this.ccautoradioButton = new System.Windows.Forms.RadioButton();
            this.cc708radioButton = new System.Windows.Forms.RadioButton();
            this.cc608radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.audiomuteradioButton = new System.Windows.Forms.RadioButton();
            this.audioch2radioButton = new System.Windows.Forms.RadioButton();
            this.audioch1radioButton = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.csrgb444radioButton = new System.Windows.Forms.RadioButton();
            this.csyuv444radioButton = new System.Windows.Forms.RadioButton();
            this.csyuv422radioButton = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.hvFlipcomboBox = new System.Windows.Forms.ComboBox();
            this.aspectRatiocomboBox = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.sharpnesstextBox = new System.Windows.Forms.TextBox();
            this.saturationtextBox = new System.Windows.Forms.TextBox();
            this.huetextBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.sharpnesstrackBar = new System.Windows.Forms.TrackBar();
            this.saturationtrackBar = new System.Windows.Forms.TrackBar();
            this.huetrackBar = new System.Windows.Forms.TrackBar();
            this.contrasttrackBar = new System.Windows.Forms.TrackBar();
            this.label6 = new System.Windows.Forms.Label();
            this.contrasttextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.brightnesstextBox = new System.Windows.Forms.TextBox();
            this.brightnesstrackBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonWriteEDID = new System.Windows.Forms.Button();
            this.factoryDefaultbutton = new System.Windows.Forms.Button();
            this.progressStatuslabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.currentFWlabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.updateButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.output3ggroupBox.SuspendLayout();
            this.hdmiuvswapgroupBox.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharpnesstrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationtrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.huetrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrasttrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnesstrackBar)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // deviceStatusPollTimer
            // 
            this.deviceStatusPollTimer.Enabled = true;
            this.deviceStatusPollTimer.Interval = 500;
            this.deviceStatusPollTimer.Tick += new System.EventHandler(this.deviceStatusPollTimer_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Location = new System.Drawing.Point(0, 352);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(683, 28);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(180, 23);
            this.toolStripStatusLabel1.Text = "Converter is disconnected";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(220, 23);
            this.toolStripStatusLabel2.Text = "  Input: ";
            this.toolStripStatusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.AutoSize = false;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(220, 23);
            this.toolStripStatusLabel3.Text = "Output: ";
            this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(680, 354);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.output3ggroupBox);
            this.tabPage1.Controls.Add(this.outputModelabel);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.hdmiuvswapgroupBox);
            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage1.Size = new System.Drawing.Size(672, 326);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " OUTPUT ";
            // 
            // output3ggroupBox
            // 
            this.output3ggroupBox.Controls.Add(this.levelBradioButton);
            this.output3ggroupBox.Controls.Add(this.levelAradioButton);
            this.output3ggroupBox.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.output3ggroupBox.Location = new System.Drawing.Point(336, 231);
            this.output3ggroupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.output3ggroupBox.Name = "output3ggroupBox";
            this.output3ggroupBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.output3ggroupBox.Size = new System.Drawing.Size(157, 86);
            this.output3ggroupBox.TabIndex = 9;
            this.output3ggroupBox.TabStop = false;
            this.output3ggroupBox.Text = "3G SIGNAL";
            // 
            // levelBradioButton
            // 
            this.levelBradioButton.AutoSize = true;
            this.levelBradioButton.Enabled = false;
            this.levelBradioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.levelBradioButton.Location = new System.Drawing.Point(6, 54);
            this.levelBradioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelBradioButton.Name = "levelBradioButton";
            this.levelBradioButton.Size = new System.Drawing.Size(68, 19);
            this.levelBradioButton.TabIndex = 1;
            this.levelBradioButton.TabStop = true;
            this.levelBradioButton.Text = "LEVEL B";
            this.levelBradioButton.UseVisualStyleBackColor = true;
            this.levelBradioButton.CheckedChanged += new System.EventHandler(this.levelBradioButton_CheckedChanged);
            // 
            // levelAradioButton
            // 
            this.levelAradioButton.AutoSize = true;
            this.levelAradioButton.Enabled = false;
            this.levelAradioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.levelAradioButton.Location = new System.Drawing.Point(6, 25);
            this.levelAradioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.levelAradioButton.Name = "levelAradioButton";
            this.levelAradioButton.Size = new System.Drawing.Size(69, 19);
            this.levelAradioButton.TabIndex = 0;
            this.levelAradioButton.TabStop = true;
            this.levelAradioButton.Text = "LEVEL A";
            this.levelAradioButton.UseVisualStyleBackColor = true;
            this.levelAradioButton.CheckedChanged += new System.EventHandler(this.levelAradioButton_CheckedChanged);
            // 
            // outputModelabel
            // 
            this.outputModelabel.AutoSize = true;
            this.outputModelabel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.outputModelabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.outputModelabel.Location = new System.Drawing.Point(27, 78);
            this.outputModelabel.Name = "outputModelabel";
            this.outputModelabel.Size = new System.Drawing.Size(46, 15);
            this.outputModelabel.TabIndex = 10;
            this.outputModelabel.Text = "label11";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(27, 105);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(161, 15);
            this.label11.TabIndex = 9;
            this.label11.Text = "(* Use Dip Switch to bypass)";
            // 
            // hdmiuvswapgroupBox
            // 
            this.hdmiuvswapgroupBox.Controls.Add(this.uvswaponButton);
            this.hdmiuvswapgroupBox.Controls.Add(this.uvswapoffButton);
            this.hdmiuvswapgroupBox.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.hdmiuvswapgroupBox.Location = new System.Drawing.Point(336, 137);
            this.hdmiuvswapgroupBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hdmiuvswapgroupBox.Name = "hdmiuvswapgroupBox";
            this.hdmiuvswapgroupBox.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hdmiuvswapgroupBox.Size = new System.Drawing.Size(157, 86);
            this.hdmiuvswapgroupBox.TabIndex = 8;
            this.hdmiuvswapgroupBox.TabStop = false;
            this.hdmiuvswapgroupBox.Text = "HDMI UV SWAP";
            // 
            // uvswaponButton
            // 
            this.uvswaponButton.AutoSize = true;
            this.uvswaponButton.Enabled = false;
            this.uvswaponButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.uvswaponButton.Location = new System.Drawing.Point(6, 54);
            this.uvswaponButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uvswaponButton.Name = "uvswaponButton";
            this.uvswaponButton.Size = new System.Drawing.Size(43, 19);
            this.uvswaponButton.TabIndex = 1;
            this.uvswaponButton.TabStop = true;
            this.uvswaponButton.Text = "ON";
            this.uvswaponButton.UseVisualStyleBackColor = true;
            this.uvswaponButton.CheckedChanged += new System.EventHandler(this.uvswaponButton_CheckedChanged);
            // 
            // uvswapoffButton
            // 
            this.uvswapoffButton.AutoSize = true;
            this.uvswapoffButton.Enabled = false;
            this.uvswapoffButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.uvswapoffButton.Location = new System.Drawing.Point(6, 25);
            this.uvswapoffButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uvswapoffButton.Name = "uvswapoffButton";
            this.uvswapoffButton.Size = new System.Drawing.Size(46, 19);
            this.uvswapoffButton.TabIndex = 0;
            this.uvswapoffButton.TabStop = true;
            this.uvswapoffButton.Text = "OFF";
            this.uvswapoffButton.UseVisualStyleBackColor = true;
            this.uvswapoffButton.CheckedChanged += new System.EventHandler(this.uvswapoffButton_CheckedChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(30, 47);
            this.comboBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(270, 23);
            this.comboBox2.TabIndex = 7;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label9.Location = new System.Drawing.Point(27, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(89, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "RESOLUTION";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.ccStatuslabel);
            this.groupBox5.Controls.Add(this.ccautoradioButton);
            this.groupBox5.Controls.Add(this.cc708radioButton);
            this.groupBox5.Controls.Add(this.cc608radioButton);
            this.groupBox5.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox5.Location = new System.Drawing.Point(499, 137);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox5.Size = new System.Drawing.Size(157, 124);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CLOSED CAPTION";
            // 
            // ccStatuslabel
            // 
            this.ccStatuslabel.AutoSize = true;
            this.ccStatuslabel.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ccStatuslabel.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ccStatuslabel.Location = new System.Drawing.Point(6, 89);
            this.ccStatuslabel.Name = "ccStatuslabel";
            this.ccStatuslabel.Size = new System.Drawing.Size(46, 15);
            this.ccStatuslabel.TabIndex = 3;
            this.ccStatuslabel.Text = "label11";
            // 
            // ccautoradioButton
            // 
            this.ccautoradioButton.AutoSize = true;
            this.ccautoradioButton.Enabled = false;
            this.ccautoradioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ccautoradioButton.Location = new System.Drawing.Point(64, 26);
            this.ccautoradioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ccautoradioButton.Name = "ccautoradioButton";
            this.ccautoradioButton.Size = new System.Drawing.Size(51, 19);
            this.ccautoradioButton.TabIndex = 2;
            this.ccautoradioButton.TabStop = true;
            this.ccautoradioButton.Text = "Auto";
            this.ccautoradioButton.UseVisualStyleBackColor = true;
            this.ccautoradioButton.Visible = false;
            this.ccautoradioButton.CheckedChanged += new System.EventHandler(this.ccautoradioButton_CheckedChanged);
            // 
            // cc708radioButton
            // 
            this.cc708radioButton.AutoSize = true;
            this.cc708radioButton.Enabled = false;
            this.cc708radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cc708radioButton.Location = new System.Drawing.Point(7, 54);
            this.cc708radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cc708radioButton.Name = "cc708radioButton";
            this.cc708radioButton.Size = new System.Drawing.Size(46, 19);
            this.cc708radioButton.TabIndex = 1;
            this.cc708radioButton.TabStop = true;
            this.cc708radioButton.Text = "708";
            this.cc708radioButton.UseVisualStyleBackColor = true;
            this.cc708radioButton.CheckedChanged += new System.EventHandler(this.cc708radioButton_CheckedChanged);
            // 
            // cc608radioButton
            // 
            this.cc608radioButton.AutoSize = true;
            this.cc608radioButton.Enabled = false;
            this.cc608radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cc608radioButton.Location = new System.Drawing.Point(7, 26);
            this.cc608radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cc608radioButton.Name = "cc608radioButton";
            this.cc608radioButton.Size = new System.Drawing.Size(46, 19);
            this.cc608radioButton.TabIndex = 0;
            this.cc608radioButton.TabStop = true;
            this.cc608radioButton.Text = "608";
            this.cc608radioButton.UseVisualStyleBackColor = true;
            this.cc608radioButton.CheckedChanged += new System.EventHandler(this.cc608radioButton_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.audiomuteradioButton);
            this.groupBox4.Controls.Add(this.audioch2radioButton);
            this.groupBox4.Controls.Add(this.audioch1radioButton);
            this.groupBox4.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox4.Location = new System.Drawing.Point(499, 21);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox4.Size = new System.Drawing.Size(157, 108);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "AUDIO CHANNEL";
            // 
            // audiomuteradioButton
            // 
            this.audiomuteradioButton.AutoSize = true;
            this.audiomuteradioButton.Enabled = false;
            this.audiomuteradioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.audiomuteradioButton.Location = new System.Drawing.Point(6, 80);
            this.audiomuteradioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.audiomuteradioButton.Name = "audiomuteradioButton";
            this.audiomuteradioButton.Size = new System.Drawing.Size(56, 19);
            this.audiomuteradioButton.TabIndex = 2;
            this.audiomuteradioButton.TabStop = true;
            this.audiomuteradioButton.Text = "MUTE";
            this.audiomuteradioButton.UseVisualStyleBackColor = true;
            this.audiomuteradioButton.CheckedChanged += new System.EventHandler(this.audiomuteradioButton_CheckedChanged);
            // 
            // audioch2radioButton
            // 
            this.audioch2radioButton.AutoSize = true;
            this.audioch2radioButton.Enabled = false;
            this.audioch2radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.audioch2radioButton.Location = new System.Drawing.Point(6, 53);
            this.audioch2radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.audioch2radioButton.Name = "audioch2radioButton";
            this.audioch2radioButton.Size = new System.Drawing.Size(83, 19);
            this.audioch2radioButton.TabIndex = 1;
            this.audioch2radioButton.TabStop = true;
            this.audioch2radioButton.Text = "9 ~ 16 CH";
            this.audioch2radioButton.UseVisualStyleBackColor = true;
            this.audioch2radioButton.CheckedChanged += new System.EventHandler(this.audioch2radioButton_CheckedChanged);
            // 
            // audioch1radioButton
            // 
            this.audioch1radioButton.AutoSize = true;
            this.audioch1radioButton.Enabled = false;
            this.audioch1radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.audioch1radioButton.Location = new System.Drawing.Point(6, 26);
            this.audioch1radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.audioch1radioButton.Name = "audioch1radioButton";
            this.audioch1radioButton.Size = new System.Drawing.Size(76, 19);
            this.audioch1radioButton.TabIndex = 0;
            this.audioch1radioButton.TabStop = true;
            this.audioch1radioButton.Text = "1 ~ 8 CH";
            this.audioch1radioButton.UseVisualStyleBackColor = true;
            this.audioch1radioButton.CheckedChanged += new System.EventHandler(this.audioch1radioButton_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.csrgb444radioButton);
            this.groupBox3.Controls.Add(this.csyuv444radioButton);
            this.groupBox3.Controls.Add(this.csyuv422radioButton);
            this.groupBox3.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.groupBox3.Location = new System.Drawing.Point(336, 21);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox3.Size = new System.Drawing.Size(157, 108);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "COLOR SPACE";
            // 
            // csrgb444radioButton
            // 
            this.csrgb444radioButton.AutoSize = true;
            this.csrgb444radioButton.Enabled = false;
            this.csrgb444radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.csrgb444radioButton.Location = new System.Drawing.Point(6, 26);
            this.csrgb444radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.csrgb444radioButton.Name = "csrgb444radioButton";
            this.csrgb444radioButton.Size = new System.Drawing.Size(68, 19);
            this.csrgb444radioButton.TabIndex = 2;
            this.csrgb444radioButton.TabStop = true;
            this.csrgb444radioButton.Text = "RGB444";
            this.csrgb444radioButton.UseVisualStyleBackColor = true;
            this.csrgb444radioButton.CheckedChanged += new System.EventHandler(this.csrgb444radioButton_CheckedChanged);
            // 
            // csyuv444radioButton
            // 
            this.csyuv444radioButton.AutoSize = true;
            this.csyuv444radioButton.Enabled = false;
            this.csyuv444radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.csyuv444radioButton.Location = new System.Drawing.Point(5, 53);
            this.csyuv444radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.csyuv444radioButton.Name = "csyuv444radioButton";
            this.csyuv444radioButton.Size = new System.Drawing.Size(69, 19);
            this.csyuv444radioButton.TabIndex = 1;
            this.csyuv444radioButton.TabStop = true;
            this.csyuv444radioButton.Text = "YUV444";
            this.csyuv444radioButton.UseVisualStyleBackColor = true;
            this.csyuv444radioButton.CheckedChanged += new System.EventHandler(this.csyuv444radioButton_CheckedChanged);
            // 
            // csyuv422radioButton
            // 
            this.csyuv422radioButton.AutoSize = true;
            this.csyuv422radioButton.Enabled = false;
            this.csyuv422radioButton.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.csyuv422radioButton.Location = new System.Drawing.Point(5, 80);
            this.csyuv422radioButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.csyuv422radioButton.Name = "csyuv422radioButton";
            this.csyuv422radioButton.Size = new System.Drawing.Size(69, 19);
            this.csyuv422radioButton.TabIndex = 0;
            this.csyuv422radioButton.TabStop = true;
            this.csyuv422radioButton.Text = "YUV422";
            this.csyuv422radioButton.UseVisualStyleBackColor = true;
            this.csyuv422radioButton.CheckedChanged += new System.EventHandler(this.csyuv422radioButton_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.hvFlipcomboBox);
            this.tabPage2.Controls.Add(this.aspectRatiocomboBox);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.sharpnesstextBox);
            this.tabPage2.Controls.Add(this.saturationtextBox);
            this.tabPage2.Controls.Add(this.huetextBox);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.sharpnesstrackBar);
            this.tabPage2.Controls.Add(this.saturationtrackBar);
            this.tabPage2.Controls.Add(this.huetrackBar);
            this.tabPage2.Controls.Add(this.contrasttrackBar);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.contrasttextBox);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.brightnesstextBox);
            this.tabPage2.Controls.Add(this.brightnesstrackBar);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage2.Size = new System.Drawing.Size(672, 326);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = " VIDEO ";
            // 
            // hvFlipcomboBox
            // 
            this.hvFlipcomboBox.FormattingEnabled = true;
            this.hvFlipcomboBox.Items.AddRange(new object[] {
            "Off",
            "H Flip On",
            "V Flip On",
            "H/V Flip On"});
            this.hvFlipcomboBox.Location = new System.Drawing.Point(82, 271);
            this.hvFlipcomboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.hvFlipcomboBox.Name = "hvFlipcomboBox";
            this.hvFlipcomboBox.Size = new System.Drawing.Size(121, 23);
            this.hvFlipcomboBox.TabIndex = 21;
            this.hvFlipcomboBox.SelectedIndexChanged += new System.EventHandler(this.hvFlipcomboBox_SelectedIndexChanged);
            // 
            // aspectRatiocomboBox
            // 
            this.aspectRatiocomboBox.FormattingEnabled = true;
            this.aspectRatiocomboBox.Items.AddRange(new object[] {
            "Native",
            "16 : 9",
            "4 : 3"});
            this.aspectRatiocomboBox.Location = new System.Drawing.Point(326, 271);
            this.aspectRatiocomboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.aspectRatiocomboBox.Name = "aspectRatiocomboBox";
            this.aspectRatiocomboBox.Size = new System.Drawing.Size(128, 23);
            this.aspectRatiocomboBox.TabIndex = 20;
            this.aspectRatiocomboBox.Visible = false;
            this.aspectRatiocomboBox.SelectedIndexChanged += new System.EventHandler(this.aspectRatiocomboBox_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 274);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 15);
            this.label10.TabIndex = 19;
            this.label10.Text = "H/V Flip";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(246, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 15);
            this.label3.TabIndex = 18;
            this.label3.Text = "Aspect Ratio";
            this.label3.Visible = false;
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.button1.Location = new System.Drawing.Point(511, 260);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(117, 42);
            this.button1.TabIndex = 17;
            this.button1.Text = "Default";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // sharpnesstextBox
            // 
            this.sharpnesstextBox.Enabled = false;
            this.sharpnesstextBox.Location = new System.Drawing.Point(561, 212);
            this.sharpnesstextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sharpnesstextBox.MaxLength = 3;
            this.sharpnesstextBox.Name = "sharpnesstextBox";
            this.sharpnesstextBox.Size = new System.Drawing.Size(67, 23);
            this.sharpnesstextBox.TabIndex = 16;
            this.sharpnesstextBox.TextChanged += new System.EventHandler(this.sharpnesstextBox_TextChanged);
            this.sharpnesstextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sharpnesstextBox_ValueSet);
            // 
            // saturationtextBox
            // 
            this.saturationtextBox.Enabled = false;
            this.saturationtextBox.Location = new System.Drawing.Point(561, 168);
            this.saturationtextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saturationtextBox.MaxLength = 3;
            this.saturationtextBox.Name = "saturationtextBox";
            this.saturationtextBox.Size = new System.Drawing.Size(67, 23);
            this.saturationtextBox.TabIndex = 15;
            this.saturationtextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.saturationtextBox_ValueSet);
            // 
            // huetextBox
            // 
            this.huetextBox.Enabled = false;
            this.huetextBox.Location = new System.Drawing.Point(561, 124);
            this.huetextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.huetextBox.MaxLength = 3;
            this.huetextBox.Name = "huetextBox";
            this.huetextBox.Size = new System.Drawing.Size(67, 23);
            this.huetextBox.TabIndex = 14;
            this.huetextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.huetextBox_ValueSet);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label8.Location = new System.Drawing.Point(24, 212);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 17);
            this.label8.TabIndex = 13;
            this.label8.Text = "SHARPNESS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label7.Location = new System.Drawing.Point(24, 168);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 17);
            this.label7.TabIndex = 12;
            this.label7.Text = "CHROMA";
            // 
            // sharpnesstrackBar
            // 
            this.sharpnesstrackBar.AutoSize = false;
            this.sharpnesstrackBar.Enabled = false;
            this.sharpnesstrackBar.Location = new System.Drawing.Point(122, 208);
            this.sharpnesstrackBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.sharpnesstrackBar.Maximum = 127;
            this.sharpnesstrackBar.Name = "sharpnesstrackBar";
            this.sharpnesstrackBar.Size = new System.Drawing.Size(433, 32);
            this.sharpnesstrackBar.TabIndex = 11;
            this.sharpnesstrackBar.TickFrequency = 10;
            this.sharpnesstrackBar.Scroll += new System.EventHandler(this.sharpnesstrackBar_Scroll);
            // 
            // saturationtrackBar
            // 
            this.saturationtrackBar.AutoSize = false;
            this.saturationtrackBar.Enabled = false;
            this.saturationtrackBar.Location = new System.Drawing.Point(122, 164);
            this.saturationtrackBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saturationtrackBar.Maximum = 255;
            this.saturationtrackBar.Name = "saturationtrackBar";
            this.saturationtrackBar.Size = new System.Drawing.Size(433, 32);
            this.saturationtrackBar.TabIndex = 10;
            this.saturationtrackBar.TickFrequency = 16;
            this.saturationtrackBar.Value = 128;
            this.saturationtrackBar.Scroll += new System.EventHandler(this.saturationtrackBar_Scroll);
            // 
            // huetrackBar
            // 
            this.huetrackBar.AutoSize = false;
            this.huetrackBar.Enabled = false;
            this.huetrackBar.Location = new System.Drawing.Point(122, 120);
            this.huetrackBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.huetrackBar.Maximum = 255;
            this.huetrackBar.Name = "huetrackBar";
            this.huetrackBar.Size = new System.Drawing.Size(433, 32);
            this.huetrackBar.TabIndex = 9;
            this.huetrackBar.TickFrequency = 16;
            this.huetrackBar.Value = 128;
            this.huetrackBar.Scroll += new System.EventHandler(this.huetrackBar_Scroll);
            // 
            // contrasttrackBar
            // 
            this.contrasttrackBar.AutoSize = false;
            this.contrasttrackBar.Enabled = false;
            this.contrasttrackBar.Location = new System.Drawing.Point(122, 76);
            this.contrasttrackBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.contrasttrackBar.Maximum = 255;
            this.contrasttrackBar.Name = "contrasttrackBar";
            this.contrasttrackBar.Size = new System.Drawing.Size(433, 32);
            this.contrasttrackBar.TabIndex = 8;
            this.contrasttrackBar.TickFrequency = 16;
            this.contrasttrackBar.Value = 128;
            this.contrasttrackBar.Scroll += new System.EventHandler(this.contrasttrackBar_Scroll);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label6.Location = new System.Drawing.Point(24, 124);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 17);
            this.label6.TabIndex = 7;
            this.label6.Text = "HUE";
            // 
            // contrasttextBox
            // 
            this.contrasttextBox.Enabled = false;
            this.contrasttextBox.Location = new System.Drawing.Point(561, 80);
            this.contrasttextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.contrasttextBox.MaxLength = 3;
            this.contrasttextBox.Name = "contrasttextBox";
            this.contrasttextBox.Size = new System.Drawing.Size(67, 23);
            this.contrasttextBox.TabIndex = 5;
            this.contrasttextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.contrasttextBox_ValueSet);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(24, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 17);
            this.label5.TabIndex = 3;
            this.label5.Text = "CONTRAST";
            // 
            // brightnesstextBox
            // 
            this.brightnesstextBox.Enabled = false;
            this.brightnesstextBox.Location = new System.Drawing.Point(561, 36);
            this.brightnesstextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.brightnesstextBox.MaxLength = 3;
            this.brightnesstextBox.Name = "brightnesstextBox";
            this.brightnesstextBox.Size = new System.Drawing.Size(67, 23);
            this.brightnesstextBox.TabIndex = 2;
            this.brightnesstextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.brightnesstextBox_ValueSet);
            // 
            // brightnesstrackBar
            // 
            this.brightnesstrackBar.AutoSize = false;
            this.brightnesstrackBar.Enabled = false;
            this.brightnesstrackBar.Location = new System.Drawing.Point(122, 32);
            this.brightnesstrackBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.brightnesstrackBar.Maximum = 255;
            this.brightnesstrackBar.Name = "brightnesstrackBar";
            this.brightnesstrackBar.Size = new System.Drawing.Size(433, 32);
            this.brightnesstrackBar.TabIndex = 1;
            this.brightnesstrackBar.TickFrequency = 16;
            this.brightnesstrackBar.Value = 128;
            this.brightnesstrackBar.Scroll += new System.EventHandler(this.brightnesstrackBar_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.Location = new System.Drawing.Point(24, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "BRIGHTNESS";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.buttonWriteEDID);
            this.tabPage3.Controls.Add(this.factoryDefaultbutton);
            this.tabPage3.Controls.Add(this.progressStatuslabel);
            this.tabPage3.Controls.Add(this.progressBar1);
            this.tabPage3.Controls.Add(this.currentFWlabel);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.comboBox1);
            this.tabPage3.Controls.Add(this.browseButton);
            this.tabPage3.Controls.Add(this.updateButton);
            this.tabPage3.Controls.Add(this.label1);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabPage3.Size = new System.Drawing.Size(672, 326);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = " F/W UPDATE ";
            // 
            // buttonWriteEDID
            // 
            this.buttonWriteEDID.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.buttonWriteEDID.Location = new System.Drawing.Point(38, 169);
            this.buttonWriteEDID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonWriteEDID.Name = "buttonWriteEDID";
            this.buttonWriteEDID.Size = new System.Drawing.Size(115, 41);
            this.buttonWriteEDID.TabIndex = 8;
            this.buttonWriteEDID.Text = "Write EDID";
            this.buttonWriteEDID.UseVisualStyleBackColor = true;
            this.buttonWriteEDID.Visible = false;
            this.buttonWriteEDID.Click += new System.EventHandler(this.buttonWriteEDID_Click);
            // 
            // factoryDefaultbutton
            // 
            this.factoryDefaultbutton.Enabled = false;
            this.factoryDefaultbutton.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.factoryDefaultbutton.Location = new System.Drawing.Point(498, 169);
            this.factoryDefaultbutton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.factoryDefaultbutton.Name = "factoryDefaultbutton";
            this.factoryDefaultbutton.Size = new System.Drawing.Size(115, 42);
            this.factoryDefaultbutton.TabIndex = 8;
            this.factoryDefaultbutton.Text = "Factory Default";
            this.factoryDefaultbutton.UseVisualStyleBackColor = true;
            this.factoryDefaultbutton.Click += new System.EventHandler(this.factoryDefaultbutton_Click);
            // 
            // progressStatuslabel
            // 
            this.progressStatuslabel.AutoSize = true;
            this.progressStatuslabel.Location = new System.Drawing.Point(35, 242);
            this.progressStatuslabel.Name = "progressStatuslabel";
            this.progressStatuslabel.Size = new System.Drawing.Size(46, 15);
            this.progressStatuslabel.TabIndex = 7;
            this.progressStatuslabel.Text = "label11";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(38, 271);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(575, 29);
            this.progressBar1.TabIndex = 6;
            this.progressBar1.Visible = false;
            // 
            // currentFWlabel
            // 
            this.currentFWlabel.AutoSize = true;
            this.currentFWlabel.Location = new System.Drawing.Point(127, 116);
            this.currentFWlabel.Name = "currentFWlabel";
            this.currentFWlabel.Size = new System.Drawing.Size(10, 15);
            this.currentFWlabel.TabIndex = 5;
            this.currentFWlabel.Text = ".";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 116);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "F/W Version: ";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(75, 58);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(492, 23);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.Leave += new System.EventHandler(this.comboBox1_Leave);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(575, 56);
            this.browseButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(38, 25);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // updateButton
            // 
            this.updateButton.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.updateButton.Location = new System.Drawing.Point(496, 102);
            this.updateButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(117, 42);
            this.updateButton.TabIndex = 1;
            this.updateButton.Text = "Update";
            this.updateButton.UseVisualStyleBackColor = true;
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "FILE:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "*.bin";
            this.openFileDialog1.Filter = "Bin 파일|*.bin|Hex 파일|*.hex|모든 파일|*.*";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 380);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Malgun Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.output3ggroupBox.ResumeLayout(false);
            this.output3ggroupBox.PerformLayout();
            this.hdmiuvswapgroupBox.ResumeLayout(false);
            this.hdmiuvswapgroupBox.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sharpnesstrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saturationtrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.huetrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contrasttrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnesstrackBar)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
