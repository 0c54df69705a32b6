/*
 * Builds and drives a Windows Forms window for setting up a device over a serial port, with page
 * buttons that switch between setup panels and a panel showing the device's identification. The
 * constructor creates the controls and two lookup tables before Load runs. Load refreshes the
 * registry-backed settings, creates the working folder, applies the stored language, fills the
 * lookup dictionaries, lays out the buttons and the stacked panels, and selects the first page.
 * CheckTheIdentification checks the equipment code in a parsed header list and stores the header's
 * fields. makeIdentificationPanel then shows either placeholders or identification values read
 * from cm.
 */
using System;
using System.IO.Ports;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace appTIIE2
{
    public partial class FormTIIE2v02 : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pnlSetupCurrent;
        private System.Windows.Forms.GroupBox gpbRNG;
        private System.Windows.Forms.Label lblTagRangeCurrent;
        private System.Windows.Forms.Label lblRANGMinOut1;
        private System.Windows.Forms.Label lblSaidas;
        private System.Windows.Forms.NumericUpDown nudRangeMinimo;
        private System.Windows.Forms.Label lblRangeSaida1;
        private System.Windows.Forms.Label lblRANGMaxOut1;
        private System.Windows.Forms.Label lblRangeMinimo;
        private System.Windows.Forms.NumericUpDown nudRangeMaximo;
        private System.Windows.Forms.Label lblRangeMaximo;
        private System.Windows.Forms.GroupBox gpbTSA;
        private System.Windows.Forms.ComboBox cmbSaidaCorrente;
        private System.Windows.Forms.Label lblSetupCurrent;
        private System.Windows.Forms.Button btnPage10;
        private System.Windows.Forms.Button btnPage12;
        private System.Windows.Forms.Button btnPage09;
        private System.Windows.Forms.Button btnPage08;
        private System.Windows.Forms.Button btnPage07;
        private System.Windows.Forms.Button btnPage06;
        private System.Windows.Forms.Button btnPage05;
        private System.Windows.Forms.Button btnPage03;
        private System.Windows.Forms.Button btnPage04;
        private System.Windows.Forms.Button btnPage02;
        private System.Windows.Forms.Button btnPage01;
        private System.Windows.Forms.PictureBox pbxTotalScreenDVR;
        private System.Windows.Forms.MenuStrip myMenuStripLite;
        private System.Windows.Forms.ToolStripMenuItem miMTArquivos;
        private System.Windows.Forms.ToolStripMenuItem miFileOpen;
        private System.Windows.Forms.ToolStripMenuItem miFileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem miFilePrint;
        private System.Windows.Forms.ToolStripMenuItem miPRFechar;
        private System.Windows.Forms.ToolStrip myToolStripLite;
        private System.Windows.Forms.ToolStripButton btnTX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRX;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel pnlSetupRS485;
        private System.Windows.Forms.GroupBox gpbPCP;
        private System.Windows.Forms.Label lblPCP;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rdbPCAPOff;
        private System.Windows.Forms.RadioButton rdbPCAPOn;
        private System.Windows.Forms.GroupBox gpbPTC;
        private System.Windows.Forms.RadioButton rdbDNP;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RadioButton rdbMDB;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gpbVCS;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbVCS;
        private System.Windows.Forms.GroupBox gpbPDD;
        private System.Windows.Forms.Label lblPDD;
        private System.Windows.Forms.ComboBox cmbParidade;
        private System.Windows.Forms.GroupBox gpbERS;
        private System.Windows.Forms.Label lblERSOff;
        private System.Windows.Forms.NumericUpDown nudERS;
        private System.Windows.Forms.Label lblERS;
        private System.Windows.Forms.GroupBox gpbPSS;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblSetupRS485;
        private System.Windows.Forms.Panel pnlID;
        private System.Windows.Forms.Label lblCodigoProduto;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label lblVersaoHardware;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.Label lblNumeroSerie;
        private System.Windows.Forms.Label lblHardwareVersion;
        private System.Windows.Forms.Label lblVersaoFirmware;
        private System.Windows.Forms.Label lblHardware;
        private System.Windows.Forms.Label lblDataCalibragem;
        private System.Windows.Forms.Label lblFirmwareVersion;
        private System.Windows.Forms.Label lblCalibrationDate;
        private System.Windows.Forms.Label lblHardwareName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.GroupBox gpbOF7;
        private System.Windows.Forms.NumericUpDown nudOffsetSaidaCorrente;
        private System.Windows.Forms.Label lblOF7Corrente;
        private System.Windows.Forms.Label lblMinuto01;
        private System.Windows.Forms.NumericUpDown nudOffsetLeituraSensor;
        private System.Windows.Forms.Label lblOF7Leitura;
        private System.Windows.Forms.Panel pnlStatus;
        private System.Windows.Forms.PictureBox pbxSTT;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.Label lblStatusAtual;
        private System.Windows.Forms.PictureBox pbxButtonSideLeftFix;
        private System.Windows.Forms.PictureBox pbxButtonSideBottomFix;
        private System.Windows.Forms.PictureBox pbxButtonSideTopFix;
        private System.Windows.Forms.PictureBox pbxButtonSideLeft;
        private System.Windows.Forms.PictureBox pbxButtonSideBottom;
        private System.Windows.Forms.PictureBox pbxButtonSideTop;
        private System.IO.Ports.SerialPort mySerialPort;
        private System.Windows.Forms.StatusStrip myStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslblVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel tsslblClock;
        private System.Windows.Forms.Timer myTimer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem miIdiomas;
        private System.Windows.Forms.ToolStripMenuItem miPortugues;
        private System.Windows.Forms.ToolStripMenuItem miEspanhol;
        private System.Windows.Forms.ToolStripMenuItem miIngles;
        private System.Windows.Forms.ToolStripButton btnPassword;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolTip myToolTip;
        private System.Windows.Forms.Panel pnlFlagUSA;
        private System.Windows.Forms.Panel pnlFlagSpain;
        private System.Windows.Forms.Panel pnlFlagBrazil;
        private System.Windows.Forms.Label lblResults;
        private System.Windows.Forms.ListBox lstPorts;
        private System.Windows.Forms.Panel pnlSetupActivation;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSettingActivation;
        private System.Windows.Forms.GroupBox gpbLRA;
        private System.Windows.Forms.PictureBox pbxLRA;
        private System.Windows.Forms.Panel pnlLRA_Fault;
        private System.Windows.Forms.RadioButton rdbLRAOffFault;
        private System.Windows.Forms.RadioButton rdbLRAOnFault;
        private System.Windows.Forms.Panel pnlLRA_AL2;
        private System.Windows.Forms.RadioButton rdbLRAOffAL2;
        private System.Windows.Forms.RadioButton rdbLRAOnAL2;
        private System.Windows.Forms.Label lblLRA_Fault;
        private System.Windows.Forms.Label lblLRA_AL2;
        private System.Windows.Forms.Label lblLRA_AL1;
        private System.Windows.Forms.Panel pnlLRA_AL1;
        private System.Windows.Forms.RadioButton rdbLRAOffAL1;
        private System.Windows.Forms.RadioButton rdbLRAOnAL1;
        private System.Windows.Forms.GroupBox gpbLAR;
        private System.Windows.Forms.PictureBox pbxLAR;
        private System.Windows.Forms.Panel pnlLAR_Fault;
        private System.Windows.Forms.RadioButton rdbLAR_N0Fault;
        private System.Windows.Forms.RadioButton rdbLAR_I1Fault;
        private System.Windows.Forms.Panel pnlLAR_AL2;
        private System.Windows.Forms.RadioButton rdbLAR_N0AL2;
        private System.Windows.Forms.RadioButton rdbLAR_I1AL2;
        private System.Windows.Forms.Label lblLAR_Fault;
        private System.Windows.Forms.Label lblLAR_AL2;
        private System.Windows.Forms.Label lblLAR_AL1;
        private System.Windows.Forms.Panel pnlLAR_AL1;
        private System.Windows.Forms.RadioButton rdbLAR_N0AL1;
        private System.Windows.Forms.RadioButton rdbLAR_I1AL1;
        private System.Windows.Forms.GroupBox gpbAAPS;
        private System.Windows.Forms.PictureBox pbxAAPS;
        private System.Windows.Forms.Label lblDIFLess_AL2_UNIT;
        private System.Windows.Forms.Label lblDIFLess_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudDIFLess_AL2;
        private System.Windows.Forms.NumericUpDown nudDIFLess_AL1;
        private System.Windows.Forms.Label lblDIFLess_AL2;
        private System.Windows.Forms.Label lblDIFLess_AL1;
        private System.Windows.Forms.GroupBox gpbDIF;
        private System.Windows.Forms.PictureBox pbxDAA;
        private System.Windows.Forms.Label lblDIFPlus_AL2_UNIT;
        private System.Windows.Forms.Label lblDIFPlus_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudDIFPlus_AL2;
        private System.Windows.Forms.NumericUpDown nudDIFPlus_AL1;
        private System.Windows.Forms.Label lblDIFPlus_AL2;
        private System.Windows.Forms.Label lblDIFPlus_AL1;
        private System.Windows.Forms.GroupBox gpbTRDA;
        private System.Windows.Forms.PictureBox pbxTRDA;
        private System.Windows.Forms.Label lblTRDA_AL2_UNIT;
        private System.Windows.Forms.NumericUpDown nudTRDA_AL2;
        private System.Windows.Forms.Label lblTRDA_AL2;
        private System.Windows.Forms.Label lblTRDA_AL1;
        private System.Windows.Forms.Label lblTRDA_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudTRDA_AL1;
        private System.Windows.Forms.GroupBox gpbLAA;
        private System.Windows.Forms.PictureBox pbxLAA;
        private System.Windows.Forms.ComboBox cmbLAA_AL2;
        private System.Windows.Forms.ComboBox cmbLAA_AL1;
        private System.Windows.Forms.Label lblLAA_AL2;
        private System.Windows.Forms.Label lblLAA_AL1;
        private System.Windows.Forms.GroupBox gpbTRAA;
        private System.Windows.Forms.PictureBox pbxTRAA;
        private System.Windows.Forms.Label lblTRAA_AL2_UNIT;
        private System.Windows.Forms.NumericUpDown nudTRAA_AL2;
        private System.Windows.Forms.Label lblTRAASEN2;
        private System.Windows.Forms.Label lblTRAASEN1;
        private System.Windows.Forms.Label lblTRAA_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudTRAA_AL1;
        private System.Windows.Forms.GroupBox gpbSPA;
        private System.Windows.Forms.PictureBox pbxSPA;
        private System.Windows.Forms.Label lblSPA_AL2_UNIT;
        private System.Windows.Forms.Label lblSPA_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudSPA_AL2;
        private System.Windows.Forms.NumericUpDown nudSPA_AL1;
        private System.Windows.Forms.Label lblSPA_AL2;
        private System.Windows.Forms.Label lblSPA_AL1;
        private System.Windows.Forms.GroupBox gpbHA;
        private System.Windows.Forms.PictureBox pbxHRA;
        private System.Windows.Forms.Label lblHA_AL2_UNIT;
        private System.Windows.Forms.Label lblHA_AL1_UNIT;
        private System.Windows.Forms.NumericUpDown nudHA_AL1;
        private System.Windows.Forms.NumericUpDown nudHA_AL2;
        private System.Windows.Forms.Label lblHA_AL2;
        private System.Windows.Forms.Label lblHA_AL1;
        private System.Windows.Forms.GroupBox gpbHAL;
        private System.Windows.Forms.PictureBox pbxALM;
        private System.Windows.Forms.Panel gpbHAL_AL2;
        private System.Windows.Forms.RadioButton rdbOffAL1SEN2;
        private System.Windows.Forms.RadioButton rdbOnAL1SEN2;
        private System.Windows.Forms.Label lblHAL_AL2;
        private System.Windows.Forms.Panel gpbHAL_AL1;
        private System.Windows.Forms.RadioButton rdbOffAL1SEN1;
        private System.Windows.Forms.RadioButton rdbOnAL1SEN1;
        private System.Windows.Forms.Label lblHAL_AL1;
        private System.Windows.Forms.Panel pnlAAPS_AL2;
        private System.Windows.Forms.RadioButton rdbLossSensorOff2;
        private System.Windows.Forms.RadioButton rdbLossSensorOn2;
        private System.Windows.Forms.Label lblAAPS_AL2;
        private System.Windows.Forms.Label lblAAPS_AL1;
        private System.Windows.Forms.Panel pnlAAPS_AL1;
        private System.Windows.Forms.RadioButton rdbLossSensorOff1;
        private System.Windows.Forms.RadioButton rdbLossSensorOn1;
        private System.Windows.Forms.PictureBox pbxRNG;
        private System.Windows.Forms.PictureBox pbxOF7;
        private System.Windows.Forms.PictureBox pbxTSA;
        private System.Windows.Forms.PictureBox pbxPCP;
        private System.Windows.Forms.PictureBox pbxPTC;
        private System.Windows.Forms.PictureBox pbxVCS;
        private System.Windows.Forms.PictureBox pbxPDD;
        private System.Windows.Forms.PictureBox pbxERS;
        private System.Windows.Forms.PictureBox pbxPSS;
        private System.Windows.Forms.ToolStrip tsStatus;
        private System.Windows.Forms.ToolStripButton tsbStatusRun;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbStatusResetTemperature;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbStatusResetAlarm1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbStatusResetAlarm2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbStatusResetFault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbStatusFileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbStatusPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbStatusSendEmail;
        private System.Windows.Forms.Panel pnlTest;
        private System.Windows.Forms.Label lblVersaoSoftware;
        private System.Windows.Forms.Label lblSoftwareVersion;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCOM;

        /// <summary>
        /// makeIdentificationPanel reads every identification value it shows from this object's
        /// properties, not from the form's own identification fields.
        /// </summary>
        private ClassModule cm = new ClassModule();

        private bool[] bVerifyPack = new bool[3];

        /// <summary>
        /// Decides whether makeIdentificationPanel shows real values or placeholders; it starts
        /// false, so the placeholders are the default.
        /// </summary>
        private bool bAlreadyIdentified = false;
        private bool bDebug = false;
        private bool bDataLoaded = false;

        private DataTable dtValues = new DataTable();
        private DataTable dtPorts = new DataTable();
        /// <summary>
        /// Filled by Make_DataTable_Equipments in the constructor, so it exists before Load.
        /// makeIdentificationPanel searches it with Rows.Find.
        /// </summary>
        private DataTable dtEquipments = new DataTable();
        private DataTable dtSP = new DataTable();

        private Dictionary<int, string> dicDadosDecimalParaLer = new Dictionary<int, string>();
        private Dictionary<int, string> dicDadosDecimalParaSalvar = new Dictionary<int, string>();
        private Dictionary<int, string> tbVetor = new Dictionary<int, string>();
        private Dictionary<string, int> dicPortID = new Dictionary<string, int>();
        /// <summary>
        /// Empty until Load fills it. It maps a count of decimal places n to the scale 10^-n, for
        /// example key 2 gives 0.01.
        /// </summary>
        private Dictionary<int, decimal> dicCasasDecimais = new Dictionary<int, decimal>();
        /// <summary>
        /// Filled in Load to map page numbers 1 to 11 onto button names. The declared page buttons
        /// are 01 to 10 and 12, so key 11 holds "btnPage12".
        /// </summary>
        private Dictionary<int, string> dicMenuOfButton = new Dictionary<int, string>();
        private Dictionary<string, int> dicMyPortCOM = new Dictionary<string, int>();
        /// <summary>
        /// Filled in Load to map the indexes 1 to 8 onto the speeds 1200 to 115200.
        /// </summary>
        private Dictionary<int, int> dicSP = new Dictionary<int, int>();

        private float ftHardwareVersion = 0f;
        private float ftFirmwareVersion = 0f;
        private float ftSoftwareVersion = 0f;

        private List<string> listDataToRead01 = new List<string>();
        private List<string> listDataToRead02 = new List<string>();
        /// <summary>
        /// CheckTheIdentification reads entries 0 to 5 of this list by position, so it must hold at
        /// least six entries in the header order that method expects.
        /// </summary>
        private List<string> listDataToRead03 = new List<string>();
        private List<string> listDadosBinario = new List<string>();
        private List<string> listDadosDecimalParaLer = new List<string>();
        private List<string> listDadosDecimalParaSalvar = new List<string>();

        private int iTransmissionOrFile = 1;
        private int iCommand = 0;
        private int bytes = 0;
        private int iTimeout = 500;
        private int iLineNumbersForExtraction = 1;
        private int iNrPorts = 0;
        /// <summary>
        /// Load sets this to 1 when it selects the first page button.
        /// </summary>
        private int iWhatButton = 0;

        private int[] byteTX = new int[250];

        private int iCRCRecebido = 0;
        private int iCRCCalculado = 0;
        private int[] dadosCRC = new int[250];
        private int iID = 0;
        private int iPlus = 0;
        private int iDecimalPlaces = 0;
        private int iTypeTransmission = 1;

        private string sPort = string.Empty;
        private string sValue = string.Empty;
        private string sStatus = string.Empty;

        private Byte[] bNumber = new Byte[1];

        private string b07 = "0";
        private string b06 = "0";
        private string b05 = "0";
        private string b04 = "0";
        private string b03 = "0";
        private string b02 = "0";
        private string b01 = "0";
        private string b00 = "0";

        private string uniByte = "0";

        private string sEquipamento = "";
        private string sUniByte = string.Empty;
        private string sMsg = string.Empty;
        private string sBuffer = string.Empty;
        private string sBits = string.Empty;
        private string sPasswordSave = string.Empty;
        private string sPasswordReminder = string.Empty;

        public SoundPlayer spSucess = new System.Media.SoundPlayer(Properties.Resources.Windows_Exclamation);
        public SoundPlayer spWidowsError = new System.Media.SoundPlayer(Properties.Resources.Windows_Error);

        /// <summary>
        /// CheckTheIdentification accepts a header only when its first entry, read as a decimal
        /// number, equals this value. A header starting with "84" passes because 84 == 0x54. The
        /// field is public and writable, so a change here changes which headers are accepted.
        /// </summary>
        public int EQUIPMENT = 0x54; //84 = T

        // separador de linha para o arquivo 
        private string[] sSeparators = new string[] { Environment.NewLine };

        //vetor para buffer de entrada de dados 
        private String[] sBufferIn = new String[50]; //Vetor de linha

        public String[] SBufferIn
        {
            get { return sBufferIn; }
            set { sBufferIn = value; }
        }

        //modo de execução da janela
        private int iModoExecucao; //1 - Inicial, 2 - Secundária, sem configurações iniciais

        public int IModoExecucao
        {
            get { return iModoExecucao; }
            set { iModoExecucao = value; }
        }

        //recebe do form anterior o estado da janela
        private string sWindowState;

        public string SWindowState
        {
            get { return sWindowState; }
            set { sWindowState = value; }
        }
        // Datatable é quem guarda o banco de dados
        private DataTable dt = new DataTable();

        public DataTable DT
        {
            get { return dt; }
            set { dt = value; }
        }

        /* Dados Fixos do Equipamento */
        //código do equipamento
        private int iEquipamento;

        public int IEquipamento
        {
            get { return iEquipamento; }
            set { iEquipamento = value; }
        }
        //número de série
        private Int64 iNumeroSerie;

        public Int64 INumeroSerie
        {
            get { return iNumeroSerie; }
            set { iNumeroSerie = value; }
        }
        //data da calibragem
        private DateTime dCalibragem;

        public DateTime DCalibragem
        {
            get { return dCalibragem; }
            set { dCalibragem = value; }
        }
        //versão de firmware
        private string sVersaoFirmware;

        public string SVersaoFirmware
        {
            get { return sVersaoFirmware; }
            set { sVersaoFirmware = value; }

        }
        //versão de hardware
        private string sVersaoHardware;

        public string SVersaoHardware
        {
            get { return sVersaoHardware; }
            set { sVersaoHardware = value; }

        }

        private string sFirmwareVersion;

        public string SFirmwareVersion
        {
            get { return sFirmwareVersion; }
            set { sFirmwareVersion = value; }

        }

        private string sHardwareVersion;

        public string SHardwareVersion
        {
            get { return sHardwareVersion; }
            set { sHardwareVersion = value; }

        }

        private string sSoftwareVersion;

        public string SSoftwareVersion
        {
            get { return sSoftwareVersion; }
            set { sSoftwareVersion = value; }

        }
        //escala da Medição (Verifica se é °C ou °F)
        private int iEscalaCFK;

        public int IEscalaCFK
        {
            get { return iEscalaCFK; }
            set { iEscalaCFK = value; }

        }
        // LLLLLLLLL indica o número exato de bytes que a serem transmitidos
        private int iNBytes;

        public int INBytes
        {
            get { return iNBytes; }
            set { iNBytes = value; }

        }
        //modo de transmissao
        private int iModoTransmissao;

        public int IModoTransmissao
        {
            get { return iModoTransmissao; }
            set { iModoTransmissao = value; }

        }
        private int[] iArrayOpcoes = new int[14];

        /// <summary>
        /// The getter hands out the array itself rather than a copy, so a caller that writes into
        /// one of its 14 slots changes the form's data.
        /// </summary>
        public int[] IArrayOpcoes
        {
            get { return iArrayOpcoes; }
            set { iArrayOpcoes = value; }

        }
        //data de fabricação
        private DateTime dFabricacao;

        public DateTime DFabricacao
        {
            get { return dFabricacao; }
            set { dFabricacao = value; }

        }
        //indicador de exceção que indica se uma exceção ocorreu 
        private bool isException = false;

        public Boolean IsException
        {
            get { return isException; }
            set { isException = value; }
        }

        private string sProductCode;

        public string SProductCode
        {
            get { return sProductCode; }
            set { sProductCode = value; }
        }

        /// <summary>
        /// InitializeComponent has to run first so that the controls exist. The two table builders
        /// run before Load, and later code in Load depends on dtEquipments.
        /// </summary>
        public FormTIIE2v02()
        {
            InitializeComponent();
            Make_DataTable_SerialPorts();
            Make_DataTable_Equipments();
        }
        /// <summary>
        /// Steps run in a fixed order. Registry values are refreshed before any readRegistry call,
        /// and the language is applied before the identification panel fills its labels. The lookup
        /// dictionaries are filled with Add, which throws ArgumentException on a duplicate key, so
        /// this handler must run only once for each form instance.
        /// </summary>
        private void FormTIIEv02_Load(object sender, EventArgs e)
        {
            // Atualiza as variaveis do registros
            existRegistry();

            //centraliza a posição da janela na tela
            this.WindowState = FormWindowState.Normal;
            // The window stays a fixed size: both the maximize and minimize boxes are turned off
            // after the window is put in Normal state.
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            myToolTip.ToolTipIcon = ToolTipIcon.Info;
            myToolTip.IsBalloon = true;
            myToolTip.ShowAlways = true;
            myToolTip.AutoPopDelay = 30000;// in milliseconds e.g. 30 secs = 30000

            //Creé o caminho se não existir
            if (!System.IO.Directory.Exists(readRegistry("Path")))
            {
                // CreateDirectory creates every missing folder along the path. readRegistry is
                // called a second time here rather than reusing the value from the Exists check.
                System.IO.Directory.CreateDirectory(readRegistry("Path"));
            }

            // Built before the stored language's click handler runs, so this text uses whatever
            // mTR returns at this point in Load.
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
            myTimer.Start();

            // All three language items are reset to the same regular 9-point font before the
            // stored choice's handler is called below.
            miPortugues.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            miEspanhol.Font = new Font("Segoe UI", 9, FontStyle.Regular);
            miIngles.Font = new Font("Segoe UI", 9, FontStyle.Regular);

            // Each value is tested with its own if, so only "1", "2" or "3" calls a handler. Any
            // other stored value leaves the language untouched here, and makeTheLanguage still
            // runs afterwards.
            if (readRegistry("LanguageNumberTIIE") == "1")
                miPortugues_Click(sender, e);
            if (readRegistry("LanguageNumberTIIE") == "2")
                miEspanhol_Click(sender, e);
            if (readRegistry("LanguageNumberTIIE") == "3")
                miIngles_Click(sender, e);

            makeTheLanguage();
            // Runs before bAlreadyIdentified has been set by anything in Load itself, so at
            // start-up this normally shows the ". . ." placeholders.
            makeIdentificationPanel();
            // Sets a default for the form's field only. makeIdentificationPanel has already run
            // and takes its software version from cm.SVersaoSoftware, not from this field.
            if (sSoftwareVersion == "0" || sSoftwareVersion == null)
                sSoftwareVersion = "2.0";

            // SoundPlayer.Play plays the sound asynchronously, so Load goes on with setup without
            // waiting for it to finish.
            spSucess.Play();

            // Each entry is 10^-key: key 0 gives 1.0 and key 3 gives 0.001. Converting the double
            // literal to decimal gives the exact decimal values 0.1, 0.01 and 0.001.
            dicCasasDecimais.Add(0, Convert.ToDecimal(1.0));
            dicCasasDecimais.Add(1, Convert.ToDecimal(0.1));
            dicCasasDecimais.Add(2, Convert.ToDecimal(0.01));
            dicCasasDecimais.Add(3, Convert.ToDecimal(0.001));
            //
            dicSP.Add(1, 1200);
            // Together with the entry above, indexes 1 to 8 give 1200, 2400, 4800, 9600, 19200,
            // 38400, 57600 and 115200. Each step doubles the previous speed except 38400 to 57600,
            // which is ×1.5. An index outside 1 to 8 has no entry.
            dicSP.Add(2, 2400);
            dicSP.Add(3, 4800);
            dicSP.Add(4, 9600);
            dicSP.Add(5, 19200);
            dicSP.Add(6, 38400);
            dicSP.Add(7, 57600);
            dicSP.Add(8, 115200);

            //
            dicMenuOfButton.Add(1, "btnPage01");
            // The page numbers run 1 to 11 with no gap. Page 11 points at btnPage12, the button
            // placed in the eleventh slot below.
            dicMenuOfButton.Add(2, "btnPage02");
            dicMenuOfButton.Add(3, "btnPage03");
            dicMenuOfButton.Add(4, "btnPage04");
            dicMenuOfButton.Add(5, "btnPage05");
            dicMenuOfButton.Add(6, "btnPage06");
            dicMenuOfButton.Add(7, "btnPage07");
            dicMenuOfButton.Add(8, "btnPage08");
            dicMenuOfButton.Add(9, "btnPage09");
            dicMenuOfButton.Add(10, "btnPage10");
            dicMenuOfButton.Add(11, "btnPage12");

            // The first page starts selected: its button loses its image, grows to 181×40 and
            // takes a light grey background, which sets it apart from the other buttons.
            iWhatButton = 1;
            btnPage01.Image = null;
            btnPage01.Size = new Size(181, 40);
            btnPage01.BackColor = Color.FromArgb(240, 240, 240);

            // All four setup panels share one location and size, so z-order alone decides which
            // one is visible. Bringing this panel forward shows the first page.
            pnlSetupCurrent.BringToFront();

            //Fixando posicionamento das imagens 
            pbxButtonSideTopFix.Location = new System.Drawing.Point(12, 111);
            // These frames sit around btnPage01 at (13,111) with size 181×40. The left strip is at
            // x 9, just left of the button. The top strip starts at y 111, and the bottom strip
            // sits at y 151, which is 111 + 40, the button's lower edge.
            pbxButtonSideLeftFix.Location = new System.Drawing.Point(9, 111);
            pbxButtonSideBottomFix.Location = new System.Drawing.Point(12, 151);

            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            //## Alocando as imagens nas mesmas posicoes para facilitar a programacao do evento

            pbxButtonSideTop.Visible = false;
            // The movable frame images start hidden and are put above the other controls, so
            // showing one later draws it over a button.
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;

            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            //## Tamanho display
            btnPage01.Location = new System.Drawing.Point(13, 111);
            // Buttons are 42 pixels apart, slot k sitting at y = 111 + 42·(k−1). btnPage12 at 531
            // = 111 + 42·10 fills the eleventh slot.
            btnPage02.Location = new System.Drawing.Point(13, 153);
            btnPage03.Location = new System.Drawing.Point(13, 195);
            btnPage04.Location = new System.Drawing.Point(13, 237);
            btnPage05.Location = new System.Drawing.Point(13, 279);
            btnPage06.Location = new System.Drawing.Point(13, 321);
            btnPage07.Location = new System.Drawing.Point(13, 363);
            btnPage08.Location = new System.Drawing.Point(13, 405);
            btnPage09.Location = new System.Drawing.Point(13, 447);
            btnPage10.Location = new System.Drawing.Point(13, 489);
            btnPage12.Location = new System.Drawing.Point(13, 531);

            // The four panels overlap exactly at the same point, to the right of the button column
            // that ends near x 194.
            pnlSetupCurrent.Location = new System.Drawing.Point(194, 112);
            pnlSetupActivation.Location = new System.Drawing.Point(194, 112);
            pnlSetupRS485.Location = new System.Drawing.Point(194, 112);
            pnlStatus.Location = new System.Drawing.Point(194, 112);

            // Docking is turned off because a docked panel takes its bounds from its parent and
            // would ignore the Location and Size set here.
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            pnlSetupCurrent.Size = new System.Drawing.Size(1056, 544);
            pnlSetupActivation.Size = new System.Drawing.Size(1056, 544);
            pnlSetupRS485.Size = new System.Drawing.Size(1056, 544);
            pnlStatus.Size = new System.Drawing.Size(1056, 544);

            // Done after pnlSetupCurrent is brought forward, so pnlID ends up above the setup
            // panels in z-order.
            pnlID.BringToFront();

            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the combo has no
            // items, so both combos must already be filled when Load runs.
            cmbVCS.SelectedIndex = 0;
            cmbParidade.SelectedIndex = 0;

            // Called last, after the panels, combos and dictionaries are all in place.
            makeTheLimitsVariables();
        }

        private void FormTIIEv02_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Expects listDataToRead03 to hold, in order: equipment code, calibration date, firmware
        /// version, hardware version, serial number and product code. A non-numeric code or serial,
        /// or an unparsable date, throws from Convert. A list with fewer than six entries throws
        /// ArgumentOutOfRangeException. The date has " 00:00:00" appended and is parsed with the
        /// current culture. The results go into the form's own fields and into lblCodigoProduto,
        /// not into cm.
        /// </summary>
        private int CheckTheIdentification()
        {
            // Returns 1 when the file's header belongs to this form's equipment code (EQUIPMENT)
            // and its fields were stored, 0 otherwise. On a code mismatch nothing is assigned, so
            // fields from an earlier identification stay as they were.
            int checkTheID = 0;

            //## Verifica se escolheu o CODIGO certo
            if (Convert.ToInt16(listDataToRead03[0]) == EQUIPMENT)
            {
                // Inside the outer branch this test is always false: the outer condition already
                // requires listDataToRead03[0] to equal EQUIPMENT.
                if (EQUIPMENT != Convert.ToInt16(listDataToRead03[0]))
                {
                    sMsg = "     " + mTR("NaoConfere"); 
                    MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return 0;
                }

                //## data da calibragem
                dCalibragem = Convert.ToDateTime(listDataToRead03[1] + " 00:00:00");

                //## versao firmware
                sVersaoFirmware = listDataToRead03[2];

                //## versao hardware
                sVersaoHardware = listDataToRead03[3];

                //## serie
                iNumeroSerie = Convert.ToInt64(listDataToRead03[4]);

                //## codigo interno
                lblCodigoProduto.Text = listDataToRead03[5].ToString();
                // Reached only after every conversion above has succeeded. An exception part way
                // through leaves the fields assigned before it changed, and leaves the result
                // unset.
                checkTheID = 1;
            }

            // Gives 0 whenever the code does not match; callers tell the two outcomes apart only
            // by this value.
            return checkTheID;
        }

        /// <summary>
        /// Shows in the identification panel what the identification stored while a device is
        /// identified, and a placeholder otherwise.
        /// </summary>
        private void makeIdentificationPanel()
        {
            // The placeholder branch fills all seven value labels, including the software version.
            // It returns before touching dtEquipments or cm.
            if (!bAlreadyIdentified)
            {
                foreach (Label lblValor in new[] { lblHardware, lblDataCalibragem, lblVersaoFirmware, lblVersaoHardware, lblNumeroSerie, lblCodigoProduto, lblVersaoSoftware })
                    lblValor.Text = ". . .";
                return;
            }
            // Rows.Find needs dtEquipments to have a primary key and throws
            // MissingPrimaryKeyException if it has none. If no row matches, Find returns null, and
            // the raw equipment code is shown instead of a name.
            DataRow myRow = dtEquipments.Rows.Find(cm.IEquipment);
            lblHardware.Text = myRow == null ? cm.IEquipment.ToString() : myRow["name"].ToString();
            // ToShortDateString formats the date with the current culture, so the same date can
            // look different on different systems.
            lblDataCalibragem.Text = cm.DCalibragem.ToShortDateString();
            lblVersaoFirmware.Text = cm.SVersaoFirmware;
            lblVersaoHardware.Text = cm.SVersaoHardware;
            lblNumeroSerie.Text = cm.INumeroSerie.ToString();
            // Concatenates the option entries with no separator, so options 1, 0 and 2 show as
            // "102". This overwrites any product code that CheckTheIdentification wrote into this
            // label.
            lblCodigoProduto.Text = string.Concat(cm.IArrayOpcoes);
            lblVersaoSoftware.Text = cm.SVersaoSoftware;
        }

    }
}
