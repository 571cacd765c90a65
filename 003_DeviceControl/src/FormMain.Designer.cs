namespace SUSI_Power_Manager
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPagePowerScheme = new System.Windows.Forms.TabPage();
            this.panel17 = new System.Windows.Forms.Panel();
            this.labelTimeRemain = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.labelDCIdleSystemHibernation = new System.Windows.Forms.Label();
            this.labelDCIdleSystemStandby = new System.Windows.Forms.Label();
            this.labelDCIdleDisk = new System.Windows.Forms.Label();
            this.labelDCIdleDisplay = new System.Windows.Forms.Label();
            this.labelDCIdleDisplayBrightness = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.labelDCDisplayBrightness = new System.Windows.Forms.Label();
            this.labelDCCPUSpeed = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.labelACIdleSystemHibernation = new System.Windows.Forms.Label();
            this.labelACIdleSystemStandby = new System.Windows.Forms.Label();
            this.labelACIdleDisk = new System.Windows.Forms.Label();
            this.labelACIdleDisplay = new System.Windows.Forms.Label();
            this.labelACIdleDisplayBrightness = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.labelACDisplayBrightness = new System.Windows.Forms.Label();
            this.labelACCPUSpeed = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.labelBatteryPower = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.labelACPower = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.buttonSchemeDelete = new System.Windows.Forms.Button();
            this.buttonSchemeEdit = new System.Windows.Forms.Button();
            this.buttonSchemeNew = new System.Windows.Forms.Button();
            this.comboBoxSchemeName = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageCPUInfo = new System.Windows.Forms.TabPage();
            this.panel19 = new System.Windows.Forms.Panel();
            this.labelCurrentTHTL = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.labelCPULoad = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.performanceChart1 = new Calvato.Windows.Forms.PerformanceChart();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelCPUSpeedRatio = new System.Windows.Forms.Label();
            this.labelCPUMaxSpeed = new System.Windows.Forms.Label();
            this.labelCPUCurrentSpeed = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPagePowerEvent = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label65 = new System.Windows.Forms.Label();
            this.comboBoxPowerEventD = new System.Windows.Forms.ComboBox();
            this.comboBoxPowerEventU = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.comboBoxPowerEventTHTL = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.tabPageShutDownScheduler = new System.Windows.Forms.TabPage();
            this.panel20 = new System.Windows.Forms.Panel();
            this.buttonSchedulerPause = new System.Windows.Forms.Button();
            this.labelTimeDue = new System.Windows.Forms.Label();
            this.labelTimeNow = new System.Windows.Forms.Label();
            this.labelSchedulerEvent = new System.Windows.Forms.Label();
            this.labelTimeDueText = new System.Windows.Forms.Label();
            this.labelTimeNowText = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.checkBoxForceShutdown = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.numericUpDownSchedulerSec = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.numericUpDownSchedulerMin = new System.Windows.Forms.NumericUpDown();
            this.dateTimePickerScheduler = new System.Windows.Forms.DateTimePicker();
            this.label41 = new System.Windows.Forms.Label();
            this.comboBoxSchedulerEvent = new System.Windows.Forms.ComboBox();
            this.checkBoxSchedulerAt = new System.Windows.Forms.CheckBox();
            this.checkBoxSchedulerAfter = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonApply = new System.Windows.Forms.Button();
            this.timerChart = new System.Windows.Forms.Timer(this.components);
            this.timerShutdown = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPagePowerScheme.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPageCPUInfo.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPagePowerEvent.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tabPageShutDownScheduler.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchedulerSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchedulerMin)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gray;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 40);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SUSI_Power_Manager.Properties.Resources.Advantech_logo;
            this.pictureBox1.Location = new System.Drawing.Point(399, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 27);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(8, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Properties";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPagePowerScheme);
            this.tabControl1.Controls.Add(this.tabPageCPUInfo);
            this.tabControl1.Controls.Add(this.tabPagePowerEvent);
            this.tabControl1.Controls.Add(this.tabPageShutDownScheduler);
            this.tabControl1.Location = new System.Drawing.Point(0, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(540, 367);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPagePowerScheme
            // 
            this.tabPagePowerScheme.Controls.Add(this.panel17);
            this.tabPagePowerScheme.Controls.Add(this.panel12);
            this.tabPagePowerScheme.Controls.Add(this.panel8);
            this.tabPagePowerScheme.Controls.Add(this.panel11);
            this.tabPagePowerScheme.Controls.Add(this.panel7);
            this.tabPagePowerScheme.Controls.Add(this.panel10);
            this.tabPagePowerScheme.Controls.Add(this.panel9);
            this.tabPagePowerScheme.Controls.Add(this.panel6);
            this.tabPagePowerScheme.Controls.Add(this.panel5);
            this.tabPagePowerScheme.Controls.Add(this.panel4);
            this.tabPagePowerScheme.Controls.Add(this.buttonSchemeDelete);
            this.tabPagePowerScheme.Controls.Add(this.buttonSchemeEdit);
            this.tabPagePowerScheme.Controls.Add(this.buttonSchemeNew);
            this.tabPagePowerScheme.Controls.Add(this.comboBoxSchemeName);
            this.tabPagePowerScheme.Controls.Add(this.label6);
            this.tabPagePowerScheme.Location = new System.Drawing.Point(4, 21);
            this.tabPagePowerScheme.Name = "tabPagePowerScheme";
            this.tabPagePowerScheme.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePowerScheme.Size = new System.Drawing.Size(532, 342);
            this.tabPagePowerScheme.TabIndex = 0;
            this.tabPagePowerScheme.Text = "Power Scheme";
            this.tabPagePowerScheme.UseVisualStyleBackColor = true;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel17.Controls.Add(this.labelTimeRemain);
            this.panel17.Controls.Add(this.label14);
            this.panel17.Location = new System.Drawing.Point(7, 305);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(519, 31);
            this.panel17.TabIndex = 16;
            // 
            // labelTimeRemain
            // 
            this.labelTimeRemain.AutoSize = true;
            this.labelTimeRemain.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeRemain.Location = new System.Drawing.Point(319, 10);
            this.labelTimeRemain.Name = "labelTimeRemain";
            this.labelTimeRemain.Size = new System.Drawing.Size(34, 12);
            this.labelTimeRemain.TabIndex = 11;
            this.labelTimeRemain.Text = "--- sec";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label14.Location = new System.Drawing.Point(11, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(175, 12);
            this.label14.TabIndex = 8;
            this.label14.Text = "Time to standby / hibernation ";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel12.Controls.Add(this.labelDCIdleSystemHibernation);
            this.panel12.Controls.Add(this.labelDCIdleSystemStandby);
            this.panel12.Controls.Add(this.labelDCIdleDisk);
            this.panel12.Controls.Add(this.labelDCIdleDisplay);
            this.panel12.Controls.Add(this.labelDCIdleDisplayBrightness);
            this.panel12.Location = new System.Drawing.Point(344, 157);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(182, 143);
            this.panel12.TabIndex = 15;
            // 
            // labelDCIdleSystemHibernation
            // 
            this.labelDCIdleSystemHibernation.AutoSize = true;
            this.labelDCIdleSystemHibernation.Location = new System.Drawing.Point(22, 121);
            this.labelDCIdleSystemHibernation.Name = "labelDCIdleSystemHibernation";
            this.labelDCIdleSystemHibernation.Size = new System.Drawing.Size(9, 12);
            this.labelDCIdleSystemHibernation.TabIndex = 6;
            this.labelDCIdleSystemHibernation.Text = "-";
            // 
            // labelDCIdleSystemStandby
            // 
            this.labelDCIdleSystemStandby.AutoSize = true;
            this.labelDCIdleSystemStandby.Location = new System.Drawing.Point(22, 99);
            this.labelDCIdleSystemStandby.Name = "labelDCIdleSystemStandby";
            this.labelDCIdleSystemStandby.Size = new System.Drawing.Size(9, 12);
            this.labelDCIdleSystemStandby.TabIndex = 5;
            this.labelDCIdleSystemStandby.Text = "-";
            // 
            // labelDCIdleDisk
            // 
            this.labelDCIdleDisk.AutoSize = true;
            this.labelDCIdleDisk.Location = new System.Drawing.Point(22, 77);
            this.labelDCIdleDisk.Name = "labelDCIdleDisk";
            this.labelDCIdleDisk.Size = new System.Drawing.Size(9, 12);
            this.labelDCIdleDisk.TabIndex = 4;
            this.labelDCIdleDisk.Text = "-";
            // 
            // labelDCIdleDisplay
            // 
            this.labelDCIdleDisplay.AutoSize = true;
            this.labelDCIdleDisplay.Location = new System.Drawing.Point(22, 55);
            this.labelDCIdleDisplay.Name = "labelDCIdleDisplay";
            this.labelDCIdleDisplay.Size = new System.Drawing.Size(9, 12);
            this.labelDCIdleDisplay.TabIndex = 3;
            this.labelDCIdleDisplay.Text = "-";
            // 
            // labelDCIdleDisplayBrightness
            // 
            this.labelDCIdleDisplayBrightness.AutoSize = true;
            this.labelDCIdleDisplayBrightness.Location = new System.Drawing.Point(22, 33);
            this.labelDCIdleDisplayBrightness.Name = "labelDCIdleDisplayBrightness";
            this.labelDCIdleDisplayBrightness.Size = new System.Drawing.Size(9, 12);
            this.labelDCIdleDisplayBrightness.TabIndex = 2;
            this.labelDCIdleDisplayBrightness.Text = "-";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel8.Controls.Add(this.labelDCDisplayBrightness);
            this.panel8.Controls.Add(this.labelDCCPUSpeed);
            this.panel8.Location = new System.Drawing.Point(344, 76);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(182, 75);
            this.panel8.TabIndex = 13;
            // 
            // labelDCDisplayBrightness
            // 
            this.labelDCDisplayBrightness.AutoSize = true;
            this.labelDCDisplayBrightness.Location = new System.Drawing.Point(22, 52);
            this.labelDCDisplayBrightness.Name = "labelDCDisplayBrightness";
            this.labelDCDisplayBrightness.Size = new System.Drawing.Size(9, 12);
            this.labelDCDisplayBrightness.TabIndex = 1;
            this.labelDCDisplayBrightness.Text = "-";
            // 
            // labelDCCPUSpeed
            // 
            this.labelDCCPUSpeed.AutoSize = true;
            this.labelDCCPUSpeed.Location = new System.Drawing.Point(22, 30);
            this.labelDCCPUSpeed.Name = "labelDCCPUSpeed";
            this.labelDCCPUSpeed.Size = new System.Drawing.Size(9, 12);
            this.labelDCCPUSpeed.TabIndex = 0;
            this.labelDCCPUSpeed.Text = "-";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel11.Controls.Add(this.labelACIdleSystemHibernation);
            this.panel11.Controls.Add(this.labelACIdleSystemStandby);
            this.panel11.Controls.Add(this.labelACIdleDisk);
            this.panel11.Controls.Add(this.labelACIdleDisplay);
            this.panel11.Controls.Add(this.labelACIdleDisplayBrightness);
            this.panel11.Location = new System.Drawing.Point(156, 157);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(182, 143);
            this.panel11.TabIndex = 14;
            // 
            // labelACIdleSystemHibernation
            // 
            this.labelACIdleSystemHibernation.AutoSize = true;
            this.labelACIdleSystemHibernation.Location = new System.Drawing.Point(22, 121);
            this.labelACIdleSystemHibernation.Name = "labelACIdleSystemHibernation";
            this.labelACIdleSystemHibernation.Size = new System.Drawing.Size(9, 12);
            this.labelACIdleSystemHibernation.TabIndex = 6;
            this.labelACIdleSystemHibernation.Text = "-";
            // 
            // labelACIdleSystemStandby
            // 
            this.labelACIdleSystemStandby.AutoSize = true;
            this.labelACIdleSystemStandby.Location = new System.Drawing.Point(22, 99);
            this.labelACIdleSystemStandby.Name = "labelACIdleSystemStandby";
            this.labelACIdleSystemStandby.Size = new System.Drawing.Size(9, 12);
            this.labelACIdleSystemStandby.TabIndex = 5;
            this.labelACIdleSystemStandby.Text = "-";
            // 
            // labelACIdleDisk
            // 
            this.labelACIdleDisk.AutoSize = true;
            this.labelACIdleDisk.Location = new System.Drawing.Point(22, 77);
            this.labelACIdleDisk.Name = "labelACIdleDisk";
            this.labelACIdleDisk.Size = new System.Drawing.Size(9, 12);
            this.labelACIdleDisk.TabIndex = 4;
            this.labelACIdleDisk.Text = "-";
            // 
            // labelACIdleDisplay
            // 
            this.labelACIdleDisplay.AutoSize = true;
            this.labelACIdleDisplay.Location = new System.Drawing.Point(22, 55);
            this.labelACIdleDisplay.Name = "labelACIdleDisplay";
            this.labelACIdleDisplay.Size = new System.Drawing.Size(9, 12);
            this.labelACIdleDisplay.TabIndex = 3;
            this.labelACIdleDisplay.Text = "-";
            // 
            // labelACIdleDisplayBrightness
            // 
            this.labelACIdleDisplayBrightness.AutoSize = true;
            this.labelACIdleDisplayBrightness.Location = new System.Drawing.Point(22, 33);
            this.labelACIdleDisplayBrightness.Name = "labelACIdleDisplayBrightness";
            this.labelACIdleDisplayBrightness.Size = new System.Drawing.Size(9, 12);
            this.labelACIdleDisplayBrightness.TabIndex = 2;
            this.labelACIdleDisplayBrightness.Text = "-";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel7.Controls.Add(this.labelACDisplayBrightness);
            this.panel7.Controls.Add(this.labelACCPUSpeed);
            this.panel7.Location = new System.Drawing.Point(156, 76);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(182, 75);
            this.panel7.TabIndex = 12;
            // 
            // labelACDisplayBrightness
            // 
            this.labelACDisplayBrightness.AutoSize = true;
            this.labelACDisplayBrightness.Location = new System.Drawing.Point(22, 52);
            this.labelACDisplayBrightness.Name = "labelACDisplayBrightness";
            this.labelACDisplayBrightness.Size = new System.Drawing.Size(9, 12);
            this.labelACDisplayBrightness.TabIndex = 1;
            this.labelACDisplayBrightness.Text = "-";
            // 
            // labelACCPUSpeed
            // 
            this.labelACCPUSpeed.AutoSize = true;
            this.labelACCPUSpeed.Location = new System.Drawing.Point(22, 30);
            this.labelACCPUSpeed.Name = "labelACCPUSpeed";
            this.labelACCPUSpeed.Size = new System.Drawing.Size(9, 12);
            this.labelACCPUSpeed.TabIndex = 0;
            this.labelACCPUSpeed.Text = "-";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel10.Controls.Add(this.labelBatteryPower);
            this.panel10.Location = new System.Drawing.Point(344, 40);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(182, 30);
            this.panel10.TabIndex = 11;
            // 
            // labelBatteryPower
            // 
            this.labelBatteryPower.AutoSize = true;
            this.labelBatteryPower.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelBatteryPower.ForeColor = System.Drawing.Color.Black;
            this.labelBatteryPower.Location = new System.Drawing.Point(49, 9);
            this.labelBatteryPower.Name = "labelBatteryPower";
            this.labelBatteryPower.Size = new System.Drawing.Size(84, 12);
            this.labelBatteryPower.TabIndex = 8;
            this.labelBatteryPower.Text = "Battery power";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel9.Controls.Add(this.labelACPower);
            this.panel9.Location = new System.Drawing.Point(156, 40);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(182, 30);
            this.panel9.TabIndex = 10;
            // 
            // labelACPower
            // 
            this.labelACPower.AutoSize = true;
            this.labelACPower.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelACPower.ForeColor = System.Drawing.Color.Black;
            this.labelACPower.Location = new System.Drawing.Point(54, 9);
            this.labelACPower.Name = "labelACPower";
            this.labelACPower.Size = new System.Drawing.Size(61, 12);
            this.labelACPower.TabIndex = 7;
            this.labelACPower.Text = "AC power";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel6.Controls.Add(this.label28);
            this.panel6.Controls.Add(this.label27);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label24);
            this.panel6.Location = new System.Drawing.Point(7, 157);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(142, 143);
            this.panel6.TabIndex = 7;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 121);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(123, 12);
            this.label28.TabIndex = 5;
            this.label28.Text = "Enter system hibernation:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 99);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(106, 12);
            this.label27.TabIndex = 4;
            this.label27.Text = "Enter system standby:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 77);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 3;
            this.label25.Text = "Disk shutdown:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "Turn off display:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 33);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(124, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "Lower display brightness:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label24.Location = new System.Drawing.Point(12, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "Idle timers";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel5.Controls.Add(this.label26);
            this.panel5.Location = new System.Drawing.Point(8, 40);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(142, 30);
            this.panel5.TabIndex = 6;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label26.Location = new System.Drawing.Point(12, 9);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(83, 12);
            this.label26.TabIndex = 0;
            this.label26.Text = "Power source:";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel4.Controls.Add(this.label21);
            this.panel4.Controls.Add(this.label22);
            this.panel4.Controls.Add(this.label23);
            this.panel4.Location = new System.Drawing.Point(8, 76);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(142, 75);
            this.panel4.TabIndex = 5;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(93, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "Display brightness:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 12);
            this.label22.TabIndex = 1;
            this.label22.Text = "CPU speed policy:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label23.Location = new System.Drawing.Point(12, 9);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "System settings";
            // 
            // buttonSchemeDelete
            // 
            this.buttonSchemeDelete.Enabled = false;
            this.buttonSchemeDelete.Location = new System.Drawing.Point(467, 9);
            this.buttonSchemeDelete.Name = "buttonSchemeDelete";
            this.buttonSchemeDelete.Size = new System.Drawing.Size(52, 20);
            this.buttonSchemeDelete.TabIndex = 4;
            this.buttonSchemeDelete.Text = "Delete";
            this.buttonSchemeDelete.UseVisualStyleBackColor = true;
            this.buttonSchemeDelete.Click += new System.EventHandler(this.buttonSchemeDelete_Click);
            // 
            // buttonSchemeEdit
            // 
            this.buttonSchemeEdit.Enabled = false;
            this.buttonSchemeEdit.Location = new System.Drawing.Point(408, 9);
            this.buttonSchemeEdit.Name = "buttonSchemeEdit";
            this.buttonSchemeEdit.Size = new System.Drawing.Size(52, 20);
            this.buttonSchemeEdit.TabIndex = 3;
            this.buttonSchemeEdit.Text = "Edit...";
            this.buttonSchemeEdit.UseVisualStyleBackColor = true;
            this.buttonSchemeEdit.Click += new System.EventHandler(this.buttonSchemeEdit_Click);
            // 
            // buttonSchemeNew
            // 
            this.buttonSchemeNew.Location = new System.Drawing.Point(350, 9);
            this.buttonSchemeNew.Name = "buttonSchemeNew";
            this.buttonSchemeNew.Size = new System.Drawing.Size(52, 20);
            this.buttonSchemeNew.TabIndex = 2;
            this.buttonSchemeNew.Text = "New...";
            this.buttonSchemeNew.UseVisualStyleBackColor = true;
            this.buttonSchemeNew.Click += new System.EventHandler(this.buttonSchemeNew_Click);
            // 
            // comboBoxSchemeName
            // 
            this.comboBoxSchemeName.FormattingEnabled = true;
            this.comboBoxSchemeName.Location = new System.Drawing.Point(119, 9);
            this.comboBoxSchemeName.Name = "comboBoxSchemeName";
            this.comboBoxSchemeName.Size = new System.Drawing.Size(219, 20);
            this.comboBoxSchemeName.TabIndex = 1;
            this.comboBoxSchemeName.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchemeName_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label6.Location = new System.Drawing.Point(18, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Scheme name:";
            // 
            // tabPageCPUInfo
            // 
            this.tabPageCPUInfo.Controls.Add(this.panel19);
            this.tabPageCPUInfo.Controls.Add(this.panel16);
            this.tabPageCPUInfo.Controls.Add(this.panel13);
            this.tabPageCPUInfo.Controls.Add(this.panel2);
            this.tabPageCPUInfo.Location = new System.Drawing.Point(4, 21);
            this.tabPageCPUInfo.Name = "tabPageCPUInfo";
            this.tabPageCPUInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCPUInfo.Size = new System.Drawing.Size(532, 342);
            this.tabPageCPUInfo.TabIndex = 1;
            this.tabPageCPUInfo.Text = "CPU Information";
            this.tabPageCPUInfo.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel19.Controls.Add(this.labelCurrentTHTL);
            this.panel19.Controls.Add(this.label67);
            this.panel19.Controls.Add(this.label54);
            this.panel19.Controls.Add(this.label53);
            this.panel19.Location = new System.Drawing.Point(254, 273);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(270, 63);
            this.panel19.TabIndex = 7;
            // 
            // labelCurrentTHTL
            // 
            this.labelCurrentTHTL.AutoSize = true;
            this.labelCurrentTHTL.ForeColor = System.Drawing.Color.DimGray;
            this.labelCurrentTHTL.Location = new System.Drawing.Point(153, 40);
            this.labelCurrentTHTL.Name = "labelCurrentTHTL";
            this.labelCurrentTHTL.Size = new System.Drawing.Size(29, 12);
            this.labelCurrentTHTL.TabIndex = 46;
            this.labelCurrentTHTL.Text = "--- %";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(34, 40);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(68, 12);
            this.label67.TabIndex = 45;
            this.label67.Text = "Current duty:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label54.Location = new System.Drawing.Point(15, 14);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(87, 12);
            this.label54.TabIndex = 7;
            this.label54.Text = "CPU throttling";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label53.Location = new System.Drawing.Point(15, 12);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 12);
            this.label53.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel16.Controls.Add(this.labelCPULoad);
            this.panel16.Controls.Add(this.label8);
            this.panel16.Controls.Add(this.label40);
            this.panel16.Location = new System.Drawing.Point(254, 203);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(270, 64);
            this.panel16.TabIndex = 6;
            // 
            // labelCPULoad
            // 
            this.labelCPULoad.AutoSize = true;
            this.labelCPULoad.ForeColor = System.Drawing.Color.RoyalBlue;
            this.labelCPULoad.Location = new System.Drawing.Point(153, 38);
            this.labelCPULoad.Name = "labelCPULoad";
            this.labelCPULoad.Size = new System.Drawing.Size(29, 12);
            this.labelCPULoad.TabIndex = 6;
            this.labelCPULoad.Text = "--- %";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.TabIndex = 5;
            this.label8.Text = "Current usage:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label40.Location = new System.Drawing.Point(15, 12);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(58, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "CPU load";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel13.Controls.Add(this.label17);
            this.panel13.Controls.Add(this.performanceChart1);
            this.panel13.Location = new System.Drawing.Point(8, 13);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(516, 184);
            this.panel13.TabIndex = 5;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label17.Location = new System.Drawing.Point(14, 14);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(197, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "CPU load and Speed ratio vs Time";
            // 
            // performanceChart1
            // 
            this.performanceChart1.BackColor = System.Drawing.Color.Lavender;
            this.performanceChart1.ChartStyle.BackgroundColorBottom = System.Drawing.Color.LightSkyBlue;
            this.performanceChart1.ChartStyle.BackgroundColorTop = System.Drawing.Color.Snow;
            this.performanceChart1.ChartStyle.HorizontalGridPen.Color = System.Drawing.Color.DimGray;
            this.performanceChart1.ChartStyle.HorizontalGridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.performanceChart1.ChartStyle.MaximumValue = new decimal(new int[] {
            110,
            0,
            0,
            0});
            this.performanceChart1.ChartStyle.MaxMinValueColor = System.Drawing.Color.DimGray;
            this.performanceChart1.ChartStyle.VerticalGridPen.Color = System.Drawing.Color.DimGray;
            this.performanceChart1.ChartStyle.VerticalGridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.performanceChart1.Font = new System.Drawing.Font("PMingLiU", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.performanceChart1.Location = new System.Drawing.Point(16, 37);
            this.performanceChart1.Name = "performanceChart1";
            this.performanceChart1.ScaleGridOffset = 19;
            this.performanceChart1.Size = new System.Drawing.Size(483, 131);
            this.performanceChart1.TabIndex = 3;
            this.performanceChart1.TimerInterval = 1000;
            this.performanceChart1.TimerMode = Calvato.Windows.Forms.TimerMode.Simple;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel2.Controls.Add(this.labelCPUSpeedRatio);
            this.panel2.Controls.Add(this.labelCPUMaxSpeed);
            this.panel2.Controls.Add(this.labelCPUCurrentSpeed);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(9, 203);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(239, 133);
            this.panel2.TabIndex = 0;
            // 
            // labelCPUSpeedRatio
            // 
            this.labelCPUSpeedRatio.AutoSize = true;
            this.labelCPUSpeedRatio.ForeColor = System.Drawing.Color.Red;
            this.labelCPUSpeedRatio.Location = new System.Drawing.Point(155, 92);
            this.labelCPUSpeedRatio.Name = "labelCPUSpeedRatio";
            this.labelCPUSpeedRatio.Size = new System.Drawing.Size(29, 12);
            this.labelCPUSpeedRatio.TabIndex = 6;
            this.labelCPUSpeedRatio.Text = "--- %";
            // 
            // labelCPUMaxSpeed
            // 
            this.labelCPUMaxSpeed.AutoSize = true;
            this.labelCPUMaxSpeed.Location = new System.Drawing.Point(155, 65);
            this.labelCPUMaxSpeed.Name = "labelCPUMaxSpeed";
            this.labelCPUMaxSpeed.Size = new System.Drawing.Size(43, 12);
            this.labelCPUMaxSpeed.TabIndex = 5;
            this.labelCPUMaxSpeed.Text = "--- MHz";
            // 
            // labelCPUCurrentSpeed
            // 
            this.labelCPUCurrentSpeed.AutoSize = true;
            this.labelCPUCurrentSpeed.ForeColor = System.Drawing.Color.DimGray;
            this.labelCPUCurrentSpeed.Location = new System.Drawing.Point(156, 38);
            this.labelCPUCurrentSpeed.Name = "labelCPUCurrentSpeed";
            this.labelCPUCurrentSpeed.Size = new System.Drawing.Size(43, 12);
            this.labelCPUCurrentSpeed.TabIndex = 4;
            this.labelCPUCurrentSpeed.Text = "--- MHz";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(27, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 3;
            this.label5.Text = "Ratio(Cur./Max)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(27, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "Maximum:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "Current:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label1.Location = new System.Drawing.Point(13, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "CPU speed";
            // 
            // tabPagePowerEvent
            // 
            this.tabPagePowerEvent.Controls.Add(this.panel3);
            this.tabPagePowerEvent.Controls.Add(this.panel15);
            this.tabPagePowerEvent.Controls.Add(this.panel14);
            this.tabPagePowerEvent.Location = new System.Drawing.Point(4, 21);
            this.tabPagePowerEvent.Name = "tabPagePowerEvent";
            this.tabPagePowerEvent.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePowerEvent.Size = new System.Drawing.Size(532, 342);
            this.tabPagePowerEvent.TabIndex = 2;
            this.tabPagePowerEvent.Text = "Power Events";
            this.tabPagePowerEvent.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel3.Controls.Add(this.label65);
            this.panel3.Controls.Add(this.comboBoxPowerEventD);
            this.panel3.Controls.Add(this.comboBoxPowerEventU);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.label51);
            this.panel3.Controls.Add(this.comboBoxPowerEventTHTL);
            this.panel3.Controls.Add(this.label55);
            this.panel3.Location = new System.Drawing.Point(8, 221);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(516, 115);
            this.panel3.TabIndex = 5;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(33, 50);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(85, 12);
            this.label65.TabIndex = 45;
            this.label65.Text = "Duty support list:";
            // 
            // comboBoxPowerEventD
            // 
            this.comboBoxPowerEventD.Enabled = false;
            this.comboBoxPowerEventD.FormattingEnabled = true;
            this.comboBoxPowerEventD.Items.AddRange(new object[] {
            "No action",
            "Speed down"});
            this.comboBoxPowerEventD.Location = new System.Drawing.Point(395, 75);
            this.comboBoxPowerEventD.Name = "comboBoxPowerEventD";
            this.comboBoxPowerEventD.Size = new System.Drawing.Size(98, 20);
            this.comboBoxPowerEventD.TabIndex = 44;
            // 
            // comboBoxPowerEventU
            // 
            this.comboBoxPowerEventU.Enabled = false;
            this.comboBoxPowerEventU.FormattingEnabled = true;
            this.comboBoxPowerEventU.Items.AddRange(new object[] {
            "No action",
            "Speed up"});
            this.comboBoxPowerEventU.Location = new System.Drawing.Point(395, 47);
            this.comboBoxPowerEventU.Name = "comboBoxPowerEventU";
            this.comboBoxPowerEventU.Size = new System.Drawing.Size(98, 20);
            this.comboBoxPowerEventU.TabIndex = 43;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(285, 78);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 12);
            this.label49.TabIndex = 42;
            this.label49.Text = "Alt + Ctl + \"D\":";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(285, 50);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(78, 12);
            this.label51.TabIndex = 41;
            this.label51.Text = "Alt + Ctl + \"U\":";
            // 
            // comboBoxPowerEventTHTL
            // 
            this.comboBoxPowerEventTHTL.Enabled = false;
            this.comboBoxPowerEventTHTL.FormattingEnabled = true;
            this.comboBoxPowerEventTHTL.Location = new System.Drawing.Point(143, 47);
            this.comboBoxPowerEventTHTL.Name = "comboBoxPowerEventTHTL";
            this.comboBoxPowerEventTHTL.Size = new System.Drawing.Size(98, 20);
            this.comboBoxPowerEventTHTL.TabIndex = 40;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label55.Location = new System.Drawing.Point(14, 15);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(156, 12);
            this.label55.TabIndex = 32;
            this.label55.Text = "CPU throttling adjustments";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel15.Controls.Add(this.label47);
            this.panel15.Controls.Add(this.label50);
            this.panel15.Controls.Add(this.label59);
            this.panel15.Controls.Add(this.label62);
            this.panel15.Controls.Add(this.label63);
            this.panel15.Controls.Add(this.label64);
            this.panel15.Controls.Add(this.label44);
            this.panel15.Controls.Add(this.label45);
            this.panel15.Controls.Add(this.label42);
            this.panel15.Controls.Add(this.label43);
            this.panel15.Controls.Add(this.label39);
            this.panel15.Controls.Add(this.label38);
            this.panel15.Controls.Add(this.label48);
            this.panel15.Location = new System.Drawing.Point(8, 13);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(255, 202);
            this.panel15.TabIndex = 4;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(141, 144);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(60, 12);
            this.label47.TabIndex = 27;
            this.label47.Text = "Hibernation";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(33, 144);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(78, 12);
            this.label50.TabIndex = 26;
            this.label50.Text = "Alt + Ctl + \"H\":";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(141, 171);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(53, 12);
            this.label59.TabIndex = 25;
            this.label59.Text = "Switch off";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(33, 171);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(76, 12);
            this.label62.TabIndex = 24;
            this.label62.Text = "Alt + Ctl + \"S\":";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(141, 119);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(43, 12);
            this.label63.TabIndex = 23;
            this.label63.Text = "Standby";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(33, 119);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(78, 12);
            this.label64.TabIndex = 22;
            this.label64.Text = "Alt + Ctl + \"B\":";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(141, 69);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 12);
            this.label44.TabIndex = 21;
            this.label44.Text = "Log off";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(33, 69);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(77, 12);
            this.label45.TabIndex = 20;
            this.label45.Text = "Alt + Ctl + \"L\":";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(141, 96);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(37, 12);
            this.label42.TabIndex = 19;
            this.label42.Text = "Restart";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(33, 96);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(78, 12);
            this.label43.TabIndex = 18;
            this.label43.Text = "Alt + Ctl + \"R\":";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(141, 44);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(44, 12);
            this.label39.TabIndex = 15;
            this.label39.Text = "Lock up";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(33, 44);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(78, 12);
            this.label38.TabIndex = 8;
            this.label38.Text = "Alt + Ctl + \"K\":";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label48.Location = new System.Drawing.Point(14, 12);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(107, 12);
            this.label48.TabIndex = 0;
            this.label48.Text = "Shutdown triggers";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel14.Controls.Add(this.label36);
            this.panel14.Controls.Add(this.label37);
            this.panel14.Controls.Add(this.label34);
            this.panel14.Controls.Add(this.label35);
            this.panel14.Controls.Add(this.label32);
            this.panel14.Controls.Add(this.label33);
            this.panel14.Controls.Add(this.label30);
            this.panel14.Controls.Add(this.label31);
            this.panel14.Controls.Add(this.label7);
            this.panel14.Controls.Add(this.label18);
            this.panel14.Controls.Add(this.label29);
            this.panel14.Location = new System.Drawing.Point(271, 13);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(255, 202);
            this.panel14.TabIndex = 3;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(130, 150);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(90, 12);
            this.label36.TabIndex = 14;
            this.label36.Text = "Brightness to 60%";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(26, 150);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(76, 12);
            this.label37.TabIndex = 13;
            this.label37.Text = "Alt + Ctl + \"6\":";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(130, 124);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(83, 12);
            this.label34.TabIndex = 12;
            this.label34.Text = "Brightness down";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(26, 124);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(74, 12);
            this.label35.TabIndex = 11;
            this.label35.Text = "Alt + Ctl + \"-\":";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(130, 96);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(69, 12);
            this.label32.TabIndex = 10;
            this.label32.Text = "Brightness up";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(26, 96);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(76, 12);
            this.label33.TabIndex = 9;
            this.label33.Text = "Alt + Ctl + \"+\":";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(130, 69);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 12);
            this.label30.TabIndex = 8;
            this.label30.Text = "Turn on display";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 69);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(76, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "Alt + Ctl + \"1\":";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(130, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(81, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "Turn off display";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(26, 44);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(76, 12);
            this.label18.TabIndex = 5;
            this.label18.Text = "Alt + Ctl + \"0\":";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label29.Location = new System.Drawing.Point(14, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(116, 12);
            this.label29.TabIndex = 0;
            this.label29.Text = "Display adjustments";
            // 
            // tabPageShutDownScheduler
            // 
            this.tabPageShutDownScheduler.Controls.Add(this.panel20);
            this.tabPageShutDownScheduler.Controls.Add(this.panel18);
            this.tabPageShutDownScheduler.Location = new System.Drawing.Point(4, 21);
            this.tabPageShutDownScheduler.Name = "tabPageShutDownScheduler";
            this.tabPageShutDownScheduler.Size = new System.Drawing.Size(532, 342);
            this.tabPageShutDownScheduler.TabIndex = 3;
            this.tabPageShutDownScheduler.Text = "Shutdown Scheduler";
            this.tabPageShutDownScheduler.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel20.Controls.Add(this.buttonSchedulerPause);
            this.panel20.Controls.Add(this.labelTimeDue);
            this.panel20.Controls.Add(this.labelTimeNow);
            this.panel20.Controls.Add(this.labelSchedulerEvent);
            this.panel20.Controls.Add(this.labelTimeDueText);
            this.panel20.Controls.Add(this.labelTimeNowText);
            this.panel20.Controls.Add(this.label46);
            this.panel20.Controls.Add(this.label60);
            this.panel20.Controls.Add(this.label61);
            this.panel20.Location = new System.Drawing.Point(8, 198);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(518, 138);
            this.panel20.TabIndex = 7;
            // 
            // buttonSchedulerPause
            // 
            this.buttonSchedulerPause.Enabled = false;
            this.buttonSchedulerPause.Location = new System.Drawing.Point(425, 103);
            this.buttonSchedulerPause.Name = "buttonSchedulerPause";
            this.buttonSchedulerPause.Size = new System.Drawing.Size(68, 20);
            this.buttonSchedulerPause.TabIndex = 48;
            this.buttonSchedulerPause.Text = "Stop timer";
            this.buttonSchedulerPause.UseVisualStyleBackColor = true;
            this.buttonSchedulerPause.Click += new System.EventHandler(this.buttonSchedulerPause_Click);
            // 
            // labelTimeDue
            // 
            this.labelTimeDue.AutoSize = true;
            this.labelTimeDue.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTimeDue.Location = new System.Drawing.Point(144, 111);
            this.labelTimeDue.Name = "labelTimeDue";
            this.labelTimeDue.Size = new System.Drawing.Size(0, 12);
            this.labelTimeDue.TabIndex = 53;
            // 
            // labelTimeNow
            // 
            this.labelTimeNow.AutoSize = true;
            this.labelTimeNow.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelTimeNow.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelTimeNow.ForeColor = System.Drawing.Color.DimGray;
            this.labelTimeNow.Location = new System.Drawing.Point(144, 81);
            this.labelTimeNow.Name = "labelTimeNow";
            this.labelTimeNow.Size = new System.Drawing.Size(0, 12);
            this.labelTimeNow.TabIndex = 52;
            // 
            // labelSchedulerEvent
            // 
            this.labelSchedulerEvent.AutoSize = true;
            this.labelSchedulerEvent.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.labelSchedulerEvent.Location = new System.Drawing.Point(144, 52);
            this.labelSchedulerEvent.Name = "labelSchedulerEvent";
            this.labelSchedulerEvent.Size = new System.Drawing.Size(50, 12);
            this.labelSchedulerEvent.TabIndex = 51;
            this.labelSchedulerEvent.Text = "No action";
            // 
            // labelTimeDueText
            // 
            this.labelTimeDueText.AutoSize = true;
            this.labelTimeDueText.Location = new System.Drawing.Point(32, 111);
            this.labelTimeDueText.Name = "labelTimeDueText";
            this.labelTimeDueText.Size = new System.Drawing.Size(0, 12);
            this.labelTimeDueText.TabIndex = 50;
            // 
            // labelTimeNowText
            // 
            this.labelTimeNowText.AutoSize = true;
            this.labelTimeNowText.Location = new System.Drawing.Point(32, 81);
            this.labelTimeNowText.Name = "labelTimeNowText";
            this.labelTimeNowText.Size = new System.Drawing.Size(0, 12);
            this.labelTimeNowText.TabIndex = 49;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(32, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(72, 12);
            this.label46.TabIndex = 48;
            this.label46.Text = "System action:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label60.Location = new System.Drawing.Point(21, 19);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(132, 12);
            this.label60.TabIndex = 36;
            this.label60.Text = "Date/Time information";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label61.Location = new System.Drawing.Point(42, 19);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(0, 12);
            this.label61.TabIndex = 32;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel18.Controls.Add(this.checkBoxForceShutdown);
            this.panel18.Controls.Add(this.label58);
            this.panel18.Controls.Add(this.label57);
            this.panel18.Controls.Add(this.numericUpDownSchedulerSec);
            this.panel18.Controls.Add(this.label52);
            this.panel18.Controls.Add(this.numericUpDownSchedulerMin);
            this.panel18.Controls.Add(this.dateTimePickerScheduler);
            this.panel18.Controls.Add(this.label41);
            this.panel18.Controls.Add(this.comboBoxSchedulerEvent);
            this.panel18.Controls.Add(this.checkBoxSchedulerAt);
            this.panel18.Controls.Add(this.checkBoxSchedulerAfter);
            this.panel18.Controls.Add(this.label56);
            this.panel18.Location = new System.Drawing.Point(7, 17);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(518, 175);
            this.panel18.TabIndex = 6;
            // 
            // checkBoxForceShutdown
            // 
            this.checkBoxForceShutdown.AutoSize = true;
            this.checkBoxForceShutdown.Location = new System.Drawing.Point(240, 46);
            this.checkBoxForceShutdown.Name = "checkBoxForceShutdown";
            this.checkBoxForceShutdown.Size = new System.Drawing.Size(131, 16);
            this.checkBoxForceShutdown.TabIndex = 48;
            this.checkBoxForceShutdown.Text = "Enable force shutdown";
            this.checkBoxForceShutdown.UseVisualStyleBackColor = true;
            this.checkBoxForceShutdown.CheckedChanged += new System.EventHandler(this.checkBoxForceShutdown_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(34, 47);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(72, 12);
            this.label58.TabIndex = 47;
            this.label58.Text = "System action:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(363, 96);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 12);
            this.label57.TabIndex = 45;
            this.label57.Text = "seconds";
            // 
            // numericUpDownSchedulerSec
            // 
            this.numericUpDownSchedulerSec.Enabled = false;
            this.numericUpDownSchedulerSec.Location = new System.Drawing.Point(306, 91);
            this.numericUpDownSchedulerSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownSchedulerSec.Name = "numericUpDownSchedulerSec";
            this.numericUpDownSchedulerSec.Size = new System.Drawing.Size(51, 22);
            this.numericUpDownSchedulerSec.TabIndex = 44;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(259, 96);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(41, 12);
            this.label52.TabIndex = 43;
            this.label52.Text = "minutes";
            // 
            // numericUpDownSchedulerMin
            // 
            this.numericUpDownSchedulerMin.Enabled = false;
            this.numericUpDownSchedulerMin.Location = new System.Drawing.Point(155, 91);
            this.numericUpDownSchedulerMin.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownSchedulerMin.Name = "numericUpDownSchedulerMin";
            this.numericUpDownSchedulerMin.Size = new System.Drawing.Size(98, 22);
            this.numericUpDownSchedulerMin.TabIndex = 42;
            // 
            // dateTimePickerScheduler
            // 
            this.dateTimePickerScheduler.Enabled = false;
            this.dateTimePickerScheduler.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerScheduler.Location = new System.Drawing.Point(154, 123);
            this.dateTimePickerScheduler.Name = "dateTimePickerScheduler";
            this.dateTimePickerScheduler.Size = new System.Drawing.Size(203, 22);
            this.dateTimePickerScheduler.TabIndex = 41;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label41.Location = new System.Drawing.Point(22, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(117, 12);
            this.label41.TabIndex = 36;
            this.label41.Text = "Shutdown scheduler";
            // 
            // comboBoxSchedulerEvent
            // 
            this.comboBoxSchedulerEvent.FormattingEnabled = true;
            this.comboBoxSchedulerEvent.Items.AddRange(new object[] {
            "Lock up",
            "Log off",
            "Restart",
            "Standby",
            "Hibernation",
            "Switch off"});
            this.comboBoxSchedulerEvent.Location = new System.Drawing.Point(121, 44);
            this.comboBoxSchedulerEvent.Name = "comboBoxSchedulerEvent";
            this.comboBoxSchedulerEvent.Size = new System.Drawing.Size(98, 20);
            this.comboBoxSchedulerEvent.TabIndex = 35;
            // 
            // checkBoxSchedulerAt
            // 
            this.checkBoxSchedulerAt.AutoSize = true;
            this.checkBoxSchedulerAt.Location = new System.Drawing.Point(46, 125);
            this.checkBoxSchedulerAt.Name = "checkBoxSchedulerAt";
            this.checkBoxSchedulerAt.Size = new System.Drawing.Size(92, 16);
            this.checkBoxSchedulerAt.TabIndex = 34;
            this.checkBoxSchedulerAt.Text = "  By date:    At";
            this.checkBoxSchedulerAt.UseVisualStyleBackColor = true;
            this.checkBoxSchedulerAt.CheckedChanged += new System.EventHandler(this.checkBoxSchedulerAt_CheckedChanged);
            // 
            // checkBoxSchedulerAfter
            // 
            this.checkBoxSchedulerAfter.AutoSize = true;
            this.checkBoxSchedulerAfter.Location = new System.Drawing.Point(46, 92);
            this.checkBoxSchedulerAfter.Name = "checkBoxSchedulerAfter";
            this.checkBoxSchedulerAfter.Size = new System.Drawing.Size(103, 16);
            this.checkBoxSchedulerAfter.TabIndex = 33;
            this.checkBoxSchedulerAfter.Text = "  By time:   After";
            this.checkBoxSchedulerAfter.UseVisualStyleBackColor = true;
            this.checkBoxSchedulerAfter.CheckedChanged += new System.EventHandler(this.checkBoxSchedulerAfter_CheckedChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label56.Location = new System.Drawing.Point(43, 16);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(0, 12);
            this.label56.TabIndex = 32;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(83, 78);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(33, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "label8";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(83, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(33, 12);
            this.label10.TabIndex = 5;
            this.label10.Text = "label7";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(83, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 12);
            this.label11.TabIndex = 4;
            this.label11.Text = "label6";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(13, 78);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 12);
            this.label12.TabIndex = 3;
            this.label12.Text = "Ratio:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 12);
            this.label13.TabIndex = 2;
            this.label13.Text = "Maximum:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "Current:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.label16.Location = new System.Drawing.Point(4, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "Speed:";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(11, 416);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(142, 20);
            this.button5.TabIndex = 3;
            this.button5.Text = "Options...";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(312, 416);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(68, 20);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(386, 416);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(68, 20);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(460, 416);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(68, 20);
            this.buttonApply.TabIndex = 6;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // timerChart
            // 
            this.timerChart.Interval = 1000;
            this.timerChart.Tick += new System.EventHandler(this.timerChart_Tick);
            // 
            // timerShutdown
            // 
            this.timerShutdown.Interval = 1000;
            this.timerShutdown.Tick += new System.EventHandler(this.timerShutdown_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(540, 440);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.Text = "SUSI Power Manager";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPagePowerScheme.ResumeLayout(false);
            this.tabPagePowerScheme.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPageCPUInfo.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPagePowerEvent.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.tabPageShutDownScheduler.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchedulerSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSchedulerMin)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPagePowerScheme;
        private System.Windows.Forms.TabPage tabPageCPUInfo;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonSchemeEdit;
        private System.Windows.Forms.Button buttonSchemeNew;
        private System.Windows.Forms.ComboBox comboBoxSchemeName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button buttonSchemeDelete;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label labelBatteryPower;
        private System.Windows.Forms.Label labelACPower;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelACCPUSpeed;
        private System.Windows.Forms.Label labelACDisplayBrightness;
        private System.Windows.Forms.Label labelACIdleSystemHibernation;
        private System.Windows.Forms.Label labelACIdleSystemStandby;
        private System.Windows.Forms.Label labelACIdleDisk;
        private System.Windows.Forms.Label labelACIdleDisplay;
        private System.Windows.Forms.Label labelACIdleDisplayBrightness;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label labelDCIdleSystemHibernation;
        private System.Windows.Forms.Label labelDCIdleSystemStandby;
        private System.Windows.Forms.Label labelDCIdleDisk;
        private System.Windows.Forms.Label labelDCIdleDisplay;
        private System.Windows.Forms.Label labelDCIdleDisplayBrightness;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label labelDCDisplayBrightness;
        private System.Windows.Forms.Label labelDCCPUSpeed;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonApply;
        private Calvato.Windows.Forms.PerformanceChart performanceChart1;
        private System.Windows.Forms.Timer timerChart;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabPagePowerEvent;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelCPUSpeedRatio;
        private System.Windows.Forms.Label labelCPUMaxSpeed;
        private System.Windows.Forms.Label labelCPUCurrentSpeed;
        private System.Windows.Forms.Label labelCPULoad;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Label labelTimeRemain;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPageShutDownScheduler;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox comboBoxSchedulerEvent;
        private System.Windows.Forms.CheckBox checkBoxSchedulerAt;
        private System.Windows.Forms.CheckBox checkBoxSchedulerAfter;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.DateTimePicker dateTimePickerScheduler;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.NumericUpDown numericUpDownSchedulerSec;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numericUpDownSchedulerMin;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label labelTimeDueText;
        private System.Windows.Forms.Label labelTimeNowText;
        private System.Windows.Forms.Button buttonSchedulerPause;
        private System.Windows.Forms.Label labelTimeDue;
        private System.Windows.Forms.Label labelTimeNow;
        private System.Windows.Forms.Label labelSchedulerEvent;
        private System.Windows.Forms.CheckBox checkBoxForceShutdown;
        private System.Windows.Forms.Timer timerShutdown;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.ComboBox comboBoxPowerEventTHTL;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label labelCurrentTHTL;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox comboBoxPowerEventD;
        private System.Windows.Forms.ComboBox comboBoxPowerEventU;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
    }
}
