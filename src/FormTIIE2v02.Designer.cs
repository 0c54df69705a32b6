using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace appTIIE2
{
    partial class FormTIIE2v02
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTIIE2v02));
            this.pnlSetupCurrent = new System.Windows.Forms.Panel();
            this.gpbOF7 = new System.Windows.Forms.GroupBox();
            this.pbxOF7 = new System.Windows.Forms.PictureBox();
            this.nudOffsetSaidaCorrente = new System.Windows.Forms.NumericUpDown();
            this.lblOF7Corrente = new System.Windows.Forms.Label();
            this.lblMinuto01 = new System.Windows.Forms.Label();
            this.nudOffsetLeituraSensor = new System.Windows.Forms.NumericUpDown();
            this.lblOF7Leitura = new System.Windows.Forms.Label();
            this.gpbRNG = new System.Windows.Forms.GroupBox();
            this.pbxRNG = new System.Windows.Forms.PictureBox();
            this.lblTagRangeCurrent = new System.Windows.Forms.Label();
            this.lblRANGMinOut1 = new System.Windows.Forms.Label();
            this.lblSaidas = new System.Windows.Forms.Label();
            this.nudRangeMinimo = new System.Windows.Forms.NumericUpDown();
            this.lblRangeSaida1 = new System.Windows.Forms.Label();
            this.lblRANGMaxOut1 = new System.Windows.Forms.Label();
            this.lblRangeMinimo = new System.Windows.Forms.Label();
            this.nudRangeMaximo = new System.Windows.Forms.NumericUpDown();
            this.lblRangeMaximo = new System.Windows.Forms.Label();
            this.gpbTSA = new System.Windows.Forms.GroupBox();
            this.pbxTSA = new System.Windows.Forms.PictureBox();
            this.cmbSaidaCorrente = new System.Windows.Forms.ComboBox();
            this.lblSetupCurrent = new System.Windows.Forms.Label();
            this.myMenuStripLite = new System.Windows.Forms.MenuStrip();
            this.miMTArquivos = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.miFilePrint = new System.Windows.Forms.ToolStripMenuItem();
            this.miIdiomas = new System.Windows.Forms.ToolStripMenuItem();
            this.miPortugues = new System.Windows.Forms.ToolStripMenuItem();
            this.miEspanhol = new System.Windows.Forms.ToolStripMenuItem();
            this.miIngles = new System.Windows.Forms.ToolStripMenuItem();
            this.miPRFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolStripLite = new System.Windows.Forms.ToolStrip();
            this.btnTX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRX = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPassword = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlSetupRS485 = new System.Windows.Forms.Panel();
            this.gpbPCP = new System.Windows.Forms.GroupBox();
            this.pbxPCP = new System.Windows.Forms.PictureBox();
            this.lblPCP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdbPCAPOff = new System.Windows.Forms.RadioButton();
            this.rdbPCAPOn = new System.Windows.Forms.RadioButton();
            this.gpbPTC = new System.Windows.Forms.GroupBox();
            this.pbxPTC = new System.Windows.Forms.PictureBox();
            this.rdbDNP = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.rdbMDB = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.gpbVCS = new System.Windows.Forms.GroupBox();
            this.pbxVCS = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbVCS = new System.Windows.Forms.ComboBox();
            this.gpbPDD = new System.Windows.Forms.GroupBox();
            this.pbxPDD = new System.Windows.Forms.PictureBox();
            this.lblPDD = new System.Windows.Forms.Label();
            this.cmbParidade = new System.Windows.Forms.ComboBox();
            this.gpbERS = new System.Windows.Forms.GroupBox();
            this.pbxERS = new System.Windows.Forms.PictureBox();
            this.lblERSOff = new System.Windows.Forms.Label();
            this.nudERS = new System.Windows.Forms.NumericUpDown();
            this.lblERS = new System.Windows.Forms.Label();
            this.gpbPSS = new System.Windows.Forms.GroupBox();
            this.pbxPSS = new System.Windows.Forms.PictureBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblSetupRS485 = new System.Windows.Forms.Label();
            this.pnlID = new System.Windows.Forms.Panel();
            this.lblVersaoSoftware = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.lblCodigoProduto = new System.Windows.Forms.Label();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblVersaoHardware = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblNumeroSerie = new System.Windows.Forms.Label();
            this.lblHardwareVersion = new System.Windows.Forms.Label();
            this.lblVersaoFirmware = new System.Windows.Forms.Label();
            this.lblHardware = new System.Windows.Forms.Label();
            this.lblDataCalibragem = new System.Windows.Forms.Label();
            this.lblFirmwareVersion = new System.Windows.Forms.Label();
            this.lblCalibrationDate = new System.Windows.Forms.Label();
            this.lblHardwareName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.pnlStatus = new System.Windows.Forms.Panel();
            this.pbxSTT = new System.Windows.Forms.PictureBox();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.tsStatus = new System.Windows.Forms.ToolStrip();
            this.tsbStatusRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetTemperature = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetAlarm2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusResetFault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusFileSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStatusSendEmail = new System.Windows.Forms.ToolStripButton();
            this.lblStatusAtual = new System.Windows.Forms.Label();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myStatusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCOM = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.myTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pnlFlagUSA = new System.Windows.Forms.Panel();
            this.pnlFlagSpain = new System.Windows.Forms.Panel();
            this.pnlFlagBrazil = new System.Windows.Forms.Panel();
            this.pbxSPA = new System.Windows.Forms.PictureBox();
            this.pbxHRA = new System.Windows.Forms.PictureBox();
            this.pbxALM = new System.Windows.Forms.PictureBox();
            this.pbxDAA = new System.Windows.Forms.PictureBox();
            this.pbxTRDA = new System.Windows.Forms.PictureBox();
            this.pbxLAA = new System.Windows.Forms.PictureBox();
            this.pbxTRAA = new System.Windows.Forms.PictureBox();
            this.pbxLRA = new System.Windows.Forms.PictureBox();
            this.pbxLAR = new System.Windows.Forms.PictureBox();
            this.pbxAAPS = new System.Windows.Forms.PictureBox();
            this.btnPage10 = new System.Windows.Forms.Button();
            this.btnPage12 = new System.Windows.Forms.Button();
            this.btnPage09 = new System.Windows.Forms.Button();
            this.btnPage08 = new System.Windows.Forms.Button();
            this.btnPage07 = new System.Windows.Forms.Button();
            this.btnPage06 = new System.Windows.Forms.Button();
            this.btnPage05 = new System.Windows.Forms.Button();
            this.btnPage03 = new System.Windows.Forms.Button();
            this.btnPage04 = new System.Windows.Forms.Button();
            this.btnPage02 = new System.Windows.Forms.Button();
            this.btnPage01 = new System.Windows.Forms.Button();
            this.pbxTotalScreenDVR = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeftFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottomFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTopFix = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideLeft = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideBottom = new System.Windows.Forms.PictureBox();
            this.pbxButtonSideTop = new System.Windows.Forms.PictureBox();
            this.lblResults = new System.Windows.Forms.Label();
            this.lstPorts = new System.Windows.Forms.ListBox();
            this.pnlSetupActivation = new System.Windows.Forms.Panel();
            this.gpbLRA = new System.Windows.Forms.GroupBox();
            this.pnlLRA_Fault = new System.Windows.Forms.Panel();
            this.rdbLRAOffFault = new System.Windows.Forms.RadioButton();
            this.rdbLRAOnFault = new System.Windows.Forms.RadioButton();
            this.pnlLRA_AL2 = new System.Windows.Forms.Panel();
            this.rdbLRAOffAL2 = new System.Windows.Forms.RadioButton();
            this.rdbLRAOnAL2 = new System.Windows.Forms.RadioButton();
            this.lblLRA_Fault = new System.Windows.Forms.Label();
            this.lblLRA_AL2 = new System.Windows.Forms.Label();
            this.lblLRA_AL1 = new System.Windows.Forms.Label();
            this.pnlLRA_AL1 = new System.Windows.Forms.Panel();
            this.rdbLRAOffAL1 = new System.Windows.Forms.RadioButton();
            this.rdbLRAOnAL1 = new System.Windows.Forms.RadioButton();
            this.gpbLAR = new System.Windows.Forms.GroupBox();
            this.pnlLAR_Fault = new System.Windows.Forms.Panel();
            this.rdbLAR_N0Fault = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1Fault = new System.Windows.Forms.RadioButton();
            this.pnlLAR_AL2 = new System.Windows.Forms.Panel();
            this.rdbLAR_N0AL2 = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1AL2 = new System.Windows.Forms.RadioButton();
            this.lblLAR_Fault = new System.Windows.Forms.Label();
            this.lblLAR_AL2 = new System.Windows.Forms.Label();
            this.lblLAR_AL1 = new System.Windows.Forms.Label();
            this.pnlLAR_AL1 = new System.Windows.Forms.Panel();
            this.rdbLAR_N0AL1 = new System.Windows.Forms.RadioButton();
            this.rdbLAR_I1AL1 = new System.Windows.Forms.RadioButton();
            this.gpbAAPS = new System.Windows.Forms.GroupBox();
            this.pnlAAPS_AL2 = new System.Windows.Forms.Panel();
            this.rdbLossSensorOff2 = new System.Windows.Forms.RadioButton();
            this.rdbLossSensorOn2 = new System.Windows.Forms.RadioButton();
            this.lblAAPS_AL2 = new System.Windows.Forms.Label();
            this.lblAAPS_AL1 = new System.Windows.Forms.Label();
            this.pnlAAPS_AL1 = new System.Windows.Forms.Panel();
            this.rdbLossSensorOff1 = new System.Windows.Forms.RadioButton();
            this.rdbLossSensorOn1 = new System.Windows.Forms.RadioButton();
            this.gpbDIF = new System.Windows.Forms.GroupBox();
            this.lblDIFLess_AL2_UNIT = new System.Windows.Forms.Label();
            this.lblDIFPlus_AL2_UNIT = new System.Windows.Forms.Label();
            this.lblDIFLess_AL1_UNIT = new System.Windows.Forms.Label();
            this.lblDIFPlus_AL1_UNIT = new System.Windows.Forms.Label();
            this.nudDIFLess_AL2 = new System.Windows.Forms.NumericUpDown();
            this.nudDIFPlus_AL2 = new System.Windows.Forms.NumericUpDown();
            this.nudDIFLess_AL1 = new System.Windows.Forms.NumericUpDown();
            this.nudDIFPlus_AL1 = new System.Windows.Forms.NumericUpDown();
            this.lblDIFLess_AL2 = new System.Windows.Forms.Label();
            this.lblDIFPlus_AL2 = new System.Windows.Forms.Label();
            this.lblDIFLess_AL1 = new System.Windows.Forms.Label();
            this.lblDIFPlus_AL1 = new System.Windows.Forms.Label();
            this.gpbTRDA = new System.Windows.Forms.GroupBox();
            this.lblTRDA_AL2_UNIT = new System.Windows.Forms.Label();
            this.nudTRDA_AL2 = new System.Windows.Forms.NumericUpDown();
            this.lblTRDA_AL2 = new System.Windows.Forms.Label();
            this.lblTRDA_AL1 = new System.Windows.Forms.Label();
            this.lblTRDA_AL1_UNIT = new System.Windows.Forms.Label();
            this.nudTRDA_AL1 = new System.Windows.Forms.NumericUpDown();
            this.gpbLAA = new System.Windows.Forms.GroupBox();
            this.cmbLAA_AL2 = new System.Windows.Forms.ComboBox();
            this.cmbLAA_AL1 = new System.Windows.Forms.ComboBox();
            this.lblLAA_AL2 = new System.Windows.Forms.Label();
            this.lblLAA_AL1 = new System.Windows.Forms.Label();
            this.gpbTRAA = new System.Windows.Forms.GroupBox();
            this.lblTRAA_AL2_UNIT = new System.Windows.Forms.Label();
            this.nudTRAA_AL2 = new System.Windows.Forms.NumericUpDown();
            this.lblTRAASEN2 = new System.Windows.Forms.Label();
            this.lblTRAASEN1 = new System.Windows.Forms.Label();
            this.lblTRAA_AL1_UNIT = new System.Windows.Forms.Label();
            this.nudTRAA_AL1 = new System.Windows.Forms.NumericUpDown();
            this.gpbSPA = new System.Windows.Forms.GroupBox();
            this.lblSPA_AL2_UNIT = new System.Windows.Forms.Label();
            this.lblSPA_AL1_UNIT = new System.Windows.Forms.Label();
            this.nudSPA_AL2 = new System.Windows.Forms.NumericUpDown();
            this.nudSPA_AL1 = new System.Windows.Forms.NumericUpDown();
            this.lblSPA_AL2 = new System.Windows.Forms.Label();
            this.lblSPA_AL1 = new System.Windows.Forms.Label();
            this.gpbHA = new System.Windows.Forms.GroupBox();
            this.lblHA_AL2_UNIT = new System.Windows.Forms.Label();
            this.lblHA_AL1_UNIT = new System.Windows.Forms.Label();
            this.nudHA_AL1 = new System.Windows.Forms.NumericUpDown();
            this.nudHA_AL2 = new System.Windows.Forms.NumericUpDown();
            this.lblHA_AL2 = new System.Windows.Forms.Label();
            this.lblHA_AL1 = new System.Windows.Forms.Label();
            this.gpbHAL = new System.Windows.Forms.GroupBox();
            this.gpbHAL_AL2 = new System.Windows.Forms.Panel();
            this.rdbOffAL1SEN2 = new System.Windows.Forms.RadioButton();
            this.rdbOnAL1SEN2 = new System.Windows.Forms.RadioButton();
            this.lblHAL_AL2 = new System.Windows.Forms.Label();
            this.gpbHAL_AL1 = new System.Windows.Forms.Panel();
            this.rdbOffAL1SEN1 = new System.Windows.Forms.RadioButton();
            this.rdbOnAL1SEN1 = new System.Windows.Forms.RadioButton();
            this.lblHAL_AL1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSettingActivation = new System.Windows.Forms.Label();
            this.pnlTest = new System.Windows.Forms.Panel();
            this.pnlSetupCurrent.SuspendLayout();
            this.gpbOF7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetSaidaCorrente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetLeituraSensor)).BeginInit();
            this.gpbRNG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRNG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMinimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMaximo)).BeginInit();
            this.gpbTSA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTSA)).BeginInit();
            this.myMenuStripLite.SuspendLayout();
            this.myToolStripLite.SuspendLayout();
            this.pnlSetupRS485.SuspendLayout();
            this.gpbPCP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).BeginInit();
            this.panel1.SuspendLayout();
            this.gpbPTC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).BeginInit();
            this.gpbVCS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).BeginInit();
            this.gpbPDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).BeginInit();
            this.gpbERS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).BeginInit();
            this.gpbPSS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).BeginInit();
            this.pnlID.SuspendLayout();
            this.pnlStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).BeginInit();
            this.tsStatus.SuspendLayout();
            this.myStatusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDAA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTRDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTRAA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLRA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAAPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).BeginInit();
            this.pnlSetupActivation.SuspendLayout();
            this.gpbLRA.SuspendLayout();
            this.pnlLRA_Fault.SuspendLayout();
            this.pnlLRA_AL2.SuspendLayout();
            this.pnlLRA_AL1.SuspendLayout();
            this.gpbLAR.SuspendLayout();
            this.pnlLAR_Fault.SuspendLayout();
            this.pnlLAR_AL2.SuspendLayout();
            this.pnlLAR_AL1.SuspendLayout();
            this.gpbAAPS.SuspendLayout();
            this.pnlAAPS_AL2.SuspendLayout();
            this.pnlAAPS_AL1.SuspendLayout();
            this.gpbDIF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFLess_AL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFPlus_AL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFLess_AL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFPlus_AL1)).BeginInit();
            this.gpbTRDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRDA_AL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRDA_AL1)).BeginInit();
            this.gpbLAA.SuspendLayout();
            this.gpbTRAA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRAA_AL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRAA_AL1)).BeginInit();
            this.gpbSPA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPA_AL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPA_AL1)).BeginInit();
            this.gpbHA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHA_AL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHA_AL2)).BeginInit();
            this.gpbHAL.SuspendLayout();
            this.gpbHAL_AL2.SuspendLayout();
            this.gpbHAL_AL1.SuspendLayout();
            this.pnlTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSetupCurrent
            // 
            this.pnlSetupCurrent.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupCurrent, "pnlSetupCurrent");
            this.pnlSetupCurrent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupCurrent.Controls.Add(this.gpbOF7);
            this.pnlSetupCurrent.Controls.Add(this.gpbRNG);
            this.pnlSetupCurrent.Controls.Add(this.gpbTSA);
            this.pnlSetupCurrent.Controls.Add(this.lblSetupCurrent);
            this.pnlSetupCurrent.Name = "pnlSetupCurrent";
            this.pnlSetupCurrent.TabStop = true;
            this.pnlSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbOF7
            // 
            this.gpbOF7.Controls.Add(this.pbxOF7);
            this.gpbOF7.Controls.Add(this.nudOffsetSaidaCorrente);
            this.gpbOF7.Controls.Add(this.lblOF7Corrente);
            this.gpbOF7.Controls.Add(this.lblMinuto01);
            this.gpbOF7.Controls.Add(this.nudOffsetLeituraSensor);
            this.gpbOF7.Controls.Add(this.lblOF7Leitura);
            resources.ApplyResources(this.gpbOF7, "gpbOF7");
            this.gpbOF7.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbOF7.Name = "gpbOF7";
            this.gpbOF7.TabStop = false;
            this.gpbOF7.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // pbxOF7
            // 
            this.pbxOF7.BackColor = System.Drawing.Color.Transparent;
            this.pbxOF7.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxOF7, "pbxOF7");
            this.pbxOF7.Name = "pbxOF7";
            this.pbxOF7.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxOF7, resources.GetString("pbxOF7.ToolTip"));
            // 
            // nudOffsetSaidaCorrente
            // 
            this.nudOffsetSaidaCorrente.BackColor = System.Drawing.Color.DarkRed;
            this.nudOffsetSaidaCorrente.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOffsetSaidaCorrente, "nudOffsetSaidaCorrente");
            this.nudOffsetSaidaCorrente.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOffsetSaidaCorrente.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOffsetSaidaCorrente.Maximum = new decimal(new int[] {
            1100,
            0,
            0,
            0});
            this.nudOffsetSaidaCorrente.Minimum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.nudOffsetSaidaCorrente.Name = "nudOffsetSaidaCorrente";
            this.nudOffsetSaidaCorrente.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudOffsetSaidaCorrente.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOffsetSaidaCorrente_MouseClick);
            this.nudOffsetSaidaCorrente.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudOffsetSaidaCorrente_MouseDown);
            // 
            // lblOF7Corrente
            // 
            this.lblOF7Corrente.BackColor = System.Drawing.Color.White;
            this.lblOF7Corrente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7Corrente, "lblOF7Corrente");
            this.lblOF7Corrente.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7Corrente.Name = "lblOF7Corrente";
            this.lblOF7Corrente.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblMinuto01
            // 
            resources.ApplyResources(this.lblMinuto01, "lblMinuto01");
            this.lblMinuto01.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblMinuto01.Name = "lblMinuto01";
            this.lblMinuto01.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // nudOffsetLeituraSensor
            // 
            this.nudOffsetLeituraSensor.BackColor = System.Drawing.Color.DarkRed;
            this.nudOffsetLeituraSensor.DecimalPlaces = 1;
            resources.ApplyResources(this.nudOffsetLeituraSensor, "nudOffsetLeituraSensor");
            this.nudOffsetLeituraSensor.ForeColor = System.Drawing.SystemColors.Window;
            this.nudOffsetLeituraSensor.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudOffsetLeituraSensor.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.nudOffsetLeituraSensor.Name = "nudOffsetLeituraSensor";
            this.nudOffsetLeituraSensor.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudOffsetLeituraSensor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudOffsetLeituraSensor_MouseClick);
            this.nudOffsetLeituraSensor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudOffsetLeituraSensor_MouseDown);
            // 
            // lblOF7Leitura
            // 
            this.lblOF7Leitura.BackColor = System.Drawing.Color.White;
            this.lblOF7Leitura.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblOF7Leitura, "lblOF7Leitura");
            this.lblOF7Leitura.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblOF7Leitura.Name = "lblOF7Leitura";
            this.lblOF7Leitura.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbRNG
            // 
            this.gpbRNG.Controls.Add(this.pbxRNG);
            this.gpbRNG.Controls.Add(this.lblTagRangeCurrent);
            this.gpbRNG.Controls.Add(this.lblRANGMinOut1);
            this.gpbRNG.Controls.Add(this.lblSaidas);
            this.gpbRNG.Controls.Add(this.nudRangeMinimo);
            this.gpbRNG.Controls.Add(this.lblRangeSaida1);
            this.gpbRNG.Controls.Add(this.lblRANGMaxOut1);
            this.gpbRNG.Controls.Add(this.lblRangeMinimo);
            this.gpbRNG.Controls.Add(this.nudRangeMaximo);
            this.gpbRNG.Controls.Add(this.lblRangeMaximo);
            resources.ApplyResources(this.gpbRNG, "gpbRNG");
            this.gpbRNG.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbRNG.Name = "gpbRNG";
            this.gpbRNG.TabStop = false;
            this.gpbRNG.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // pbxRNG
            // 
            this.pbxRNG.BackColor = System.Drawing.Color.Transparent;
            this.pbxRNG.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxRNG, "pbxRNG");
            this.pbxRNG.Name = "pbxRNG";
            this.pbxRNG.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxRNG, resources.GetString("pbxRNG.ToolTip"));
            // 
            // lblTagRangeCurrent
            // 
            resources.ApplyResources(this.lblTagRangeCurrent, "lblTagRangeCurrent");
            this.lblTagRangeCurrent.Name = "lblTagRangeCurrent";
            this.lblTagRangeCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblRANGMinOut1
            // 
            resources.ApplyResources(this.lblRANGMinOut1, "lblRANGMinOut1");
            this.lblRANGMinOut1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRANGMinOut1.Name = "lblRANGMinOut1";
            this.lblRANGMinOut1.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblSaidas
            // 
            this.lblSaidas.BackColor = System.Drawing.Color.Silver;
            this.lblSaidas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSaidas, "lblSaidas");
            this.lblSaidas.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSaidas.Name = "lblSaidas";
            this.lblSaidas.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // nudRangeMinimo
            // 
            this.nudRangeMinimo.BackColor = System.Drawing.Color.DarkRed;
            this.nudRangeMinimo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRangeMinimo.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRangeMinimo, "nudRangeMinimo");
            this.nudRangeMinimo.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRangeMinimo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRangeMinimo.Maximum = new decimal(new int[] {
            9499,
            0,
            0,
            65536});
            this.nudRangeMinimo.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudRangeMinimo.Name = "nudRangeMinimo";
            this.nudRangeMinimo.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudRangeMinimo.ValueChanged += new System.EventHandler(this.nudRangeMinimo_ValueChanged);
            this.nudRangeMinimo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudRangeMinimo_MouseClick);
            this.nudRangeMinimo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMinimo_MouseDown);
            // 
            // lblRangeSaida1
            // 
            this.lblRangeSaida1.BackColor = System.Drawing.Color.White;
            this.lblRangeSaida1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRangeSaida1, "lblRangeSaida1");
            this.lblRangeSaida1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRangeSaida1.Name = "lblRangeSaida1";
            this.lblRangeSaida1.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblRANGMaxOut1
            // 
            resources.ApplyResources(this.lblRANGMaxOut1, "lblRANGMaxOut1");
            this.lblRANGMaxOut1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRANGMaxOut1.Name = "lblRANGMaxOut1";
            this.lblRANGMaxOut1.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // lblRangeMinimo
            // 
            this.lblRangeMinimo.BackColor = System.Drawing.Color.Silver;
            this.lblRangeMinimo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRangeMinimo, "lblRangeMinimo");
            this.lblRangeMinimo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRangeMinimo.Name = "lblRangeMinimo";
            this.lblRangeMinimo.Click += new System.EventHandler(this.lblRangeMinimo_Click);
            this.lblRangeMinimo.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // nudRangeMaximo
            // 
            this.nudRangeMaximo.BackColor = System.Drawing.Color.DarkRed;
            this.nudRangeMaximo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudRangeMaximo.DecimalPlaces = 1;
            resources.ApplyResources(this.nudRangeMaximo, "nudRangeMaximo");
            this.nudRangeMaximo.ForeColor = System.Drawing.SystemColors.Window;
            this.nudRangeMaximo.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudRangeMaximo.Maximum = new decimal(new int[] {
            950,
            0,
            0,
            0});
            this.nudRangeMaximo.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147418112});
            this.nudRangeMaximo.Name = "nudRangeMaximo";
            this.nudRangeMaximo.Value = new decimal(new int[] {
            400,
            0,
            0,
            0});
            this.nudRangeMaximo.ValueChanged += new System.EventHandler(this.nudRangeMaximo_ValueChanged);
            this.nudRangeMaximo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudRangeMaximo_MouseClick);
            this.nudRangeMaximo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nudRangeMaximo_MouseDown);
            // 
            // lblRangeMaximo
            // 
            this.lblRangeMaximo.BackColor = System.Drawing.Color.Silver;
            this.lblRangeMaximo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblRangeMaximo, "lblRangeMaximo");
            this.lblRangeMaximo.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblRangeMaximo.Name = "lblRangeMaximo";
            this.lblRangeMaximo.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // gpbTSA
            // 
            this.gpbTSA.Controls.Add(this.pbxTSA);
            this.gpbTSA.Controls.Add(this.cmbSaidaCorrente);
            resources.ApplyResources(this.gpbTSA, "gpbTSA");
            this.gpbTSA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTSA.Name = "gpbTSA";
            this.gpbTSA.TabStop = false;
            this.gpbTSA.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // pbxTSA
            // 
            this.pbxTSA.BackColor = System.Drawing.Color.Transparent;
            this.pbxTSA.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxTSA, "pbxTSA");
            this.pbxTSA.Name = "pbxTSA";
            this.pbxTSA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTSA, resources.GetString("pbxTSA.ToolTip"));
            // 
            // cmbSaidaCorrente
            // 
            this.cmbSaidaCorrente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaidaCorrente.FormattingEnabled = true;
            this.cmbSaidaCorrente.Items.AddRange(new object[] {
            resources.GetString("cmbSaidaCorrente.Items"),
            resources.GetString("cmbSaidaCorrente.Items1"),
            resources.GetString("cmbSaidaCorrente.Items2"),
            resources.GetString("cmbSaidaCorrente.Items3"),
            resources.GetString("cmbSaidaCorrente.Items4")});
            resources.ApplyResources(this.cmbSaidaCorrente, "cmbSaidaCorrente");
            this.cmbSaidaCorrente.Name = "cmbSaidaCorrente";
            // 
            // lblSetupCurrent
            // 
            this.lblSetupCurrent.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupCurrent, "lblSetupCurrent");
            this.lblSetupCurrent.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupCurrent.Name = "lblSetupCurrent";
            this.lblSetupCurrent.MouseHover += new System.EventHandler(this.pnlSetupCurrent_MouseHover);
            // 
            // myMenuStripLite
            // 
            this.myMenuStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miMTArquivos,
            this.miIdiomas,
            this.miPRFechar});
            resources.ApplyResources(this.myMenuStripLite, "myMenuStripLite");
            this.myMenuStripLite.Name = "myMenuStripLite";
            // 
            // miMTArquivos
            // 
            this.miMTArquivos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFileOpen,
            this.miFileSave,
            this.toolStripMenuItem1,
            this.miFilePrint});
            this.miMTArquivos.Name = "miMTArquivos";
            resources.ApplyResources(this.miMTArquivos, "miMTArquivos");
            // 
            // miFileOpen
            // 
            this.miFileOpen.Name = "miFileOpen";
            resources.ApplyResources(this.miFileOpen, "miFileOpen");
            this.miFileOpen.Click += new System.EventHandler(this.miFileOpen_Click);
            // 
            // miFileSave
            // 
            this.miFileSave.Name = "miFileSave";
            resources.ApplyResources(this.miFileSave, "miFileSave");
            this.miFileSave.Click += new System.EventHandler(this.miFileSave_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // miFilePrint
            // 
            this.miFilePrint.Name = "miFilePrint";
            resources.ApplyResources(this.miFilePrint, "miFilePrint");
            this.miFilePrint.Click += new System.EventHandler(this.miFilePrint_Click);
            // 
            // miIdiomas
            // 
            this.miIdiomas.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miPortugues,
            this.miEspanhol,
            this.miIngles});
            this.miIdiomas.Name = "miIdiomas";
            resources.ApplyResources(this.miIdiomas, "miIdiomas");
            // 
            // miPortugues
            // 
            this.miPortugues.Name = "miPortugues";
            resources.ApplyResources(this.miPortugues, "miPortugues");
            this.miPortugues.Click += new System.EventHandler(this.miPortugues_Click);
            // 
            // miEspanhol
            // 
            this.miEspanhol.Name = "miEspanhol";
            resources.ApplyResources(this.miEspanhol, "miEspanhol");
            this.miEspanhol.Click += new System.EventHandler(this.miEspanhol_Click);
            // 
            // miIngles
            // 
            this.miIngles.Name = "miIngles";
            resources.ApplyResources(this.miIngles, "miIngles");
            this.miIngles.Click += new System.EventHandler(this.miIngles_Click);
            // 
            // miPRFechar
            // 
            this.miPRFechar.Name = "miPRFechar";
            resources.ApplyResources(this.miPRFechar, "miPRFechar");
            this.miPRFechar.Click += new System.EventHandler(this.miPRFechar_Click);
            // 
            // myToolStripLite
            // 
            resources.ApplyResources(this.myToolStripLite, "myToolStripLite");
            this.myToolStripLite.BackColor = System.Drawing.Color.White;
            this.myToolStripLite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTX,
            this.toolStripSeparator1,
            this.btnRX,
            this.toolStripSeparator2,
            this.btnPassword,
            this.toolStripSeparator3});
            this.myToolStripLite.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.myToolStripLite.Name = "myToolStripLite";
            // 
            // btnTX
            // 
            resources.ApplyResources(this.btnTX, "btnTX");
            this.btnTX.BackColor = System.Drawing.Color.White;
            this.btnTX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnTX.Image = global::appTIIE2.Properties.Resources.TIIE_TX;
            this.btnTX.Name = "btnTX";
            this.btnTX.Click += new System.EventHandler(this.btnTX_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnRX
            // 
            resources.ApplyResources(this.btnRX, "btnRX");
            this.btnRX.BackColor = System.Drawing.Color.White;
            this.btnRX.ForeColor = System.Drawing.Color.DarkRed;
            this.btnRX.Image = global::appTIIE2.Properties.Resources.TIIE_RX;
            this.btnRX.Name = "btnRX";
            this.btnRX.Click += new System.EventHandler(this.btnRX_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // btnPassword
            // 
            this.btnPassword.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPassword.Image = global::appTIIE2.Properties.Resources.icPassword2;
            resources.ApplyResources(this.btnPassword, "btnPassword");
            this.btnPassword.Name = "btnPassword";
            this.btnPassword.Click += new System.EventHandler(this.btnPassword_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // pnlSetupRS485
            // 
            this.pnlSetupRS485.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupRS485, "pnlSetupRS485");
            this.pnlSetupRS485.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupRS485.Controls.Add(this.gpbPCP);
            this.pnlSetupRS485.Controls.Add(this.gpbPTC);
            this.pnlSetupRS485.Controls.Add(this.gpbVCS);
            this.pnlSetupRS485.Controls.Add(this.gpbPDD);
            this.pnlSetupRS485.Controls.Add(this.gpbERS);
            this.pnlSetupRS485.Controls.Add(this.gpbPSS);
            this.pnlSetupRS485.Controls.Add(this.lblSetupRS485);
            this.pnlSetupRS485.Name = "pnlSetupRS485";
            this.pnlSetupRS485.TabStop = true;
            this.pnlSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPCP
            // 
            this.gpbPCP.Controls.Add(this.pbxPCP);
            this.gpbPCP.Controls.Add(this.lblPCP);
            this.gpbPCP.Controls.Add(this.panel1);
            resources.ApplyResources(this.gpbPCP, "gpbPCP");
            this.gpbPCP.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPCP.Name = "gpbPCP";
            this.gpbPCP.TabStop = false;
            this.gpbPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPCP
            // 
            this.pbxPCP.BackColor = System.Drawing.Color.Transparent;
            this.pbxPCP.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPCP, "pbxPCP");
            this.pbxPCP.Name = "pbxPCP";
            this.pbxPCP.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPCP, resources.GetString("pbxPCP.ToolTip"));
            // 
            // lblPCP
            // 
            this.lblPCP.BackColor = System.Drawing.Color.White;
            this.lblPCP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPCP, "lblPCP");
            this.lblPCP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPCP.Name = "lblPCP";
            this.lblPCP.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkRed;
            this.panel1.Controls.Add(this.rdbPCAPOff);
            this.panel1.Controls.Add(this.rdbPCAPOn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.ForeColor = System.Drawing.SystemColors.Window;
            this.panel1.Name = "panel1";
            // 
            // rdbPCAPOff
            // 
            resources.ApplyResources(this.rdbPCAPOff, "rdbPCAPOff");
            this.rdbPCAPOff.Checked = true;
            this.rdbPCAPOff.Name = "rdbPCAPOff";
            this.rdbPCAPOff.TabStop = true;
            this.rdbPCAPOff.UseVisualStyleBackColor = true;
            // 
            // rdbPCAPOn
            // 
            resources.ApplyResources(this.rdbPCAPOn, "rdbPCAPOn");
            this.rdbPCAPOn.Name = "rdbPCAPOn";
            this.rdbPCAPOn.UseVisualStyleBackColor = true;
            // 
            // gpbPTC
            // 
            this.gpbPTC.Controls.Add(this.pbxPTC);
            this.gpbPTC.Controls.Add(this.rdbDNP);
            this.gpbPTC.Controls.Add(this.label8);
            this.gpbPTC.Controls.Add(this.rdbMDB);
            this.gpbPTC.Controls.Add(this.label9);
            resources.ApplyResources(this.gpbPTC, "gpbPTC");
            this.gpbPTC.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPTC.Name = "gpbPTC";
            this.gpbPTC.TabStop = false;
            this.gpbPTC.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPTC
            // 
            this.pbxPTC.BackColor = System.Drawing.Color.Transparent;
            this.pbxPTC.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPTC, "pbxPTC");
            this.pbxPTC.Name = "pbxPTC";
            this.pbxPTC.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPTC, resources.GetString("pbxPTC.ToolTip"));
            // 
            // rdbDNP
            // 
            this.rdbDNP.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.rdbDNP, "rdbDNP");
            this.rdbDNP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbDNP.Name = "rdbDNP";
            this.rdbDNP.UseVisualStyleBackColor = false;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.label8.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // rdbMDB
            // 
            this.rdbMDB.BackColor = System.Drawing.Color.White;
            this.rdbMDB.Checked = true;
            resources.ApplyResources(this.rdbMDB, "rdbMDB");
            this.rdbMDB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rdbMDB.Name = "rdbMDB";
            this.rdbMDB.TabStop = true;
            this.rdbMDB.UseVisualStyleBackColor = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.ForeColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.label9.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbVCS
            // 
            this.gpbVCS.Controls.Add(this.pbxVCS);
            this.gpbVCS.Controls.Add(this.label16);
            this.gpbVCS.Controls.Add(this.label18);
            this.gpbVCS.Controls.Add(this.cmbVCS);
            resources.ApplyResources(this.gpbVCS, "gpbVCS");
            this.gpbVCS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbVCS.Name = "gpbVCS";
            this.gpbVCS.TabStop = false;
            this.gpbVCS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxVCS
            // 
            this.pbxVCS.BackColor = System.Drawing.Color.Transparent;
            this.pbxVCS.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxVCS, "pbxVCS");
            this.pbxVCS.Name = "pbxVCS";
            this.pbxVCS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxVCS, resources.GetString("pbxVCS.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label18.Name = "label18";
            // 
            // cmbVCS
            // 
            this.cmbVCS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVCS.FormattingEnabled = true;
            this.cmbVCS.Items.AddRange(new object[] {
            resources.GetString("cmbVCS.Items"),
            resources.GetString("cmbVCS.Items1"),
            resources.GetString("cmbVCS.Items2"),
            resources.GetString("cmbVCS.Items3"),
            resources.GetString("cmbVCS.Items4"),
            resources.GetString("cmbVCS.Items5"),
            resources.GetString("cmbVCS.Items6")});
            resources.ApplyResources(this.cmbVCS, "cmbVCS");
            this.cmbVCS.Name = "cmbVCS";
            // 
            // gpbPDD
            // 
            this.gpbPDD.Controls.Add(this.pbxPDD);
            this.gpbPDD.Controls.Add(this.lblPDD);
            this.gpbPDD.Controls.Add(this.cmbParidade);
            resources.ApplyResources(this.gpbPDD, "gpbPDD");
            this.gpbPDD.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPDD.Name = "gpbPDD";
            this.gpbPDD.TabStop = false;
            this.gpbPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPDD
            // 
            this.pbxPDD.BackColor = System.Drawing.Color.Transparent;
            this.pbxPDD.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPDD, "pbxPDD");
            this.pbxPDD.Name = "pbxPDD";
            this.pbxPDD.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPDD, resources.GetString("pbxPDD.ToolTip"));
            // 
            // lblPDD
            // 
            this.lblPDD.BackColor = System.Drawing.Color.White;
            this.lblPDD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPDD, "lblPDD");
            this.lblPDD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblPDD.Name = "lblPDD";
            this.lblPDD.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // cmbParidade
            // 
            this.cmbParidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbParidade, "cmbParidade");
            this.cmbParidade.FormattingEnabled = true;
            this.cmbParidade.Items.AddRange(new object[] {
            resources.GetString("cmbParidade.Items"),
            resources.GetString("cmbParidade.Items1"),
            resources.GetString("cmbParidade.Items2")});
            this.cmbParidade.Name = "cmbParidade";
            // 
            // gpbERS
            // 
            this.gpbERS.Controls.Add(this.pbxERS);
            this.gpbERS.Controls.Add(this.lblERSOff);
            this.gpbERS.Controls.Add(this.nudERS);
            this.gpbERS.Controls.Add(this.lblERS);
            resources.ApplyResources(this.gpbERS, "gpbERS");
            this.gpbERS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbERS.Name = "gpbERS";
            this.gpbERS.TabStop = false;
            this.gpbERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxERS
            // 
            this.pbxERS.BackColor = System.Drawing.Color.Transparent;
            this.pbxERS.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxERS, "pbxERS");
            this.pbxERS.Name = "pbxERS";
            this.pbxERS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxERS, resources.GetString("pbxERS.ToolTip"));
            // 
            // lblERSOff
            // 
            this.lblERSOff.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblERSOff, "lblERSOff");
            this.lblERSOff.ForeColor = System.Drawing.Color.White;
            this.lblERSOff.Name = "lblERSOff";
            // 
            // nudERS
            // 
            this.nudERS.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudERS, "nudERS");
            this.nudERS.ForeColor = System.Drawing.SystemColors.Window;
            this.nudERS.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.nudERS.Name = "nudERS";
            this.nudERS.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudERS.ValueChanged += new System.EventHandler(this.nudERS_ValueChanged);
            this.nudERS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudERS_MouseClick);
            // 
            // lblERS
            // 
            this.lblERS.BackColor = System.Drawing.Color.White;
            this.lblERS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblERS, "lblERS");
            this.lblERS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblERS.Name = "lblERS";
            this.lblERS.Click += new System.EventHandler(this.label19_Click);
            this.lblERS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // gpbPSS
            // 
            this.gpbPSS.Controls.Add(this.pbxPSS);
            this.gpbPSS.Controls.Add(this.txtPassword);
            resources.ApplyResources(this.gpbPSS, "gpbPSS");
            this.gpbPSS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbPSS.Name = "gpbPSS";
            this.gpbPSS.TabStop = false;
            this.gpbPSS.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pbxPSS
            // 
            this.pbxPSS.BackColor = System.Drawing.Color.Transparent;
            this.pbxPSS.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxPSS, "pbxPSS");
            this.pbxPSS.Name = "pbxPSS";
            this.pbxPSS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxPSS, resources.GetString("pbxPSS.ToolTip"));
            // 
            // txtPassword
            // 
            this.txtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // lblSetupRS485
            // 
            this.lblSetupRS485.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSetupRS485, "lblSetupRS485");
            this.lblSetupRS485.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSetupRS485.Name = "lblSetupRS485";
            this.lblSetupRS485.MouseHover += new System.EventHandler(this.pnlSetupRS485_MouseHover);
            // 
            // pnlID
            // 
            this.pnlID.BackColor = System.Drawing.Color.Gold;
            this.pnlID.Controls.Add(this.lblVersaoSoftware);
            this.pnlID.Controls.Add(this.lblSoftwareVersion);
            this.pnlID.Controls.Add(this.lblCodigoProduto);
            this.pnlID.Controls.Add(this.lblProductCode);
            this.pnlID.Controls.Add(this.lblVersaoHardware);
            this.pnlID.Controls.Add(this.lblSerialNumber);
            this.pnlID.Controls.Add(this.lblNumeroSerie);
            this.pnlID.Controls.Add(this.lblHardwareVersion);
            this.pnlID.Controls.Add(this.lblVersaoFirmware);
            this.pnlID.Controls.Add(this.lblHardware);
            this.pnlID.Controls.Add(this.lblDataCalibragem);
            this.pnlID.Controls.Add(this.lblFirmwareVersion);
            this.pnlID.Controls.Add(this.lblCalibrationDate);
            this.pnlID.Controls.Add(this.lblHardwareName);
            this.pnlID.Controls.Add(this.lblID);
            resources.ApplyResources(this.pnlID, "pnlID");
            this.pnlID.Name = "pnlID";
            // 
            // lblVersaoSoftware
            // 
            this.lblVersaoSoftware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoSoftware, "lblVersaoSoftware");
            this.lblVersaoSoftware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoSoftware.Name = "lblVersaoSoftware";
            // 
            // lblSoftwareVersion
            // 
            this.lblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            // 
            // lblCodigoProduto
            // 
            this.lblCodigoProduto.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCodigoProduto, "lblCodigoProduto");
            this.lblCodigoProduto.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCodigoProduto.Name = "lblCodigoProduto";
            // 
            // lblProductCode
            // 
            this.lblProductCode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblProductCode, "lblProductCode");
            this.lblProductCode.Name = "lblProductCode";
            // 
            // lblVersaoHardware
            // 
            this.lblVersaoHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoHardware, "lblVersaoHardware");
            this.lblVersaoHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoHardware.Name = "lblVersaoHardware";
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblSerialNumber, "lblSerialNumber");
            this.lblSerialNumber.Name = "lblSerialNumber";
            // 
            // lblNumeroSerie
            // 
            this.lblNumeroSerie.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblNumeroSerie, "lblNumeroSerie");
            this.lblNumeroSerie.ForeColor = System.Drawing.Color.DarkRed;
            this.lblNumeroSerie.Name = "lblNumeroSerie";
            // 
            // lblHardwareVersion
            // 
            this.lblHardwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareVersion, "lblHardwareVersion");
            this.lblHardwareVersion.Name = "lblHardwareVersion";
            // 
            // lblVersaoFirmware
            // 
            this.lblVersaoFirmware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblVersaoFirmware, "lblVersaoFirmware");
            this.lblVersaoFirmware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblVersaoFirmware.Name = "lblVersaoFirmware";
            // 
            // lblHardware
            // 
            this.lblHardware.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardware, "lblHardware");
            this.lblHardware.ForeColor = System.Drawing.Color.DarkRed;
            this.lblHardware.Name = "lblHardware";
            // 
            // lblDataCalibragem
            // 
            this.lblDataCalibragem.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblDataCalibragem, "lblDataCalibragem");
            this.lblDataCalibragem.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDataCalibragem.Name = "lblDataCalibragem";
            // 
            // lblFirmwareVersion
            // 
            this.lblFirmwareVersion.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblFirmwareVersion, "lblFirmwareVersion");
            this.lblFirmwareVersion.Name = "lblFirmwareVersion";
            // 
            // lblCalibrationDate
            // 
            this.lblCalibrationDate.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblCalibrationDate, "lblCalibrationDate");
            this.lblCalibrationDate.Name = "lblCalibrationDate";
            // 
            // lblHardwareName
            // 
            this.lblHardwareName.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblHardwareName, "lblHardwareName");
            this.lblHardwareName.Name = "lblHardwareName";
            // 
            // lblID
            // 
            this.lblID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // pnlStatus
            // 
            resources.ApplyResources(this.pnlStatus, "pnlStatus");
            this.pnlStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlStatus.Controls.Add(this.pbxSTT);
            this.pnlStatus.Controls.Add(this.txtResult);
            this.pnlStatus.Controls.Add(this.tsStatus);
            this.pnlStatus.Controls.Add(this.lblStatusAtual);
            this.pnlStatus.Name = "pnlStatus";
            this.pnlStatus.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatus_Paint);
            // 
            // pbxSTT
            // 
            this.pbxSTT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pbxSTT.Image = global::appTIIE2.Properties.Resources.Help02Transparent;
            resources.ApplyResources(this.pbxSTT, "pbxSTT");
            this.pbxSTT.Name = "pbxSTT";
            this.pbxSTT.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxSTT, resources.GetString("pbxSTT.ToolTip"));
            // 
            // txtResult
            // 
            this.txtResult.BackColor = System.Drawing.Color.White;
            this.txtResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtResult, "txtResult");
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            // 
            // tsStatus
            // 
            this.tsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStatusRun,
            this.toolStripSeparator4,
            this.tsbStatusResetTemperature,
            this.toolStripSeparator5,
            this.tsbStatusResetAlarm1,
            this.toolStripSeparator6,
            this.tsbStatusResetAlarm2,
            this.toolStripSeparator7,
            this.tsbStatusResetFault,
            this.toolStripSeparator8,
            this.tsbStatusFileSave,
            this.toolStripSeparator9,
            this.tsbStatusPrint,
            this.toolStripSeparator10,
            this.tsbStatusSendEmail});
            resources.ApplyResources(this.tsStatus, "tsStatus");
            this.tsStatus.Name = "tsStatus";
            // 
            // tsbStatusRun
            // 
            this.tsbStatusRun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusRun, "tsbStatusRun");
            this.tsbStatusRun.Name = "tsbStatusRun";
            this.tsbStatusRun.Click += new System.EventHandler(this.tsbStatusRun_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tsbStatusResetTemperature
            // 
            this.tsbStatusResetTemperature.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetTemperature, "tsbStatusResetTemperature");
            this.tsbStatusResetTemperature.Name = "tsbStatusResetTemperature";
            this.tsbStatusResetTemperature.Click += new System.EventHandler(this.tsbStatusResetTemperature_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tsbStatusResetAlarm1
            // 
            this.tsbStatusResetAlarm1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm1, "tsbStatusResetAlarm1");
            this.tsbStatusResetAlarm1.Name = "tsbStatusResetAlarm1";
            this.tsbStatusResetAlarm1.Click += new System.EventHandler(this.tsbStatusResetAlarm1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // tsbStatusResetAlarm2
            // 
            this.tsbStatusResetAlarm2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetAlarm2, "tsbStatusResetAlarm2");
            this.tsbStatusResetAlarm2.Name = "tsbStatusResetAlarm2";
            this.tsbStatusResetAlarm2.Click += new System.EventHandler(this.tsbStatusResetAlarm2_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // tsbStatusResetFault
            // 
            this.tsbStatusResetFault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusResetFault, "tsbStatusResetFault");
            this.tsbStatusResetFault.Name = "tsbStatusResetFault";
            this.tsbStatusResetFault.Click += new System.EventHandler(this.tsbStatusResetFault_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // tsbStatusFileSave
            // 
            this.tsbStatusFileSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusFileSave, "tsbStatusFileSave");
            this.tsbStatusFileSave.Name = "tsbStatusFileSave";
            this.tsbStatusFileSave.Click += new System.EventHandler(this.tsbStatusFileSave_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // tsbStatusPrint
            // 
            this.tsbStatusPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusPrint, "tsbStatusPrint");
            this.tsbStatusPrint.Name = "tsbStatusPrint";
            this.tsbStatusPrint.Click += new System.EventHandler(this.tsbStatusPrint_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // tsbStatusSendEmail
            // 
            this.tsbStatusSendEmail.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.tsbStatusSendEmail, "tsbStatusSendEmail");
            this.tsbStatusSendEmail.Name = "tsbStatusSendEmail";
            this.tsbStatusSendEmail.Click += new System.EventHandler(this.tsbStatusSendEmail_Click);
            // 
            // lblStatusAtual
            // 
            this.lblStatusAtual.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblStatusAtual, "lblStatusAtual");
            this.lblStatusAtual.ForeColor = System.Drawing.SystemColors.Window;
            this.lblStatusAtual.Name = "lblStatusAtual";
            // 
            // myStatusStrip
            // 
            this.myStatusStrip.BackColor = System.Drawing.Color.Transparent;
            this.myStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblVersion,
            this.toolStripStatusLabel2,
            this.tsslblCOM,
            this.tsslblClock});
            resources.ApplyResources(this.myStatusStrip, "myStatusStrip");
            this.myStatusStrip.Name = "myStatusStrip";
            this.myStatusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // tsslblVersion
            // 
            this.tsslblVersion.Name = "tsslblVersion";
            resources.ApplyResources(this.tsslblVersion, "tsslblVersion");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Spring = true;
            // 
            // tsslblCOM
            // 
            this.tsslblCOM.Name = "tsslblCOM";
            resources.ApplyResources(this.tsslblCOM, "tsslblCOM");
            // 
            // tsslblClock
            // 
            this.tsslblClock.Name = "tsslblClock";
            resources.ApplyResources(this.tsslblClock, "tsslblClock");
            // 
            // myTimer
            // 
            this.myTimer.Tick += new System.EventHandler(this.myTimer_Tick);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // myToolTip
            // 
            this.myToolTip.AutoPopDelay = 5000;
            this.myToolTip.InitialDelay = 500;
            this.myToolTip.IsBalloon = true;
            this.myToolTip.OwnerDraw = true;
            this.myToolTip.ReshowDelay = 10;
            this.myToolTip.ShowAlways = true;
            // 
            // pnlFlagUSA
            // 
            this.pnlFlagUSA.BackColor = System.Drawing.Color.White;
            this.pnlFlagUSA.BackgroundImage = global::appTIIE2.Properties.Resources.Flag_USA_30x30px;
            resources.ApplyResources(this.pnlFlagUSA, "pnlFlagUSA");
            this.pnlFlagUSA.Name = "pnlFlagUSA";
            this.myToolTip.SetToolTip(this.pnlFlagUSA, resources.GetString("pnlFlagUSA.ToolTip"));
            this.pnlFlagUSA.Click += new System.EventHandler(this.pnlFlagUSA_Click);
            // 
            // pnlFlagSpain
            // 
            this.pnlFlagSpain.BackColor = System.Drawing.Color.White;
            this.pnlFlagSpain.BackgroundImage = global::appTIIE2.Properties.Resources.Flag_Spain_30x30px;
            resources.ApplyResources(this.pnlFlagSpain, "pnlFlagSpain");
            this.pnlFlagSpain.Name = "pnlFlagSpain";
            this.myToolTip.SetToolTip(this.pnlFlagSpain, resources.GetString("pnlFlagSpain.ToolTip"));
            this.pnlFlagSpain.Click += new System.EventHandler(this.pnlFlagSpain_Click);
            // 
            // pnlFlagBrazil
            // 
            this.pnlFlagBrazil.BackColor = System.Drawing.Color.White;
            this.pnlFlagBrazil.BackgroundImage = global::appTIIE2.Properties.Resources.Flag_Brazil_30x30px;
            resources.ApplyResources(this.pnlFlagBrazil, "pnlFlagBrazil");
            this.pnlFlagBrazil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFlagBrazil.Name = "pnlFlagBrazil";
            this.myToolTip.SetToolTip(this.pnlFlagBrazil, resources.GetString("pnlFlagBrazil.ToolTip"));
            this.pnlFlagBrazil.Click += new System.EventHandler(this.pnlFlagBrazil_Click);
            this.pnlFlagBrazil.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFlagBrazil_Paint);
            // 
            // pbxSPA
            // 
            this.pbxSPA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxSPA, "pbxSPA");
            this.pbxSPA.Name = "pbxSPA";
            this.pbxSPA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxSPA, resources.GetString("pbxSPA.ToolTip"));
            // 
            // pbxHRA
            // 
            this.pbxHRA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxHRA, "pbxHRA");
            this.pbxHRA.Name = "pbxHRA";
            this.pbxHRA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxHRA, resources.GetString("pbxHRA.ToolTip"));
            // 
            // pbxALM
            // 
            this.pbxALM.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxALM, "pbxALM");
            this.pbxALM.Name = "pbxALM";
            this.pbxALM.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxALM, resources.GetString("pbxALM.ToolTip"));
            // 
            // pbxDAA
            // 
            this.pbxDAA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxDAA, "pbxDAA");
            this.pbxDAA.Name = "pbxDAA";
            this.pbxDAA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxDAA, resources.GetString("pbxDAA.ToolTip"));
            // 
            // pbxTRDA
            // 
            this.pbxTRDA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTRDA, "pbxTRDA");
            this.pbxTRDA.Name = "pbxTRDA";
            this.pbxTRDA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTRDA, resources.GetString("pbxTRDA.ToolTip"));
            // 
            // pbxLAA
            // 
            this.pbxLAA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLAA, "pbxLAA");
            this.pbxLAA.Name = "pbxLAA";
            this.pbxLAA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxLAA, resources.GetString("pbxLAA.ToolTip"));
            // 
            // pbxTRAA
            // 
            this.pbxTRAA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxTRAA, "pbxTRAA");
            this.pbxTRAA.Name = "pbxTRAA";
            this.pbxTRAA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxTRAA, resources.GetString("pbxTRAA.ToolTip"));
            // 
            // pbxLRA
            // 
            this.pbxLRA.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLRA, "pbxLRA");
            this.pbxLRA.Name = "pbxLRA";
            this.pbxLRA.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxLRA, resources.GetString("pbxLRA.ToolTip"));
            // 
            // pbxLAR
            // 
            this.pbxLAR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxLAR, "pbxLAR");
            this.pbxLAR.Name = "pbxLAR";
            this.pbxLAR.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxLAR, resources.GetString("pbxLAR.ToolTip"));
            // 
            // pbxAAPS
            // 
            this.pbxAAPS.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pbxAAPS, "pbxAAPS");
            this.pbxAAPS.Name = "pbxAAPS";
            this.pbxAAPS.TabStop = false;
            this.myToolTip.SetToolTip(this.pbxAAPS, resources.GetString("pbxAAPS.ToolTip"));
            // 
            // btnPage10
            // 
            this.btnPage10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage10.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage10.FlatAppearance.BorderSize = 0;
            this.btnPage10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage10, "btnPage10");
            this.btnPage10.Image = global::appTIIE2.Properties.Resources.ButtonBackground;
            this.btnPage10.Name = "btnPage10";
            this.btnPage10.UseVisualStyleBackColor = false;
            // 
            // btnPage12
            // 
            this.btnPage12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage12.FlatAppearance.BorderSize = 0;
            this.btnPage12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage12, "btnPage12");
            this.btnPage12.Name = "btnPage12";
            this.btnPage12.UseVisualStyleBackColor = false;
            // 
            // btnPage09
            // 
            this.btnPage09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage09.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.BorderSize = 0;
            this.btnPage09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage09, "btnPage09");
            this.btnPage09.Name = "btnPage09";
            this.btnPage09.UseVisualStyleBackColor = false;
            // 
            // btnPage08
            // 
            this.btnPage08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage08.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.BorderSize = 0;
            this.btnPage08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage08, "btnPage08");
            this.btnPage08.Name = "btnPage08";
            this.btnPage08.UseVisualStyleBackColor = false;
            // 
            // btnPage07
            // 
            this.btnPage07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage07.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.BorderSize = 0;
            this.btnPage07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage07, "btnPage07");
            this.btnPage07.Name = "btnPage07";
            this.btnPage07.UseVisualStyleBackColor = false;
            // 
            // btnPage06
            // 
            this.btnPage06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage06.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.BorderSize = 0;
            this.btnPage06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage06, "btnPage06");
            this.btnPage06.Name = "btnPage06";
            this.btnPage06.UseVisualStyleBackColor = false;
            // 
            // btnPage05
            // 
            this.btnPage05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage05.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.BorderSize = 0;
            this.btnPage05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage05, "btnPage05");
            this.btnPage05.Name = "btnPage05";
            this.btnPage05.UseVisualStyleBackColor = false;
            // 
            // btnPage03
            // 
            this.btnPage03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage03.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.BorderSize = 0;
            this.btnPage03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage03, "btnPage03");
            this.btnPage03.Name = "btnPage03";
            this.btnPage03.UseVisualStyleBackColor = false;
            this.btnPage03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage03_MouseDown);
            this.btnPage03.MouseEnter += new System.EventHandler(this.btnPage03_MouseEnter);
            this.btnPage03.MouseLeave += new System.EventHandler(this.btnPage03_MouseLeave);
            // 
            // btnPage04
            // 
            this.btnPage04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage04.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.BorderSize = 0;
            this.btnPage04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage04, "btnPage04");
            this.btnPage04.Name = "btnPage04";
            this.btnPage04.UseVisualStyleBackColor = false;
            this.btnPage04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage04_MouseDown);
            this.btnPage04.MouseEnter += new System.EventHandler(this.btnPage04_MouseEnter);
            this.btnPage04.MouseLeave += new System.EventHandler(this.btnPage04_MouseLeave);
            // 
            // btnPage02
            // 
            this.btnPage02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage02.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.BorderSize = 0;
            this.btnPage02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage02, "btnPage02");
            this.btnPage02.Name = "btnPage02";
            this.btnPage02.UseVisualStyleBackColor = false;
            this.btnPage02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage02_MouseDown);
            this.btnPage02.MouseEnter += new System.EventHandler(this.btnPage02_MouseEnter);
            this.btnPage02.MouseLeave += new System.EventHandler(this.btnPage02_MouseLeave);
            // 
            // btnPage01
            // 
            this.btnPage01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            this.btnPage01.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.BorderSize = 0;
            this.btnPage01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.btnPage01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(228)))), ((int)(((byte)(233)))));
            resources.ApplyResources(this.btnPage01, "btnPage01");
            this.btnPage01.Name = "btnPage01";
            this.btnPage01.UseVisualStyleBackColor = false;
            this.btnPage01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPage01_MouseDown);
            this.btnPage01.MouseEnter += new System.EventHandler(this.btnPage01_MouseEnter);
            this.btnPage01.MouseLeave += new System.EventHandler(this.btnPage01_MouseLeave);
            // 
            // pbxTotalScreenDVR
            // 
            this.pbxTotalScreenDVR.Image = global::appTIIE2.Properties.Resources.TotalScreenDVR;
            resources.ApplyResources(this.pbxTotalScreenDVR, "pbxTotalScreenDVR");
            this.pbxTotalScreenDVR.Name = "pbxTotalScreenDVR";
            this.pbxTotalScreenDVR.TabStop = false;
            // 
            // pbxButtonSideLeftFix
            // 
            this.pbxButtonSideLeftFix.Image = global::appTIIE2.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeftFix, "pbxButtonSideLeftFix");
            this.pbxButtonSideLeftFix.Name = "pbxButtonSideLeftFix";
            this.pbxButtonSideLeftFix.TabStop = false;
            // 
            // pbxButtonSideBottomFix
            // 
            this.pbxButtonSideBottomFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottomFix, "pbxButtonSideBottomFix");
            this.pbxButtonSideBottomFix.Name = "pbxButtonSideBottomFix";
            this.pbxButtonSideBottomFix.TabStop = false;
            // 
            // pbxButtonSideTopFix
            // 
            this.pbxButtonSideTopFix.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTopFix, "pbxButtonSideTopFix");
            this.pbxButtonSideTopFix.Name = "pbxButtonSideTopFix";
            this.pbxButtonSideTopFix.TabStop = false;
            // 
            // pbxButtonSideLeft
            // 
            this.pbxButtonSideLeft.Image = global::appTIIE2.Properties.Resources.BoxSideLeft_03x40;
            resources.ApplyResources(this.pbxButtonSideLeft, "pbxButtonSideLeft");
            this.pbxButtonSideLeft.Name = "pbxButtonSideLeft";
            this.pbxButtonSideLeft.TabStop = false;
            // 
            // pbxButtonSideBottom
            // 
            this.pbxButtonSideBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideBottom, "pbxButtonSideBottom");
            this.pbxButtonSideBottom.Name = "pbxButtonSideBottom";
            this.pbxButtonSideBottom.TabStop = false;
            // 
            // pbxButtonSideTop
            // 
            this.pbxButtonSideTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(168)))), ((int)(((byte)(179)))), ((int)(((byte)(194)))));
            resources.ApplyResources(this.pbxButtonSideTop, "pbxButtonSideTop");
            this.pbxButtonSideTop.Name = "pbxButtonSideTop";
            this.pbxButtonSideTop.TabStop = false;
            // 
            // lblResults
            // 
            this.lblResults.BackColor = System.Drawing.Color.White;
            this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblResults, "lblResults");
            this.lblResults.Name = "lblResults";
            // 
            // lstPorts
            // 
            this.lstPorts.FormattingEnabled = true;
            resources.ApplyResources(this.lstPorts, "lstPorts");
            this.lstPorts.Name = "lstPorts";
            // 
            // pnlSetupActivation
            // 
            this.pnlSetupActivation.AllowDrop = true;
            resources.ApplyResources(this.pnlSetupActivation, "pnlSetupActivation");
            this.pnlSetupActivation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlSetupActivation.Controls.Add(this.gpbLRA);
            this.pnlSetupActivation.Controls.Add(this.gpbLAR);
            this.pnlSetupActivation.Controls.Add(this.gpbAAPS);
            this.pnlSetupActivation.Controls.Add(this.gpbDIF);
            this.pnlSetupActivation.Controls.Add(this.gpbTRDA);
            this.pnlSetupActivation.Controls.Add(this.gpbLAA);
            this.pnlSetupActivation.Controls.Add(this.gpbTRAA);
            this.pnlSetupActivation.Controls.Add(this.gpbSPA);
            this.pnlSetupActivation.Controls.Add(this.gpbHA);
            this.pnlSetupActivation.Controls.Add(this.gpbHAL);
            this.pnlSetupActivation.Controls.Add(this.label12);
            this.pnlSetupActivation.Controls.Add(this.lblSettingActivation);
            this.pnlSetupActivation.Name = "pnlSetupActivation";
            this.pnlSetupActivation.TabStop = true;
            this.pnlSetupActivation.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSetupActivation_Paint);
            this.pnlSetupActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbLRA
            // 
            this.gpbLRA.Controls.Add(this.pbxLRA);
            this.gpbLRA.Controls.Add(this.pnlLRA_Fault);
            this.gpbLRA.Controls.Add(this.pnlLRA_AL2);
            this.gpbLRA.Controls.Add(this.lblLRA_Fault);
            this.gpbLRA.Controls.Add(this.lblLRA_AL2);
            this.gpbLRA.Controls.Add(this.lblLRA_AL1);
            this.gpbLRA.Controls.Add(this.pnlLRA_AL1);
            resources.ApplyResources(this.gpbLRA, "gpbLRA");
            this.gpbLRA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLRA.Name = "gpbLRA";
            this.gpbLRA.TabStop = false;
            this.gpbLRA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLRA_Fault
            // 
            this.pnlLRA_Fault.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA_Fault.Controls.Add(this.rdbLRAOffFault);
            this.pnlLRA_Fault.Controls.Add(this.rdbLRAOnFault);
            resources.ApplyResources(this.pnlLRA_Fault, "pnlLRA_Fault");
            this.pnlLRA_Fault.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA_Fault.Name = "pnlLRA_Fault";
            // 
            // rdbLRAOffFault
            // 
            resources.ApplyResources(this.rdbLRAOffFault, "rdbLRAOffFault");
            this.rdbLRAOffFault.Checked = true;
            this.rdbLRAOffFault.Name = "rdbLRAOffFault";
            this.rdbLRAOffFault.TabStop = true;
            this.rdbLRAOffFault.UseVisualStyleBackColor = true;
            // 
            // rdbLRAOnFault
            // 
            resources.ApplyResources(this.rdbLRAOnFault, "rdbLRAOnFault");
            this.rdbLRAOnFault.Name = "rdbLRAOnFault";
            this.rdbLRAOnFault.UseVisualStyleBackColor = true;
            // 
            // pnlLRA_AL2
            // 
            this.pnlLRA_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA_AL2.Controls.Add(this.rdbLRAOffAL2);
            this.pnlLRA_AL2.Controls.Add(this.rdbLRAOnAL2);
            resources.ApplyResources(this.pnlLRA_AL2, "pnlLRA_AL2");
            this.pnlLRA_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA_AL2.Name = "pnlLRA_AL2";
            // 
            // rdbLRAOffAL2
            // 
            resources.ApplyResources(this.rdbLRAOffAL2, "rdbLRAOffAL2");
            this.rdbLRAOffAL2.Checked = true;
            this.rdbLRAOffAL2.Name = "rdbLRAOffAL2";
            this.rdbLRAOffAL2.TabStop = true;
            this.rdbLRAOffAL2.UseVisualStyleBackColor = true;
            // 
            // rdbLRAOnAL2
            // 
            resources.ApplyResources(this.rdbLRAOnAL2, "rdbLRAOnAL2");
            this.rdbLRAOnAL2.Name = "rdbLRAOnAL2";
            this.rdbLRAOnAL2.UseVisualStyleBackColor = true;
            // 
            // lblLRA_Fault
            // 
            this.lblLRA_Fault.BackColor = System.Drawing.Color.White;
            this.lblLRA_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLRA_Fault, "lblLRA_Fault");
            this.lblLRA_Fault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLRA_Fault.Name = "lblLRA_Fault";
            this.lblLRA_Fault.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLRA_AL2
            // 
            this.lblLRA_AL2.BackColor = System.Drawing.Color.White;
            this.lblLRA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLRA_AL2, "lblLRA_AL2");
            this.lblLRA_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLRA_AL2.Name = "lblLRA_AL2";
            this.lblLRA_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLRA_AL1
            // 
            this.lblLRA_AL1.BackColor = System.Drawing.Color.White;
            this.lblLRA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLRA_AL1, "lblLRA_AL1");
            this.lblLRA_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLRA_AL1.Name = "lblLRA_AL1";
            this.lblLRA_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLRA_AL1
            // 
            this.pnlLRA_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLRA_AL1.Controls.Add(this.rdbLRAOffAL1);
            this.pnlLRA_AL1.Controls.Add(this.rdbLRAOnAL1);
            resources.ApplyResources(this.pnlLRA_AL1, "pnlLRA_AL1");
            this.pnlLRA_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLRA_AL1.Name = "pnlLRA_AL1";
            // 
            // rdbLRAOffAL1
            // 
            resources.ApplyResources(this.rdbLRAOffAL1, "rdbLRAOffAL1");
            this.rdbLRAOffAL1.Checked = true;
            this.rdbLRAOffAL1.Name = "rdbLRAOffAL1";
            this.rdbLRAOffAL1.TabStop = true;
            this.rdbLRAOffAL1.UseVisualStyleBackColor = true;
            // 
            // rdbLRAOnAL1
            // 
            resources.ApplyResources(this.rdbLRAOnAL1, "rdbLRAOnAL1");
            this.rdbLRAOnAL1.Name = "rdbLRAOnAL1";
            this.rdbLRAOnAL1.UseVisualStyleBackColor = true;
            // 
            // gpbLAR
            // 
            this.gpbLAR.Controls.Add(this.pbxLAR);
            this.gpbLAR.Controls.Add(this.pnlLAR_Fault);
            this.gpbLAR.Controls.Add(this.pnlLAR_AL2);
            this.gpbLAR.Controls.Add(this.lblLAR_Fault);
            this.gpbLAR.Controls.Add(this.lblLAR_AL2);
            this.gpbLAR.Controls.Add(this.lblLAR_AL1);
            this.gpbLAR.Controls.Add(this.pnlLAR_AL1);
            resources.ApplyResources(this.gpbLAR, "gpbLAR");
            this.gpbLAR.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLAR.Name = "gpbLAR";
            this.gpbLAR.TabStop = false;
            this.gpbLAR.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLAR_Fault
            // 
            this.pnlLAR_Fault.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_N0Fault);
            this.pnlLAR_Fault.Controls.Add(this.rdbLAR_I1Fault);
            resources.ApplyResources(this.pnlLAR_Fault, "pnlLAR_Fault");
            this.pnlLAR_Fault.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_Fault.Name = "pnlLAR_Fault";
            // 
            // rdbLAR_N0Fault
            // 
            resources.ApplyResources(this.rdbLAR_N0Fault, "rdbLAR_N0Fault");
            this.rdbLAR_N0Fault.Checked = true;
            this.rdbLAR_N0Fault.Name = "rdbLAR_N0Fault";
            this.rdbLAR_N0Fault.TabStop = true;
            this.rdbLAR_N0Fault.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1Fault
            // 
            resources.ApplyResources(this.rdbLAR_I1Fault, "rdbLAR_I1Fault");
            this.rdbLAR_I1Fault.Name = "rdbLAR_I1Fault";
            this.rdbLAR_I1Fault.UseVisualStyleBackColor = true;
            // 
            // pnlLAR_AL2
            // 
            this.pnlLAR_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_AL2.Controls.Add(this.rdbLAR_N0AL2);
            this.pnlLAR_AL2.Controls.Add(this.rdbLAR_I1AL2);
            resources.ApplyResources(this.pnlLAR_AL2, "pnlLAR_AL2");
            this.pnlLAR_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_AL2.Name = "pnlLAR_AL2";
            // 
            // rdbLAR_N0AL2
            // 
            resources.ApplyResources(this.rdbLAR_N0AL2, "rdbLAR_N0AL2");
            this.rdbLAR_N0AL2.Checked = true;
            this.rdbLAR_N0AL2.Name = "rdbLAR_N0AL2";
            this.rdbLAR_N0AL2.TabStop = true;
            this.rdbLAR_N0AL2.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1AL2
            // 
            resources.ApplyResources(this.rdbLAR_I1AL2, "rdbLAR_I1AL2");
            this.rdbLAR_I1AL2.Name = "rdbLAR_I1AL2";
            this.rdbLAR_I1AL2.UseVisualStyleBackColor = true;
            // 
            // lblLAR_Fault
            // 
            this.lblLAR_Fault.BackColor = System.Drawing.Color.White;
            this.lblLAR_Fault.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_Fault, "lblLAR_Fault");
            this.lblLAR_Fault.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_Fault.Name = "lblLAR_Fault";
            this.lblLAR_Fault.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLAR_AL2
            // 
            this.lblLAR_AL2.BackColor = System.Drawing.Color.White;
            this.lblLAR_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_AL2, "lblLAR_AL2");
            this.lblLAR_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_AL2.Name = "lblLAR_AL2";
            this.lblLAR_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLAR_AL1
            // 
            this.lblLAR_AL1.BackColor = System.Drawing.Color.White;
            this.lblLAR_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAR_AL1, "lblLAR_AL1");
            this.lblLAR_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAR_AL1.Name = "lblLAR_AL1";
            this.lblLAR_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlLAR_AL1
            // 
            this.pnlLAR_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.pnlLAR_AL1.Controls.Add(this.rdbLAR_N0AL1);
            this.pnlLAR_AL1.Controls.Add(this.rdbLAR_I1AL1);
            resources.ApplyResources(this.pnlLAR_AL1, "pnlLAR_AL1");
            this.pnlLAR_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlLAR_AL1.Name = "pnlLAR_AL1";
            // 
            // rdbLAR_N0AL1
            // 
            resources.ApplyResources(this.rdbLAR_N0AL1, "rdbLAR_N0AL1");
            this.rdbLAR_N0AL1.Checked = true;
            this.rdbLAR_N0AL1.Name = "rdbLAR_N0AL1";
            this.rdbLAR_N0AL1.TabStop = true;
            this.rdbLAR_N0AL1.UseVisualStyleBackColor = true;
            // 
            // rdbLAR_I1AL1
            // 
            resources.ApplyResources(this.rdbLAR_I1AL1, "rdbLAR_I1AL1");
            this.rdbLAR_I1AL1.Name = "rdbLAR_I1AL1";
            this.rdbLAR_I1AL1.UseVisualStyleBackColor = true;
            // 
            // gpbAAPS
            // 
            this.gpbAAPS.Controls.Add(this.pnlAAPS_AL2);
            this.gpbAAPS.Controls.Add(this.lblAAPS_AL2);
            this.gpbAAPS.Controls.Add(this.lblAAPS_AL1);
            this.gpbAAPS.Controls.Add(this.pnlAAPS_AL1);
            this.gpbAAPS.Controls.Add(this.pbxAAPS);
            resources.ApplyResources(this.gpbAAPS, "gpbAAPS");
            this.gpbAAPS.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbAAPS.Name = "gpbAAPS";
            this.gpbAAPS.TabStop = false;
            this.gpbAAPS.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlAAPS_AL2
            // 
            this.pnlAAPS_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.pnlAAPS_AL2.Controls.Add(this.rdbLossSensorOff2);
            this.pnlAAPS_AL2.Controls.Add(this.rdbLossSensorOn2);
            resources.ApplyResources(this.pnlAAPS_AL2, "pnlAAPS_AL2");
            this.pnlAAPS_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlAAPS_AL2.Name = "pnlAAPS_AL2";
            // 
            // rdbLossSensorOff2
            // 
            resources.ApplyResources(this.rdbLossSensorOff2, "rdbLossSensorOff2");
            this.rdbLossSensorOff2.Checked = true;
            this.rdbLossSensorOff2.Name = "rdbLossSensorOff2";
            this.rdbLossSensorOff2.TabStop = true;
            this.rdbLossSensorOff2.UseVisualStyleBackColor = true;
            // 
            // rdbLossSensorOn2
            // 
            resources.ApplyResources(this.rdbLossSensorOn2, "rdbLossSensorOn2");
            this.rdbLossSensorOn2.Name = "rdbLossSensorOn2";
            this.rdbLossSensorOn2.UseVisualStyleBackColor = true;
            // 
            // lblAAPS_AL2
            // 
            this.lblAAPS_AL2.BackColor = System.Drawing.Color.White;
            this.lblAAPS_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAAPS_AL2, "lblAAPS_AL2");
            this.lblAAPS_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAAPS_AL2.Name = "lblAAPS_AL2";
            this.lblAAPS_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblAAPS_AL1
            // 
            this.lblAAPS_AL1.BackColor = System.Drawing.Color.White;
            this.lblAAPS_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblAAPS_AL1, "lblAAPS_AL1");
            this.lblAAPS_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblAAPS_AL1.Name = "lblAAPS_AL1";
            this.lblAAPS_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlAAPS_AL1
            // 
            this.pnlAAPS_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.pnlAAPS_AL1.Controls.Add(this.rdbLossSensorOff1);
            this.pnlAAPS_AL1.Controls.Add(this.rdbLossSensorOn1);
            resources.ApplyResources(this.pnlAAPS_AL1, "pnlAAPS_AL1");
            this.pnlAAPS_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.pnlAAPS_AL1.Name = "pnlAAPS_AL1";
            // 
            // rdbLossSensorOff1
            // 
            resources.ApplyResources(this.rdbLossSensorOff1, "rdbLossSensorOff1");
            this.rdbLossSensorOff1.Checked = true;
            this.rdbLossSensorOff1.Name = "rdbLossSensorOff1";
            this.rdbLossSensorOff1.TabStop = true;
            this.rdbLossSensorOff1.UseVisualStyleBackColor = true;
            // 
            // rdbLossSensorOn1
            // 
            resources.ApplyResources(this.rdbLossSensorOn1, "rdbLossSensorOn1");
            this.rdbLossSensorOn1.Name = "rdbLossSensorOn1";
            this.rdbLossSensorOn1.UseVisualStyleBackColor = true;
            // 
            // gpbDIF
            // 
            this.gpbDIF.Controls.Add(this.pbxDAA);
            this.gpbDIF.Controls.Add(this.lblDIFLess_AL2_UNIT);
            this.gpbDIF.Controls.Add(this.lblDIFPlus_AL2_UNIT);
            this.gpbDIF.Controls.Add(this.lblDIFLess_AL1_UNIT);
            this.gpbDIF.Controls.Add(this.lblDIFPlus_AL1_UNIT);
            this.gpbDIF.Controls.Add(this.nudDIFLess_AL2);
            this.gpbDIF.Controls.Add(this.nudDIFPlus_AL2);
            this.gpbDIF.Controls.Add(this.nudDIFLess_AL1);
            this.gpbDIF.Controls.Add(this.nudDIFPlus_AL1);
            this.gpbDIF.Controls.Add(this.lblDIFLess_AL2);
            this.gpbDIF.Controls.Add(this.lblDIFPlus_AL2);
            this.gpbDIF.Controls.Add(this.lblDIFLess_AL1);
            this.gpbDIF.Controls.Add(this.lblDIFPlus_AL1);
            resources.ApplyResources(this.gpbDIF, "gpbDIF");
            this.gpbDIF.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbDIF.Name = "gpbDIF";
            this.gpbDIF.TabStop = false;
            this.gpbDIF.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFLess_AL2_UNIT
            // 
            resources.ApplyResources(this.lblDIFLess_AL2_UNIT, "lblDIFLess_AL2_UNIT");
            this.lblDIFLess_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFLess_AL2_UNIT.Name = "lblDIFLess_AL2_UNIT";
            this.lblDIFLess_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFPlus_AL2_UNIT
            // 
            resources.ApplyResources(this.lblDIFPlus_AL2_UNIT, "lblDIFPlus_AL2_UNIT");
            this.lblDIFPlus_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFPlus_AL2_UNIT.Name = "lblDIFPlus_AL2_UNIT";
            this.lblDIFPlus_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFLess_AL1_UNIT
            // 
            resources.ApplyResources(this.lblDIFLess_AL1_UNIT, "lblDIFLess_AL1_UNIT");
            this.lblDIFLess_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFLess_AL1_UNIT.Name = "lblDIFLess_AL1_UNIT";
            this.lblDIFLess_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFPlus_AL1_UNIT
            // 
            resources.ApplyResources(this.lblDIFPlus_AL1_UNIT, "lblDIFPlus_AL1_UNIT");
            this.lblDIFPlus_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFPlus_AL1_UNIT.Name = "lblDIFPlus_AL1_UNIT";
            this.lblDIFPlus_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudDIFLess_AL2
            // 
            this.nudDIFLess_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.nudDIFLess_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudDIFLess_AL2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDIFLess_AL2, "nudDIFLess_AL2");
            this.nudDIFLess_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDIFLess_AL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDIFLess_AL2.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.nudDIFLess_AL2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFLess_AL2.Name = "nudDIFLess_AL2";
            this.nudDIFLess_AL2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFLess_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudDIFLessAL1SEN2_MouseClick);
            // 
            // nudDIFPlus_AL2
            // 
            this.nudDIFPlus_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.nudDIFPlus_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudDIFPlus_AL2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDIFPlus_AL2, "nudDIFPlus_AL2");
            this.nudDIFPlus_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDIFPlus_AL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDIFPlus_AL2.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.nudDIFPlus_AL2.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFPlus_AL2.Name = "nudDIFPlus_AL2";
            this.nudDIFPlus_AL2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFPlus_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudDIFPlusAL1SEN2_MouseClick);
            // 
            // nudDIFLess_AL1
            // 
            this.nudDIFLess_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.nudDIFLess_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudDIFLess_AL1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDIFLess_AL1, "nudDIFLess_AL1");
            this.nudDIFLess_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDIFLess_AL1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDIFLess_AL1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.nudDIFLess_AL1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFLess_AL1.Name = "nudDIFLess_AL1";
            this.nudDIFLess_AL1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFLess_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudDIFLessAL1SEN1_MouseClick);
            // 
            // nudDIFPlus_AL1
            // 
            this.nudDIFPlus_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.nudDIFPlus_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudDIFPlus_AL1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudDIFPlus_AL1, "nudDIFPlus_AL1");
            this.nudDIFPlus_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudDIFPlus_AL1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudDIFPlus_AL1.Maximum = new decimal(new int[] {
            750,
            0,
            0,
            0});
            this.nudDIFPlus_AL1.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFPlus_AL1.Name = "nudDIFPlus_AL1";
            this.nudDIFPlus_AL1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudDIFPlus_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudDIFPlusAL1SEN1_MouseClick);
            // 
            // lblDIFLess_AL2
            // 
            this.lblDIFLess_AL2.BackColor = System.Drawing.Color.White;
            this.lblDIFLess_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDIFLess_AL2, "lblDIFLess_AL2");
            this.lblDIFLess_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFLess_AL2.Name = "lblDIFLess_AL2";
            this.lblDIFLess_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFPlus_AL2
            // 
            this.lblDIFPlus_AL2.BackColor = System.Drawing.Color.White;
            this.lblDIFPlus_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDIFPlus_AL2, "lblDIFPlus_AL2");
            this.lblDIFPlus_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFPlus_AL2.Name = "lblDIFPlus_AL2";
            this.lblDIFPlus_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFLess_AL1
            // 
            this.lblDIFLess_AL1.BackColor = System.Drawing.Color.White;
            this.lblDIFLess_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDIFLess_AL1, "lblDIFLess_AL1");
            this.lblDIFLess_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFLess_AL1.Name = "lblDIFLess_AL1";
            this.lblDIFLess_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblDIFPlus_AL1
            // 
            this.lblDIFPlus_AL1.BackColor = System.Drawing.Color.White;
            this.lblDIFPlus_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblDIFPlus_AL1, "lblDIFPlus_AL1");
            this.lblDIFPlus_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblDIFPlus_AL1.Name = "lblDIFPlus_AL1";
            this.lblDIFPlus_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbTRDA
            // 
            this.gpbTRDA.Controls.Add(this.pbxTRDA);
            this.gpbTRDA.Controls.Add(this.lblTRDA_AL2_UNIT);
            this.gpbTRDA.Controls.Add(this.nudTRDA_AL2);
            this.gpbTRDA.Controls.Add(this.lblTRDA_AL2);
            this.gpbTRDA.Controls.Add(this.lblTRDA_AL1);
            this.gpbTRDA.Controls.Add(this.lblTRDA_AL1_UNIT);
            this.gpbTRDA.Controls.Add(this.nudTRDA_AL1);
            resources.ApplyResources(this.gpbTRDA, "gpbTRDA");
            this.gpbTRDA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTRDA.Name = "gpbTRDA";
            this.gpbTRDA.TabStop = false;
            this.gpbTRDA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRDA_AL2_UNIT
            // 
            resources.ApplyResources(this.lblTRDA_AL2_UNIT, "lblTRDA_AL2_UNIT");
            this.lblTRDA_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRDA_AL2_UNIT.Name = "lblTRDA_AL2_UNIT";
            this.lblTRDA_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudTRDA_AL2
            // 
            this.nudTRDA_AL2.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTRDA_AL2, "nudTRDA_AL2");
            this.nudTRDA_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTRDA_AL2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudTRDA_AL2.Name = "nudTRDA_AL2";
            this.nudTRDA_AL2.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudTRDA_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudTRDA_AL2_MouseClick);
            // 
            // lblTRDA_AL2
            // 
            this.lblTRDA_AL2.BackColor = System.Drawing.Color.White;
            this.lblTRDA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTRDA_AL2, "lblTRDA_AL2");
            this.lblTRDA_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRDA_AL2.Name = "lblTRDA_AL2";
            this.lblTRDA_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRDA_AL1
            // 
            this.lblTRDA_AL1.BackColor = System.Drawing.Color.White;
            this.lblTRDA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTRDA_AL1, "lblTRDA_AL1");
            this.lblTRDA_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRDA_AL1.Name = "lblTRDA_AL1";
            this.lblTRDA_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRDA_AL1_UNIT
            // 
            resources.ApplyResources(this.lblTRDA_AL1_UNIT, "lblTRDA_AL1_UNIT");
            this.lblTRDA_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRDA_AL1_UNIT.Name = "lblTRDA_AL1_UNIT";
            this.lblTRDA_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudTRDA_AL1
            // 
            this.nudTRDA_AL1.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTRDA_AL1, "nudTRDA_AL1");
            this.nudTRDA_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTRDA_AL1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudTRDA_AL1.Name = "nudTRDA_AL1";
            this.nudTRDA_AL1.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudTRDA_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudTRDA_AL1_MouseClick);
            // 
            // gpbLAA
            // 
            this.gpbLAA.Controls.Add(this.pbxLAA);
            this.gpbLAA.Controls.Add(this.cmbLAA_AL2);
            this.gpbLAA.Controls.Add(this.cmbLAA_AL1);
            this.gpbLAA.Controls.Add(this.lblLAA_AL2);
            this.gpbLAA.Controls.Add(this.lblLAA_AL1);
            resources.ApplyResources(this.gpbLAA, "gpbLAA");
            this.gpbLAA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbLAA.Name = "gpbLAA";
            this.gpbLAA.TabStop = false;
            this.gpbLAA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // cmbLAA_AL2
            // 
            this.cmbLAA_AL2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLAA_AL2, "cmbLAA_AL2");
            this.cmbLAA_AL2.FormattingEnabled = true;
            this.cmbLAA_AL2.Items.AddRange(new object[] {
            resources.GetString("cmbLAA_AL2.Items"),
            resources.GetString("cmbLAA_AL2.Items1"),
            resources.GetString("cmbLAA_AL2.Items2")});
            this.cmbLAA_AL2.Name = "cmbLAA_AL2";
            // 
            // cmbLAA_AL1
            // 
            this.cmbLAA_AL1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbLAA_AL1, "cmbLAA_AL1");
            this.cmbLAA_AL1.FormattingEnabled = true;
            this.cmbLAA_AL1.Items.AddRange(new object[] {
            resources.GetString("cmbLAA_AL1.Items"),
            resources.GetString("cmbLAA_AL1.Items1"),
            resources.GetString("cmbLAA_AL1.Items2")});
            this.cmbLAA_AL1.Name = "cmbLAA_AL1";
            // 
            // lblLAA_AL2
            // 
            this.lblLAA_AL2.BackColor = System.Drawing.Color.White;
            this.lblLAA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAA_AL2, "lblLAA_AL2");
            this.lblLAA_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAA_AL2.Name = "lblLAA_AL2";
            this.lblLAA_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblLAA_AL1
            // 
            this.lblLAA_AL1.BackColor = System.Drawing.Color.White;
            this.lblLAA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblLAA_AL1, "lblLAA_AL1");
            this.lblLAA_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblLAA_AL1.Name = "lblLAA_AL1";
            this.lblLAA_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbTRAA
            // 
            this.gpbTRAA.Controls.Add(this.pbxTRAA);
            this.gpbTRAA.Controls.Add(this.lblTRAA_AL2_UNIT);
            this.gpbTRAA.Controls.Add(this.nudTRAA_AL2);
            this.gpbTRAA.Controls.Add(this.lblTRAASEN2);
            this.gpbTRAA.Controls.Add(this.lblTRAASEN1);
            this.gpbTRAA.Controls.Add(this.lblTRAA_AL1_UNIT);
            this.gpbTRAA.Controls.Add(this.nudTRAA_AL1);
            resources.ApplyResources(this.gpbTRAA, "gpbTRAA");
            this.gpbTRAA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbTRAA.Name = "gpbTRAA";
            this.gpbTRAA.TabStop = false;
            this.gpbTRAA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRAA_AL2_UNIT
            // 
            resources.ApplyResources(this.lblTRAA_AL2_UNIT, "lblTRAA_AL2_UNIT");
            this.lblTRAA_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRAA_AL2_UNIT.Name = "lblTRAA_AL2_UNIT";
            this.lblTRAA_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudTRAA_AL2
            // 
            this.nudTRAA_AL2.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTRAA_AL2, "nudTRAA_AL2");
            this.nudTRAA_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTRAA_AL2.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudTRAA_AL2.Name = "nudTRAA_AL2";
            this.nudTRAA_AL2.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudTRAA_AL2.ValueChanged += new System.EventHandler(this.nudTRAA_AL2_ValueChanged);
            this.nudTRAA_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudTRAA_AL2_MouseClick);
            // 
            // lblTRAASEN2
            // 
            this.lblTRAASEN2.BackColor = System.Drawing.Color.White;
            this.lblTRAASEN2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTRAASEN2, "lblTRAASEN2");
            this.lblTRAASEN2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRAASEN2.Name = "lblTRAASEN2";
            this.lblTRAASEN2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRAASEN1
            // 
            this.lblTRAASEN1.BackColor = System.Drawing.Color.White;
            this.lblTRAASEN1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblTRAASEN1, "lblTRAASEN1");
            this.lblTRAASEN1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRAASEN1.Name = "lblTRAASEN1";
            this.lblTRAASEN1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblTRAA_AL1_UNIT
            // 
            resources.ApplyResources(this.lblTRAA_AL1_UNIT, "lblTRAA_AL1_UNIT");
            this.lblTRAA_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblTRAA_AL1_UNIT.Name = "lblTRAA_AL1_UNIT";
            this.lblTRAA_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudTRAA_AL1
            // 
            this.nudTRAA_AL1.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.nudTRAA_AL1, "nudTRAA_AL1");
            this.nudTRAA_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudTRAA_AL1.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.nudTRAA_AL1.Name = "nudTRAA_AL1";
            this.nudTRAA_AL1.Value = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudTRAA_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudTRAA_AL1_MouseClick);
            // 
            // gpbSPA
            // 
            this.gpbSPA.Controls.Add(this.pbxSPA);
            this.gpbSPA.Controls.Add(this.lblSPA_AL2_UNIT);
            this.gpbSPA.Controls.Add(this.lblSPA_AL1_UNIT);
            this.gpbSPA.Controls.Add(this.nudSPA_AL2);
            this.gpbSPA.Controls.Add(this.nudSPA_AL1);
            this.gpbSPA.Controls.Add(this.lblSPA_AL2);
            this.gpbSPA.Controls.Add(this.lblSPA_AL1);
            resources.ApplyResources(this.gpbSPA, "gpbSPA");
            this.gpbSPA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbSPA.Name = "gpbSPA";
            this.gpbSPA.TabStop = false;
            this.gpbSPA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblSPA_AL2_UNIT
            // 
            resources.ApplyResources(this.lblSPA_AL2_UNIT, "lblSPA_AL2_UNIT");
            this.lblSPA_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSPA_AL2_UNIT.Name = "lblSPA_AL2_UNIT";
            this.lblSPA_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblSPA_AL1_UNIT
            // 
            resources.ApplyResources(this.lblSPA_AL1_UNIT, "lblSPA_AL1_UNIT");
            this.lblSPA_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSPA_AL1_UNIT.Name = "lblSPA_AL1_UNIT";
            this.lblSPA_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudSPA_AL2
            // 
            this.nudSPA_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.nudSPA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSPA_AL2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSPA_AL2, "nudSPA_AL2");
            this.nudSPA_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudSPA_AL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSPA_AL2.Maximum = new decimal(new int[] {
            650,
            0,
            0,
            0});
            this.nudSPA_AL2.Name = "nudSPA_AL2";
            this.nudSPA_AL2.Value = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.nudSPA_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudSPAAL1SEN2_MouseClick);
            // 
            // nudSPA_AL1
            // 
            this.nudSPA_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.nudSPA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudSPA_AL1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudSPA_AL1, "nudSPA_AL1");
            this.nudSPA_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudSPA_AL1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudSPA_AL1.Maximum = new decimal(new int[] {
            650,
            0,
            0,
            0});
            this.nudSPA_AL1.Name = "nudSPA_AL1";
            this.nudSPA_AL1.Value = new decimal(new int[] {
            350,
            0,
            0,
            0});
            this.nudSPA_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudSPAAL1SEN1_MouseClick);
            // 
            // lblSPA_AL2
            // 
            this.lblSPA_AL2.BackColor = System.Drawing.Color.White;
            this.lblSPA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSPA_AL2, "lblSPA_AL2");
            this.lblSPA_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSPA_AL2.Name = "lblSPA_AL2";
            this.lblSPA_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblSPA_AL1
            // 
            this.lblSPA_AL1.BackColor = System.Drawing.Color.White;
            this.lblSPA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblSPA_AL1, "lblSPA_AL1");
            this.lblSPA_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSPA_AL1.Name = "lblSPA_AL1";
            this.lblSPA_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbHA
            // 
            this.gpbHA.Controls.Add(this.pbxHRA);
            this.gpbHA.Controls.Add(this.lblHA_AL2_UNIT);
            this.gpbHA.Controls.Add(this.lblHA_AL1_UNIT);
            this.gpbHA.Controls.Add(this.nudHA_AL1);
            this.gpbHA.Controls.Add(this.nudHA_AL2);
            this.gpbHA.Controls.Add(this.lblHA_AL2);
            this.gpbHA.Controls.Add(this.lblHA_AL1);
            resources.ApplyResources(this.gpbHA, "gpbHA");
            this.gpbHA.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHA.Name = "gpbHA";
            this.gpbHA.TabStop = false;
            this.gpbHA.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHA_AL2_UNIT
            // 
            resources.ApplyResources(this.lblHA_AL2_UNIT, "lblHA_AL2_UNIT");
            this.lblHA_AL2_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHA_AL2_UNIT.Name = "lblHA_AL2_UNIT";
            this.lblHA_AL2_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHA_AL1_UNIT
            // 
            resources.ApplyResources(this.lblHA_AL1_UNIT, "lblHA_AL1_UNIT");
            this.lblHA_AL1_UNIT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHA_AL1_UNIT.Name = "lblHA_AL1_UNIT";
            this.lblHA_AL1_UNIT.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // nudHA_AL1
            // 
            this.nudHA_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.nudHA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudHA_AL1.DecimalPlaces = 1;
            resources.ApplyResources(this.nudHA_AL1, "nudHA_AL1");
            this.nudHA_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHA_AL1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHA_AL1.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudHA_AL1.Name = "nudHA_AL1";
            this.nudHA_AL1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudHA_AL1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHRAAL1SEN1_MouseClick);
            // 
            // nudHA_AL2
            // 
            this.nudHA_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.nudHA_AL2.DecimalPlaces = 1;
            resources.ApplyResources(this.nudHA_AL2, "nudHA_AL2");
            this.nudHA_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.nudHA_AL2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudHA_AL2.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudHA_AL2.Name = "nudHA_AL2";
            this.nudHA_AL2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudHA_AL2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nudHRAAL1SEN2_MouseClick);
            // 
            // lblHA_AL2
            // 
            this.lblHA_AL2.BackColor = System.Drawing.Color.White;
            this.lblHA_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHA_AL2, "lblHA_AL2");
            this.lblHA_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHA_AL2.Name = "lblHA_AL2";
            this.lblHA_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // lblHA_AL1
            // 
            this.lblHA_AL1.BackColor = System.Drawing.Color.White;
            this.lblHA_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHA_AL1, "lblHA_AL1");
            this.lblHA_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHA_AL1.Name = "lblHA_AL1";
            this.lblHA_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbHAL
            // 
            this.gpbHAL.Controls.Add(this.pbxALM);
            this.gpbHAL.Controls.Add(this.gpbHAL_AL2);
            this.gpbHAL.Controls.Add(this.lblHAL_AL2);
            this.gpbHAL.Controls.Add(this.gpbHAL_AL1);
            this.gpbHAL.Controls.Add(this.lblHAL_AL1);
            resources.ApplyResources(this.gpbHAL, "gpbHAL");
            this.gpbHAL.ForeColor = System.Drawing.Color.DarkRed;
            this.gpbHAL.Name = "gpbHAL";
            this.gpbHAL.TabStop = false;
            this.gpbHAL.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbHAL_AL2
            // 
            this.gpbHAL_AL2.BackColor = System.Drawing.Color.DarkRed;
            this.gpbHAL_AL2.Controls.Add(this.rdbOffAL1SEN2);
            this.gpbHAL_AL2.Controls.Add(this.rdbOnAL1SEN2);
            resources.ApplyResources(this.gpbHAL_AL2, "gpbHAL_AL2");
            this.gpbHAL_AL2.ForeColor = System.Drawing.SystemColors.Window;
            this.gpbHAL_AL2.Name = "gpbHAL_AL2";
            // 
            // rdbOffAL1SEN2
            // 
            resources.ApplyResources(this.rdbOffAL1SEN2, "rdbOffAL1SEN2");
            this.rdbOffAL1SEN2.Name = "rdbOffAL1SEN2";
            this.rdbOffAL1SEN2.TabStop = true;
            this.rdbOffAL1SEN2.UseVisualStyleBackColor = true;
            this.rdbOffAL1SEN2.CheckedChanged += new System.EventHandler(this.rdbOffAL1SEN2_CheckedChanged);
            // 
            // rdbOnAL1SEN2
            // 
            resources.ApplyResources(this.rdbOnAL1SEN2, "rdbOnAL1SEN2");
            this.rdbOnAL1SEN2.Checked = true;
            this.rdbOnAL1SEN2.Name = "rdbOnAL1SEN2";
            this.rdbOnAL1SEN2.TabStop = true;
            this.rdbOnAL1SEN2.UseVisualStyleBackColor = true;
            this.rdbOnAL1SEN2.CheckedChanged += new System.EventHandler(this.rdbOnAL1SEN2_CheckedChanged);
            // 
            // lblHAL_AL2
            // 
            this.lblHAL_AL2.BackColor = System.Drawing.Color.White;
            this.lblHAL_AL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHAL_AL2, "lblHAL_AL2");
            this.lblHAL_AL2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHAL_AL2.Name = "lblHAL_AL2";
            this.lblHAL_AL2.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // gpbHAL_AL1
            // 
            this.gpbHAL_AL1.BackColor = System.Drawing.Color.DarkRed;
            this.gpbHAL_AL1.Controls.Add(this.rdbOffAL1SEN1);
            this.gpbHAL_AL1.Controls.Add(this.rdbOnAL1SEN1);
            resources.ApplyResources(this.gpbHAL_AL1, "gpbHAL_AL1");
            this.gpbHAL_AL1.ForeColor = System.Drawing.SystemColors.Window;
            this.gpbHAL_AL1.Name = "gpbHAL_AL1";
            // 
            // rdbOffAL1SEN1
            // 
            resources.ApplyResources(this.rdbOffAL1SEN1, "rdbOffAL1SEN1");
            this.rdbOffAL1SEN1.Name = "rdbOffAL1SEN1";
            this.rdbOffAL1SEN1.TabStop = true;
            this.rdbOffAL1SEN1.UseVisualStyleBackColor = true;
            this.rdbOffAL1SEN1.CheckedChanged += new System.EventHandler(this.rdbOffAL1SEN1_CheckedChanged);
            // 
            // rdbOnAL1SEN1
            // 
            resources.ApplyResources(this.rdbOnAL1SEN1, "rdbOnAL1SEN1");
            this.rdbOnAL1SEN1.Checked = true;
            this.rdbOnAL1SEN1.Name = "rdbOnAL1SEN1";
            this.rdbOnAL1SEN1.TabStop = true;
            this.rdbOnAL1SEN1.UseVisualStyleBackColor = true;
            this.rdbOnAL1SEN1.CheckedChanged += new System.EventHandler(this.rdbOnAL1SEN1_CheckedChanged);
            // 
            // lblHAL_AL1
            // 
            this.lblHAL_AL1.BackColor = System.Drawing.Color.White;
            this.lblHAL_AL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblHAL_AL1, "lblHAL_AL1");
            this.lblHAL_AL1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblHAL_AL1.Name = "lblHAL_AL1";
            this.lblHAL_AL1.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // lblSettingActivation
            // 
            this.lblSettingActivation.BackColor = System.Drawing.Color.DarkRed;
            resources.ApplyResources(this.lblSettingActivation, "lblSettingActivation");
            this.lblSettingActivation.ForeColor = System.Drawing.SystemColors.Window;
            this.lblSettingActivation.Name = "lblSettingActivation";
            this.lblSettingActivation.MouseHover += new System.EventHandler(this.pnlSetupActivation_MouseHover);
            // 
            // pnlTest
            // 
            this.pnlTest.Controls.Add(this.lstPorts);
            this.pnlTest.Controls.Add(this.lblResults);
            resources.ApplyResources(this.pnlTest, "pnlTest");
            this.pnlTest.Name = "pnlTest";
            // 
            // FormTIIE2v02
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(199)))), ((int)(((byte)(216)))));
            this.Controls.Add(this.pnlID);
            this.Controls.Add(this.pnlSetupCurrent);
            this.Controls.Add(this.pnlSetupActivation);
            this.Controls.Add(this.pnlSetupRS485);
            this.Controls.Add(this.pnlStatus);
            this.Controls.Add(this.pnlTest);
            this.Controls.Add(this.pnlFlagUSA);
            this.Controls.Add(this.pnlFlagSpain);
            this.Controls.Add(this.pnlFlagBrazil);
            this.Controls.Add(this.myStatusStrip);
            this.Controls.Add(this.pbxButtonSideLeftFix);
            this.Controls.Add(this.pbxButtonSideBottomFix);
            this.Controls.Add(this.pbxButtonSideTopFix);
            this.Controls.Add(this.pbxButtonSideLeft);
            this.Controls.Add(this.pbxButtonSideBottom);
            this.Controls.Add(this.pbxButtonSideTop);
            this.Controls.Add(this.myToolStripLite);
            this.Controls.Add(this.myMenuStripLite);
            this.Controls.Add(this.btnPage10);
            this.Controls.Add(this.btnPage12);
            this.Controls.Add(this.btnPage09);
            this.Controls.Add(this.btnPage08);
            this.Controls.Add(this.btnPage07);
            this.Controls.Add(this.btnPage06);
            this.Controls.Add(this.btnPage05);
            this.Controls.Add(this.btnPage03);
            this.Controls.Add(this.btnPage04);
            this.Controls.Add(this.btnPage02);
            this.Controls.Add(this.btnPage01);
            this.Controls.Add(this.pbxTotalScreenDVR);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "FormTIIE2v02";
            this.Load += new System.EventHandler(this.FormTIIEv02_Load);
            this.Shown += new System.EventHandler(this.FormTIIEv02_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormTIIE2v02_KeyDown);
            this.pnlSetupCurrent.ResumeLayout(false);
            this.gpbOF7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxOF7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetSaidaCorrente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudOffsetLeituraSensor)).EndInit();
            this.gpbRNG.ResumeLayout(false);
            this.gpbRNG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxRNG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMinimo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRangeMaximo)).EndInit();
            this.gpbTSA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTSA)).EndInit();
            this.myMenuStripLite.ResumeLayout(false);
            this.myMenuStripLite.PerformLayout();
            this.myToolStripLite.ResumeLayout(false);
            this.myToolStripLite.PerformLayout();
            this.pnlSetupRS485.ResumeLayout(false);
            this.gpbPCP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPCP)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbPTC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPTC)).EndInit();
            this.gpbVCS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxVCS)).EndInit();
            this.gpbPDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxPDD)).EndInit();
            this.gpbERS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxERS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudERS)).EndInit();
            this.gpbPSS.ResumeLayout(false);
            this.gpbPSS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPSS)).EndInit();
            this.pnlID.ResumeLayout(false);
            this.pnlStatus.ResumeLayout(false);
            this.pnlStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSTT)).EndInit();
            this.tsStatus.ResumeLayout(false);
            this.tsStatus.PerformLayout();
            this.myStatusStrip.ResumeLayout(false);
            this.myStatusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxHRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxALM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxDAA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTRDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTRAA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLRA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLAR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAAPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTotalScreenDVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeftFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottomFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTopFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxButtonSideTop)).EndInit();
            this.pnlSetupActivation.ResumeLayout(false);
            this.gpbLRA.ResumeLayout(false);
            this.pnlLRA_Fault.ResumeLayout(false);
            this.pnlLRA_Fault.PerformLayout();
            this.pnlLRA_AL2.ResumeLayout(false);
            this.pnlLRA_AL2.PerformLayout();
            this.pnlLRA_AL1.ResumeLayout(false);
            this.pnlLRA_AL1.PerformLayout();
            this.gpbLAR.ResumeLayout(false);
            this.pnlLAR_Fault.ResumeLayout(false);
            this.pnlLAR_Fault.PerformLayout();
            this.pnlLAR_AL2.ResumeLayout(false);
            this.pnlLAR_AL2.PerformLayout();
            this.pnlLAR_AL1.ResumeLayout(false);
            this.pnlLAR_AL1.PerformLayout();
            this.gpbAAPS.ResumeLayout(false);
            this.pnlAAPS_AL2.ResumeLayout(false);
            this.pnlAAPS_AL2.PerformLayout();
            this.pnlAAPS_AL1.ResumeLayout(false);
            this.pnlAAPS_AL1.PerformLayout();
            this.gpbDIF.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFLess_AL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFPlus_AL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFLess_AL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDIFPlus_AL1)).EndInit();
            this.gpbTRDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTRDA_AL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRDA_AL1)).EndInit();
            this.gpbLAA.ResumeLayout(false);
            this.gpbTRAA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTRAA_AL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRAA_AL1)).EndInit();
            this.gpbSPA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudSPA_AL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSPA_AL1)).EndInit();
            this.gpbHA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudHA_AL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudHA_AL2)).EndInit();
            this.gpbHAL.ResumeLayout(false);
            this.gpbHAL_AL2.ResumeLayout(false);
            this.gpbHAL_AL2.PerformLayout();
            this.gpbHAL_AL1.ResumeLayout(false);
            this.gpbHAL_AL1.PerformLayout();
            this.pnlTest.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
