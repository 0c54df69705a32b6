/*
 * Holds the part of the main form that sets every caption in the current language, sets the input
 * limits of the numeric fields and lays out the paging buttons and their panels. It also finds the
 * device's USB serial port: each timer tick lists the OS port names, rebuilds dtSP from the HKLM
 * SERIALCOMM registry key and probes those ports until one answers as EN_TIIE_2. After that, each
 * tick checks that the port is still present. The code that scans and probes shares its state
 * through form fields: dtSP, sPort, bAlreadyIdentified, bDataLoaded and the probe settings
 * iTimeout, iCommand and iTypeTransmission. Make_DataTable_SerialPorts must build dtSP's columns
 * and key before the first registry read. Per-user settings are read and written under
 * HKCU\Software\appTIIE2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;

namespace appTIIE2
{
	public partial class FormTIIE2v02 : System.Windows.Forms.Form
	{
		/* ................................................................................. */
        private void makeTheLanguage()
        {
            // Preparando as labels referentes ao botões paginadores
            mTS(btnPage01, "", "ConfiguracaoSaidaCorrente", "");
            // The key passed third selects the text; the other two string arguments are literal
            // fragments that stay out of the lookup, empty here and non-empty for some labels
            // below, such as " 1" or "... ".
            mTS(btnPage02, "", "ConfiguracaoAcionamentoReles", "");
            mTS(btnPage03, "", "ConfiguracaoRS485", "");
            mTS(btnPage04, "", "StatusAtual", "");

            // Preparando as labels referentes ao identificação
            mTS(lblID, "", "IDENTIFICACAO", "");
            mTS(lblHardwareName, "", "HardwareName", "");

            mTS(lblCalibrationDate, "", "CalibrationDate", "");
            mTS(lblFirmwareVersion, "", "FirmwareVersion", "");
            mTS(lblHardwareVersion, "", "HardwareVersion", "");
            mTS(lblSerialNumber, "", "SerialNumber", "");
            mTS(lblProductCode, "", "ProductCode", "");

            // Preparando as labels referentes aos menus de Arquivos
            miMTArquivos.Text = mTR("Arquivos1");
            // Menu and toolbar items take the string that mTR returns for a key directly as their
            // Text.
            miFileOpen.Text = mTR("AbrirArquivos");
            miFileSave.Text = mTR("SalvaArquivos");
            miFilePrint.Text = mTR("ImprimirParametros");
            miPRFechar.Text = mTR("Fechar");

            // Preparando as labels referentes aos botões
            btnTX.ToolTipText = mTR("ParametersSend");
            btnRX.ToolTipText = mTR("ParametersReceive");

            // Preparando as labels referentes a saída de corrente
            int myIndex = cmbSaidaCorrente.SelectedIndex;
            // Items.Clear resets SelectedIndex to -1, so the index saved just before is written
            // back once the items are re-added. This keeps the user's choice only because the new
            // list has the same count and order: index 4 still picks the fifth entry, from the key
            // _4A20. If nothing was selected, -1 is restored and the box stays empty.
            cmbSaidaCorrente.Items.Clear();
            cmbSaidaCorrente.Items.Add(mTR("_0A01"));
            cmbSaidaCorrente.Items.Add(mTR("_0A05"));
            cmbSaidaCorrente.Items.Add(mTR("_0A10"));
            cmbSaidaCorrente.Items.Add(mTR("_0A20"));
            cmbSaidaCorrente.Items.Add(mTR("_4A20"));
            cmbSaidaCorrente.SelectedIndex = myIndex;

            // Preparando as labels referentes a alarmes
            myIndex = cmbLAA_AL1.SelectedIndex;
            // The same save, clear and restore pattern applies here, so the order Descida, Subida,
            // Diferencial fixes indexes 0, 1 and 2 for both alarm boxes.
            cmbLAA_AL1.Items.Clear();
            cmbLAA_AL1.Items.Add(mTR("Descida"));
            cmbLAA_AL1.Items.Add(mTR("Subida"));
            cmbLAA_AL1.Items.Add(mTR("Diferencial"));
            cmbLAA_AL1.SelectedIndex = myIndex;

            myIndex = cmbLAA_AL2.SelectedIndex;
            cmbLAA_AL2.Items.Clear();
            cmbLAA_AL2.Items.Add(mTR("Descida"));
            cmbLAA_AL2.Items.Add(mTR("Subida"));
            cmbLAA_AL2.Items.Add(mTR("Diferencial"));
            cmbLAA_AL2.SelectedIndex = myIndex;

            // Preparando as labels referentes a comunicação serial
            myIndex = cmbVCS.SelectedIndex;
            cmbVCS.Items.Clear();
            cmbVCS.Items.Add(mTR("Automatico"));
            // Only the first entry is looked up, so index 0 is the automatic choice and indexes 1
            // to 6 are the literal rates 2400 to 57600 bps, in the order added.
            cmbVCS.Items.Add("2400 bps");
            cmbVCS.Items.Add("4800 bps");
            cmbVCS.Items.Add("9600 bps");
            cmbVCS.Items.Add("19200 bps");
            cmbVCS.Items.Add("38400 bps");
            cmbVCS.Items.Add("57600 bps");
            cmbVCS.SelectedIndex = myIndex;

            myIndex = cmbParidade.SelectedIndex;
            // Parity keeps index 0 for none, 1 for even and 2 for odd across repeated calls.
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = myIndex;

            // Preparando as labels referentes a linguagem
            if (System.Globalization.CultureInfo.CurrentUICulture.Name == "es-ES")
            {
                // This layout pass runs only under the es-ES UI culture. It matches radio buttons
                // by their current Portuguese captions, so it has to run before the renaming loop
                // below, which may replace those captions. The matched on/off pair is moved to x 5
                // and x 98 at y 5, and the fonts drop to 9 pt regular.
                foreach (Control myControl in this.Controls)
                {
                    // The nesting walks a fixed depth below the form: container, panel, group box,
                    // then the group box's children. Radio buttons at any other depth are not
                    // touched.
                    foreach (Control myPanel in myControl.Controls)
                    {
                        foreach (Control gpb in myPanel.Controls)
                        {
                            foreach (Control gpbRadioButton in gpb.Controls)
                            {
                                if (gpbRadioButton is RadioButton)
                                {
                                    if (gpbRadioButton.Text == "Ligado" || gpbRadioButton.Text == "Desligado")
                                    {
                                        // The new Font keeps the control's current family, so only
                                        // the size and style change.
                                        gpbRadioButton.Font = new Font(gpbRadioButton.Font.FontFamily, 9, FontStyle.Regular);
                                        if (gpbRadioButton.Text == "Ligado")
                                            gpbRadioButton.Location = new Point(5, 5);
                                        if (gpbRadioButton.Text == "Desligado")
                                            gpbRadioButton.Location = new Point(98, 5);
                                    }
                                    if (gpbRadioButton.Text == "Habilitado" || gpbRadioButton.Text == "Desabilitado")
                                    {
                                        gpbRadioButton.Font = new Font(gpbRadioButton.Font.FontFamily, 9, FontStyle.Regular);
                                    }
                                }
                                // This is one level deeper, for radio buttons held in a panel that
                                // itself sits in a group box.
                                foreach (Control pnlRadioButton in gpbRadioButton.Controls)
                                {
                                    if (pnlRadioButton is RadioButton)
                                    {
                                        if (pnlRadioButton.Text == "Ligado" || pnlRadioButton.Text == "Desligado")
                                        {
                                            pnlRadioButton.Font = new Font(pnlRadioButton.Font.FontFamily, 9, FontStyle.Regular);
                                            if (pnlRadioButton.Text == "Ligado")
                                                pnlRadioButton.Location = new Point(5, 5);
                                            if (pnlRadioButton.Text == "Desligado")
                                                pnlRadioButton.Location = new Point(98, 5);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The renaming pass runs for every culture. Each caption is compared with three
            // spellings of the same word and replaced by mTR's text for one key, so a caption in
            // any of those spellings ends up in the current language.
            foreach (Control myControl in this.Controls)
            {
                foreach (Control myPanel in myControl.Controls)
                {
                    foreach (Control gpb in myPanel.Controls)
                    {
                        foreach (Control gpbRadioButton in gpb.Controls)
                        {
                            if (gpbRadioButton is RadioButton)
                            {
                                // The tests run in sequence on the live Text, so a later test sees
                                // a caption that an earlier test in the same block may already
                                // have replaced.
                                if (gpbRadioButton.Text == "Ligado" || gpbRadioButton.Text == "Conectado" || gpbRadioButton.Text == "On") gpbRadioButton.Text = mTR("Ligado");
                                if (gpbRadioButton.Text == "Desligado" || gpbRadioButton.Text == "Apagado" || gpbRadioButton.Text == "Off") gpbRadioButton.Text = mTR("Desligado");
                                if (gpbRadioButton.Text == "Habilitado" || gpbRadioButton.Text == "Habilitado" || gpbRadioButton.Text == "Able") gpbRadioButton.Text = mTR("Habilitado");
                                if (gpbRadioButton.Text == "Desabilitado" || gpbRadioButton.Text == "Deshabilitado" || gpbRadioButton.Text == "Disabled") gpbRadioButton.Text = mTR("Desabilitado");
                                if (gpbRadioButton.Text == "Manual" || gpbRadioButton.Text == "Manual" || gpbRadioButton.Text == "Manual") gpbRadioButton.Text = mTR("Manual");
                                if (gpbRadioButton.Text == "Automático" || gpbRadioButton.Text == "Automático" || gpbRadioButton.Text == "Automatic") gpbRadioButton.Text = mTR("Automatico");
                                if (gpbRadioButton.Text == "Inversa" || gpbRadioButton.Text == "Invierta" || gpbRadioButton.Text == "Inverse") gpbRadioButton.Text = mTR("Inversa");
                                if (gpbRadioButton.Text == "Normal" || gpbRadioButton.Text == "Normal" || gpbRadioButton.Text == "Normal") gpbRadioButton.Text = mTR("Normal");
                                if (gpbRadioButton.Text == "Ativado" || gpbRadioButton.Text == "Activado" || gpbRadioButton.Text == "Activated") gpbRadioButton.Text = mTR("Ativado");
                                if (gpbRadioButton.Text == "Desativado" || gpbRadioButton.Text == "Desactivada" || gpbRadioButton.Text == "Disabled") gpbRadioButton.Text = mTR("Desativado");
                            }
                            // This applies the same mapping to radio buttons one level deeper,
                            // matching the second level of the Spanish pass.
                            foreach (Control pnlRadioButton in gpbRadioButton.Controls)
                            {
                                if (pnlRadioButton is RadioButton)
                                {
                                    if (pnlRadioButton.Text == "Ligado" || pnlRadioButton.Text == "Conectado" || pnlRadioButton.Text == "On") pnlRadioButton.Text = mTR("Ligado");
                                    if (pnlRadioButton.Text == "Desligado" || pnlRadioButton.Text == "Apagado" || pnlRadioButton.Text == "Off") pnlRadioButton.Text = mTR("Desligado");
                                    if (pnlRadioButton.Text == "Habilitado" || pnlRadioButton.Text == "Habilitado" || pnlRadioButton.Text == "Able") pnlRadioButton.Text = mTR("Habilitado");
                                    if (pnlRadioButton.Text == "Desabilitado" || pnlRadioButton.Text == "Deshabilitado" || pnlRadioButton.Text == "Disabled") pnlRadioButton.Text = mTR("Desabilitado");
                                    if (pnlRadioButton.Text == "Manual" || pnlRadioButton.Text == "Manual" || pnlRadioButton.Text == "Manual") pnlRadioButton.Text = mTR("Manual");
                                    if (pnlRadioButton.Text == "Automático" || pnlRadioButton.Text == "Automático" || pnlRadioButton.Text == "Automatic") pnlRadioButton.Text = mTR("Automatico");
                                    if (pnlRadioButton.Text == "Inversa" || pnlRadioButton.Text == "Invierta" || pnlRadioButton.Text == "Inverse") pnlRadioButton.Text = mTR("Inversa");
                                    if (pnlRadioButton.Text == "Normal" || pnlRadioButton.Text == "Normal" || pnlRadioButton.Text == "Normal") pnlRadioButton.Text = mTR("Normal");
                                    if (pnlRadioButton.Text == "Ativado" || pnlRadioButton.Text == "Activado" || pnlRadioButton.Text == "Activated") pnlRadioButton.Text = mTR("Ativado");
                                    if (pnlRadioButton.Text == "Desativado" || pnlRadioButton.Text == "Desactivada" || pnlRadioButton.Text == "Disabled") pnlRadioButton.Text = mTR("Desativado");
                                }
                            }
                        }
                    }
                }
            }

            // Preparando as labels referentes a saída da corrente
            mTS(lblSetupCurrent, "", "ConfiguracaoSaidaCorrente", "");
            mTS(gpbTSA, "", "TipoSaidaCorrente", "");
            mTS(gpbRNG, "", "SaidaAnalogica", "");
            mTS(lblTagRangeCurrent, "", "RangeCorrente", "");
            mTS(lblSaidas, "", "Saida", "");
            mTS(lblRangeMinimo, "", "Minimo", "");
            mTS(lblRangeMaximo, "", "Maximo", "");
            mTS(lblRangeSaida1, "", "Saidas", "");
            // Both offset labels pass "... " as the second argument and the lookup key third.
            mTS(lblOF7Leitura, "... ", "DaLeituraSensor", "");
            mTS(lblOF7Corrente, "... ", "DaSaidaCorrente", "");
            // Each help picture box uses its own control name as the tooltip lookup key; for
            // example, pbxTSA's tooltip is mTR("pbxTSA").
            myToolTip.SetToolTip(pbxTSA, mTR("pbxTSA"));
            myToolTip.SetToolTip(pbxRNG, mTR("pbxRNG"));
            myToolTip.SetToolTip(pbxOF7, mTR("pbxOF7"));

            // Preparando as labels referentes ao acionamentos
            mTS(lblSettingActivation, "", "ConfiguracaoAcionamentoReles", "");

            mTS(gpbHAL, "", "HabilitaAlarme", "");
            mTS(gpbLAA, "", "LogicaAcionamentoAlarmes", "");
            mTS(gpbLRA, "", "LogicaRetornoAlarmes", "");
            mTS(gpbLAR, "", "LogicaAcionamentoReles", "");
            mTS(gpbTRAA, "", "TempoRetardoAcionamentoAlarmes", "");
            mTS(gpbTRDA, "", "TempoRetardoDesligamentoAlarmes", "");
            mTS(gpbHA, "", "HistereseAlarmes", "");
            mTS(gpbSPA, "", "SetPointAlarmes", "");
            mTS(gpbDIF, "", "DiferencialAcionamento", "");
            mTS(gpbAAPS, "", "AtivacaoAlarmePorPerdaSensor", "");

            // Both alarm rows share one key and differ only by the literal " 1" or " 2" passed
            // last.
            mTS(lblHAL_AL1, "", "FuncaoDeAlarme", " 1");
            mTS(lblHAL_AL2, "", "FuncaoDeAlarme", " 2");
            mTS(lblLAA_AL1, "", "AcionamentoAlarme1", "");
            mTS(lblLAA_AL2, "", "AcionamentoAlarme2", "");
            mTS(lblLRA_AL1, "", "Alarme", " 1");
            mTS(lblLRA_AL2, "", "Alarme", " 2");
            mTS(lblLRA_Fault, "", "Falha", "");
            mTS(lblLAR_AL1, "", "ReleAlarme1", "");
            mTS(lblLAR_AL2, "", "ReleAlarme2", "");
            mTS(lblLAR_Fault, "", "ReleFalha", "");
            mTS(lblTRAASEN1, "", "Alarme", " 1");
            mTS(lblTRAASEN2, "", "Alarme", " 2");
            // All four delay unit labels use the same key, since the delays below are whole
            // numbers counted in that unit.
            mTS(lblTRAA_AL1_UNIT, "", "segundos", "");
            mTS(lblTRAA_AL2_UNIT, "", "segundos", "");
            mTS(lblTRDA_AL1, "", "Alarme", " 1");
            mTS(lblTRDA_AL2, "", "Alarme", " 2");
            mTS(lblTRDA_AL1_UNIT, "", "segundos", "");
            mTS(lblTRDA_AL2_UNIT, "", "segundos", "");
            mTS(lblHA_AL1, "", "Alarme", " 1");
            mTS(lblHA_AL2, "", "Alarme", " 2");
            mTS(lblSPA_AL1, "", "Alarme", " 1");
            mTS(lblSPA_AL2, "", "Alarme", " 2");
            mTS(lblDIFPlus_AL1, "", "DiferencialMaisAlarme1", "");
            mTS(lblDIFPlus_AL2, "", "DiferencialMaisAlarme2", "");
            mTS(lblDIFLess_AL1, "", "DiferencialMenosAlarme1", "");
            mTS(lblDIFLess_AL2, "", "DiferencialMenosAlarme2", "");
            mTS(lblAAPS_AL1, "", "Alarme", " 1");
            mTS(lblAAPS_AL2, "", "Alarme", " 2");

            // These radio buttons get their captions here by name, in addition to the
            // caption-based renaming pass above.
            mTS(rdbOnAL1SEN1, "", "Habilitado", "");
            mTS(rdbOnAL1SEN2, "", "Habilitado", "");
            mTS(rdbOffAL1SEN1, "", "Desabilitado", "");
            mTS(rdbOffAL1SEN2, "", "Desabilitado", "");
            mTS(rdbLRAOnAL1, "", "Manual", "");
            mTS(rdbLRAOnAL2, "", "Manual", "");
            mTS(rdbLRAOnFault, "", "Manual", "");
            mTS(rdbLRAOffAL1, "", "Automatico", "");
            mTS(rdbLRAOffAL2, "", "Automatico", "");
            mTS(rdbLRAOffFault, "", "Automatico", "");
            mTS(rdbLAR_I1AL1, "", "Inversa", "");
            mTS(rdbLAR_I1AL2, "", "Inversa", "");
            mTS(rdbLAR_I1Fault, "", "Inversa", "");
            mTS(rdbLAR_N0AL1, "", "Normal", "");
            mTS(rdbLAR_N0AL2, "", "Normal", "");
            mTS(rdbLAR_N0Fault, "", "Normal", "");
            mTS(rdbLossSensorOn1, "", "Ativado", "");
            mTS(rdbLossSensorOn2, "", "Ativado", "");
            mTS(rdbLossSensorOff1, "", "Desativado", "");
            mTS(rdbLossSensorOff2, "", "Desativado", "");

            myToolTip.SetToolTip(pbxALM, mTR("pbxALM"));
            myToolTip.SetToolTip(pbxLAA, mTR("pbxLAA"));
            myToolTip.SetToolTip(pbxLRA, mTR("pbxLRA"));
            myToolTip.SetToolTip(pbxLAR, mTR("pbxLAR"));
            myToolTip.SetToolTip(pbxTRAA, mTR("pbxTRAA"));
            myToolTip.SetToolTip(pbxTRDA, mTR("pbxTRDA"));
            myToolTip.SetToolTip(pbxHRA, mTR("pbxHRA"));
            myToolTip.SetToolTip(pbxSPA, mTR("pbxSPA"));
            myToolTip.SetToolTip(pbxDAA, mTR("pbxDAA"));
            myToolTip.SetToolTip(pbxAAPS, mTR("pbxAAPS"));

            // Preparando as labels referentes a serial
            mTS(lblSetupRS485, "", "ConfiguracaoRS485", "");

            mTS(gpbPTC, "", "ProtocoloComunicacao", "");
            mTS(gpbVCS, "", "VelocidadeComunicacaoSerial", "");
            mTS(gpbPCP, "", "ProtecaoContraAlteracaoParametros", "");
            mTS(gpbERS, "", "EnderecoRedeSerial", "");
            mTS(gpbPDD, "", "ParidadeComunicacao", "");
            mTS(gpbPSS, "", "LembreteSenha", "");

            mTS(lblPCP, "", "Protecao", "");
            mTS(lblERS, "", "Endereco", "");
            mTS(lblPDD, "", "Paridade", "");

            // The protocol choices are captioned from their own keys, not from the generic on/off
            // words.
            mTS(rdbDNP, "", "DNP3Nivel2", "");
            mTS(rdbMDB, "", "ModbusRTU", "");

            mTS(rdbPCAPOn, "", "Habilitado", "");
            mTS(rdbPCAPOff, "", "Desabilitado", "");

            mTS(lblERSOff, "", "Desligado", "");

            myToolTip.SetToolTip(pbxPTC, mTR("pbxPTC"));
            myToolTip.SetToolTip(pbxVCS, mTR("pbxVCS"));
            myToolTip.SetToolTip(pbxPCP, mTR("pbxPCP"));
            myToolTip.SetToolTip(pbxERS, mTR("pbxERS"));
            myToolTip.SetToolTip(pbxPDD, mTR("pbxPDD"));
            myToolTip.SetToolTip(pbxPSS, mTR("pbxPSS"));

            // Preparando as labels referentes ao Status Atual
            mTS(lblStatusAtual, "", "StatusAtual", "");

            // The numbered reset entries append a literal " 1" or " 2" after the looked-up word,
            // in the same way as the alarm labels.
            tsbStatusRun.Text = mTR("StatusExecutar");
            tsbStatusResetTemperature.Text = mTR("ResetarTemperaturas");
            tsbStatusResetAlarm1.Text = mTR("ResetarAlarme") + " 1";
            tsbStatusResetAlarm2.Text = mTR("ResetarAlarme") + " 2";
            tsbStatusResetFault.Text = mTR("ResetarFalha");
            tsbStatusFileSave.Text = mTR("SalvarArquivo");
            tsbStatusPrint.Text = mTR("Imprimir");
            tsbStatusSendEmail.Text = mTR("EnviarPorEmail");
            myToolTip.SetToolTip(pbxSTT, mTR("pbxSTT"));
        }
        /* ................................................................................. */

        /* ................................................................................. */
        private void makeTheLimitsVariables()
        {
            // Limits are applied only when sSoftwareVersion is "2.0"; for any other value the
            // controls keep whatever limits they already had. DecimalPlaces is matched to each
            // Increment so that one step shows in the text; for example, 0.001 needs 3 places.
            if (sSoftwareVersion == "2.0") // Ajusta os limites das variáveis de entrada da versão 2.0
            {
                // Preparando os limites das variáveis de Configurações da Saídas de Corrente
                nudOffsetLeituraSensor.Increment = 0.1M;
                nudOffsetLeituraSensor.DecimalPlaces = 1;
                nudOffsetLeituraSensor.Maximum = 100.0M;
                // NumericUpDown clamps its Value into the new Minimum to Maximum range, so a value
                // already outside these limits changes as they are set.
                nudOffsetLeituraSensor.Minimum = -99.9M;

                nudOffsetSaidaCorrente.Increment = 0.001M;
                nudOffsetSaidaCorrente.DecimalPlaces = 3;
                nudOffsetSaidaCorrente.Maximum = 1.0M;
                nudOffsetSaidaCorrente.Minimum = 0.0M;

                // The range minimum stops at 849.9 and the range maximum starts at -99.9, each one
                // 0.1 step inside the other's bound. The widest pair is -100.0 to 850.0, and a
                // minimum of 849.9 can still pair with a maximum of 850.0. Min below max is not
                // enforced here.
                nudRangeMinimo.Increment = 0.1M;
                nudRangeMinimo.DecimalPlaces = 1;
                nudRangeMinimo.Maximum = 849.9M;
                nudRangeMinimo.Minimum = -100.0M;

                nudRangeMaximo.Increment = 0.1M;
                nudRangeMaximo.DecimalPlaces = 1;
                nudRangeMaximo.Maximum = 850.0M;
                nudRangeMaximo.Minimum = -99.9M;

                // Preparando os limites das variáveis dos acionamentos dos alarmes
                nudTRAA_AL1.Increment = 1.0M;
                nudTRAA_AL1.DecimalPlaces = 0;
                nudTRAA_AL1.Maximum = 3000.0M;
                nudTRAA_AL1.Minimum = 0.0M;
                nudTRAA_AL2.Increment = 1.0M;
                nudTRAA_AL2.DecimalPlaces = 0;
                nudTRAA_AL2.Maximum = 3000.0M;
                nudTRAA_AL2.Minimum = 0.0M;

                nudTRDA_AL1.Increment = 1.0M;
                nudTRDA_AL1.DecimalPlaces = 0;
                nudTRDA_AL1.Maximum = 3000.0M;
                nudTRDA_AL1.Minimum = 0.0M;
                nudTRDA_AL2.Increment = 1.0M;
                nudTRDA_AL2.DecimalPlaces = 0;
                nudTRDA_AL2.Maximum = 3000.0M;
                nudTRDA_AL2.Minimum = 0.0M;

                // Alarm set points go from -40.0 to 850 in 0.1 steps. This is narrower at the low
                // end than the range minimum of -100.0 above.
                nudSPA_AL1.Increment = 0.1M;
                nudSPA_AL1.DecimalPlaces = 1;
                nudSPA_AL1.Maximum = 850M;
                nudSPA_AL1.Minimum = -40.0M;
                nudSPA_AL2.Increment = 0.1M;
                nudSPA_AL2.DecimalPlaces = 1;
                nudSPA_AL2.Maximum = 850M;
                nudSPA_AL2.Minimum = -40.0M;

                // Hysteresis is non-negative, from 0.0 to 200.0 in 0.1 steps for each alarm.
                nudHA_AL1.Increment = 0.1M;
                nudHA_AL1.DecimalPlaces = 1;
                nudHA_AL1.Maximum = 200.0M;
                nudHA_AL1.Minimum = 0.0M;
                nudHA_AL2.Increment = 0.1M;
                nudHA_AL2.DecimalPlaces = 1;
                nudHA_AL2.Maximum = 200.0M;
                nudHA_AL2.Minimum = 0.0M;

                // The plus and minus differentials each go from 0.0 to 650 in 0.1 steps, with the
                // same limits for both alarms.
                nudDIFPlus_AL1.Increment = 0.1M;
                nudDIFPlus_AL1.DecimalPlaces = 1;
                nudDIFPlus_AL1.Maximum = 650M;
                nudDIFPlus_AL1.Minimum = 0.0M;
                nudDIFPlus_AL2.Increment = 0.1M;
                nudDIFPlus_AL2.DecimalPlaces = 1;
                nudDIFPlus_AL2.Maximum = 650M;
                nudDIFPlus_AL2.Minimum = 0.0M;
                nudDIFLess_AL1.Increment = 0.1M;
                nudDIFLess_AL1.DecimalPlaces = 1;
                nudDIFLess_AL1.Maximum = 650M;
                nudDIFLess_AL1.Minimum = 0.0M;
                nudDIFLess_AL2.Increment = 0.1M;
                nudDIFLess_AL2.DecimalPlaces = 1;
                nudDIFLess_AL2.Maximum = 650M;
                nudDIFLess_AL2.Minimum = 0.0M;
            }
        }
        /* ................................................................................. */

        /* ................................................................................. */
        private void makeUpdateMultiPanel(object sender, MouseEventArgs e)
        {
            // iWhatButton picks the page. Values 1 to 4 each highlight their button (image
            // removed, 181x40, light gray 240,240,240), bring its panel forward and move the three
            // Fix pictures around it. Any other value skips all four blocks and runs only the
            // shared layout further down.
            if (iWhatButton == 1)
            {
                btnPage01.Image = null;
                btnPage01.Size = new Size(181, 40);
                btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupCurrent.BringToFront();

                // The frame pieces follow the buttons' 42 px spacing. For page 2 the button sits
                // at y 153, the top piece at 152 and the bottom piece at 193, which is 153 plus
                // the 40 px button height.
                pbxButtonSideTopFix.Location = new Point(12, 111);
                pbxButtonSideLeftFix.Location = new Point(9, 111);
                pbxButtonSideBottomFix.Location = new Point(12, 151);
            }

            if (iWhatButton == 2)
            {
                btnPage02.Image = null;
                btnPage02.Size = new Size(181, 40);
                btnPage02.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupActivation.BringToFront();

                pbxButtonSideTopFix.Location = new Point(12, 152);
                pbxButtonSideLeftFix.Location = new Point(9, 153);
                pbxButtonSideBottomFix.Location = new Point(12, 193);
            }

            if (iWhatButton == 3)
            {
                btnPage03.Image = null;
                btnPage03.Size = new Size(181, 40);
                btnPage03.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlSetupRS485.BringToFront();

                pbxButtonSideTopFix.Location = new Point(12, 194);
                pbxButtonSideLeftFix.Location = new Point(9, 195);
                pbxButtonSideBottomFix.Location = new Point(12, 235);
            }

            if (iWhatButton == 4)
            {
                btnPage04.Image = null;
                btnPage04.Size = new Size(181, 40);
                btnPage04.BackColor = Color.FromArgb(255, 240, 240, 240);
                pnlStatus.BringToFront();

                pbxButtonSideTopFix.Location = new Point(12, 236);
                pbxButtonSideLeftFix.Location = new Point(9, 237);
                pbxButtonSideBottomFix.Location = new Point(12, 277);
            }

            // The frame pieces are raised after the page panel so that they draw above it. The
            // hover pieces are hidden but still raised, which keeps them above the panel for when
            // they are shown again.
            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            pbxButtonSideTop.Visible = false;
            pbxButtonSideLeft.Visible = false;
            pbxButtonSideBottom.Visible = false;
            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Ajustando o posicionamento dos botões paginadores
            btnPage01.Location = new Point(13, 111);
            btnPage02.Location = new Point(13, 153);
            btnPage03.Location = new Point(13, 195);
            btnPage04.Location = new Point(13, 237);
            btnPage05.Location = new Point(13, 279);
            btnPage06.Location = new Point(13, 321);
            btnPage07.Location = new Point(13, 363);
            btnPage08.Location = new Point(13, 405);
            btnPage09.Location = new Point(13, 447);
            btnPage10.Location = new Point(13, 489);
            btnPage12.Location = new Point(13, 531);

            // Ajustando o posicionamento das panels na posição de nascimento dos botões paginadores
            pnlSetupCurrent.Location = new Point(194, 112);
            pnlSetupActivation.Location = new Point(194, 112);
            pnlSetupRS485.Location = new Point(194, 112);
            pnlStatus.Location = new Point(194, 112);

            // Setting Dock to None is needed for the Location and Size set here to take effect,
            // because a docked panel is laid out by its parent instead.
            pnlSetupCurrent.Dock = DockStyle.None;
            pnlSetupActivation.Dock = DockStyle.None;
            pnlSetupRS485.Dock = DockStyle.None;
            pnlStatus.Dock = DockStyle.None;

            // Ajustando o tamanho das panels
            pnlSetupCurrent.Size = new Size(1056, 544);
            pnlSetupActivation.Size = new Size(1056, 544);
            pnlSetupRS485.Size = new Size(1056, 544);
            pnlStatus.Size = new Size(1056, 544);

            // pnlID is raised last so that it stays above whichever page panel was brought
            // forward.
            pnlID.BringToFront();
        }
        /* ................................................................................. */

        /* ................................................................................. */
        void myTimer_Tick(object sender, EventArgs e)
        {
            // "HH" is the 24-hour format, so 14:05 reads 14:05.
            tsslblClock.Text = "|   " + DateTime.Now.ToString("HH:mm:ss");

            // Shows the number of dicPortID entries against the number of OS port names; for
            // example, one entry and three ports read "Ports (dicID/SP): 1/3".
            lblResults.Text = "Ports (dicID/SP): " + dicPortID.Count.ToString() + "/" + SerialPort.GetPortNames().Length.ToString();

            // The list is rebuilt from the current port names on every tick, and the removal check
            // below relies on it being current.
            lstPorts.Items.Clear();
            foreach (string sFound in SerialPort.GetPortNames()) lstPorts.Items.Add(sFound);

            if (!bAlreadyIdentified)
            {
                // Until a device is found, every tick rebuilds dtSP from the registry. Probing
                // runs only when at least one USB serial entry was found.
                ReadRegistryKey_SerialPort();
                if (dtSP.Rows.Count > 0)
                {
                    int iReturn = CheckTheSerialPorts();
                    // Only EN_TIIE_2 counts as found. The model is stored in EQUIPMENT, the
                    // identification panel is refreshed and the port name set by
                    // CheckTheSerialPorts goes to the status bar.
                    if (iReturn == (int)appComm.ModelEnum.EN_TIIE_2)
                    {
                        EQUIPMENT = iReturn;
                        bAlreadyIdentified = true;
                        makeIdentificationPanel();
                        tsslblCOM.Text = "|  " + sPort;
                    }
                }
            }

            // Se a porta serial já foi encontrada, verifica se a mesma continua ali, se não, buscara novamente
            else
            {
                // If the port found earlier is no longer listed, the found state resets: sPort is
                // emptied, both flags are cleared, dicMyPortCOM is emptied and printing is
                // disabled. The next tick then starts a new scan.
                if (!lstPorts.Items.Contains(sPort))
                {
                    sPort = string.Empty;
                    bAlreadyIdentified = false;
                    makeIdentificationPanel();
                    dicMyPortCOM.Clear();
                    bDataLoaded = false;
                    tsslblCOM.Text = "|  . . .";
                    iTransmissionOrFile = 0;
                    miFilePrint.Enabled = false;
                }

                // Se a porta serial já foi encontrada, mas me enviamos nem recebemos, verifica se a mesma faz parte do Dic, se não, buscara novamente
                if (bAlreadyIdentified && !bDataLoaded)
                {
                    // This runs only while a port is identified and no data is loaded. The branch
                    // above clears bAlreadyIdentified when the port vanishes, so this step does
                    // not run on the same tick as that reset. The timer's own sender and arguments
                    // are passed on.
                    makeSealUpPortCOM(sender, e);
                    makeIdentificationPanel();
                    miFilePrint.Enabled = false;
                }
            }
        }
        /* ................................................................................. */

        /* ................................................................................. */
        private void ReadRegistryKey_SerialPort() // Sempre altera o dtSP, e, portanto, se porta atual for desconectada, ela será eliminada da lista
        {
            // For this section of the program, we need some special permissions.
            RegistryPermission perchk = new RegistryPermission(RegistryPermissionAccess.Read, @"HKEY_LOCAL_MACHINE\HARDWARE\DEVICEMAP\SERIALCOMM");
            // The read permission for SERIALCOMM is asserted for the duration of the registry
            // access. The finally block undoes it with RevertAssert on both normal exit and
            // exception.
            perchk.Assert();
            RegistryKey myKey = null;
            RegistryKey myModelKey = null;
            string modelKeyName = string.Empty;

            // Removendo todas as linhas do DataTable
            dtSP.Rows.Clear();

            // And now we can finally access the list of serial ports.
            try
            {
                // dtSP was emptied just above, so after this block its rows reflect only the
                // current registry contents. A device that was unplugged drops out of the table.
                myKey = Registry.LocalMachine;
                // The key is opened read-only. If the key is missing, the result is null and dtSP
                // stays empty, so the timer does not probe.
                myModelKey = myKey.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM", false);
                if (myModelKey != null)
                {
                    string[] strValueNames = myModelKey.GetValueNames();
                    for (int i = 0; i < strValueNames.Length; i++)
                    {
                        // Then we'll identify between all COM ports, the ones that have the 'generic name'
                        if (strValueNames[i].Length < 14) continue; // The name is too short, can't be mine, ignore it !
                        // Only value names beginning with the 14-character \Device\USBSER prefix
                        // are kept. The length test before this line keeps Substring from throwing
                        // on shorter names.
                        if (strValueNames[i].Substring(0, 14) == @"\Device\USBSER")
                        {
                            // Then we update the dtSP datatable with the serial ports that are mine
                            object myObj = myModelKey.GetValue(strValueNames[i]);
                            // The value data is the port name, which is dtSP's primary key.
                            // Rows.Find therefore depends on the key set in
                            // Make_DataTable_SerialPorts, and a port name already in the table is
                            // not added again.
                            System.Data.DataRow myFoundRow = dtSP.Rows.Find(new object[] { (string)myObj });
                            if (myFoundRow == null)
                            { // SP still does not exist in SP
                                // Values follow the column order of Make_DataTable_SerialPorts.
                                // idName gets i, the position among all value names rather than
                                // among kept rows, so ids can have gaps. equipment stays 0 and
                                // name stays empty until CheckTheSerialPorts fills them.
                                dtSP.Rows.Add(new object[] { i, (string)myObj, strValueNames[i], true, 0, "", false }); // Adding SP to SP
                            }
                        }
                    }
                }

            }
            finally
            {
                // Both handles are closed and the assertion is reverted, whether or not the loop
                // threw.
                if (myKey != null) myKey.Close();
                if (myModelKey != null) myModelKey.Close();
                CodeAccessPermission.RevertAssert();
            }
        }
        /* --------------------------------------------------------------------------------- */
        // Chave das configurações do programa no registro do usuário
        private const string sChaveRegistro = "Software\\appTIIE2";

        /// <summary>
        /// Creates the settings the program reads, with their defaults, when they are missing: the
        /// data folder ("Path") and the language (1 Portuguese).
        /// </summary>
        private void existRegistry()
        {
            // A setting is written only when readRegistry returns null, so values that are already
            // present are never overwritten. The default data folder is appTIIE2 inside the user's
            // Documents folder.
            if (readRegistry("Path") == null)
                saveRegistry("Path", System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "appTIIE2"));
            if (readRegistry("LanguageNumberTIIE") == null)
                saveRegistry("LanguageNumberTIIE", "1");
        }

        private string readRegistry(string key)
        {
            // The key is opened read-only. The result is null when the key is missing, and the
            // as-string cast also gives null for a missing or non-string value, which
            // existRegistry treats as absent.
            using (RegistryKey myKey = Registry.CurrentUser.OpenSubKey(sChaveRegistro))
                return myKey == null ? null : myKey.GetValue(key) as string;
        }

        private void saveRegistry(string key, string value)
        {
            // CreateSubKey opens the key for writing, or creates it first if absent, and the using
            // block disposes it after the single write.
            using (RegistryKey myKey = Registry.CurrentUser.CreateSubKey(sChaveRegistro))
                myKey.SetValue(key, value);
        }
        /* --------------------------------------------------------------------------------- */
        private int CheckTheSerialPorts() // returns: 0 not found, otherwise the equipment model found
        {
            // The probe settings are stored in form fields before the loop (timeout 500, command
            // 0, transmission type 1) and keep these values after the method returns.
            iTimeout = 500;
            iCommand = 0;
            iTypeTransmission = 1;

            int j = 0;
            int iReturn = 0;
            string sSerialError = string.Empty;

            // Rows are tried in table order. The first one that answers as EN_TIIE_2 wins and the
            // remaining rows are not probed. An empty table returns 0.
            foreach (System.Data.DataRow rowSP in dtSP.Rows)
            {
                // j stays 0 for every row, and dicSP[7] is passed unchanged to each probe.
                iReturn = cm.CheckTheSerialPorts(rowSP["portName"].ToString(), dicSP[7], iTimeout, iCommand, j, iTypeTransmission);

                if (iReturn == (int)appComm.ModelEnum.EN_TIIE_2)
                {
                    // The matching row is marked with the model and the name "TIIE 2". sPort takes
                    // its port name, which myTimer_Tick shows and then watches for removal.
                    rowSP["equipment"] = iReturn;
                    rowSP["name"] = "TIIE 2";
                    sPort = rowSP["portName"].ToString();
                    break;
                }
                // Any other result is reset to 0, so the method returns either EN_TIIE_2's value
                // or 0. For example, if the first port answers with another model and the second
                // does not answer, the result is 0.
                iReturn = 0;
            }

            return iReturn;
        }
        /* ................................................................................. */

        /* ................................................................................. */
        private System.Data.DataTable Make_DataTable_SerialPorts()
        {
            // The rows built in ReadRegistryKey_SerialPort are given by position, so the column
            // order here defines them: idName, portName, serialKey, isElectron, equipment, name,
            // alone. Adding a column name that already exists throws, so this runs once for dtSP.
            dtSP.Columns.Add("idName", typeof(int));
            dtSP.Columns.Add("portName", typeof(string));
            dtSP.Columns.Add("serialKey", typeof(string));
            dtSP.Columns.Add("isElectron", typeof(bool));
            dtSP.Columns.Add("equipment", typeof(int));
            dtSP.Columns.Add("name", typeof(string));
            dtSP.Columns.Add("alone", typeof(bool));

            dtSP.TableName = "SP";
            // Making portName the primary key lets Rows.Find look ports up by name and makes
            // Rows.Add throw on a duplicate port name.
            dtSP.PrimaryKey = new System.Data.DataColumn[] { dtSP.Columns["portName"] };

            // The form's own dtSP instance is returned, with the columns and key just added.
            return dtSP;
        }
    }
}
