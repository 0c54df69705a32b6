/*
 * Reads a connected device's status over the serial port and shows it as a text report, sends
 * reset commands to the device, and saves the report to a file. The status read and makeReset both
 * retry up to three times. DetectaIDProdutoComRetorno sends the request, the reply bytes are read
 * after a pause and cut at the first 0x80, and VerificaPacote checks them. A valid status reply is
 * rendered from the form's sBufferIn strings and device labels into txtResult and decides which
 * reset and save buttons are enabled. A successful reset reruns the status read so the report
 * shows the new state, and both serial paths close the port when they finish.
 */
using System;
using System.Threading;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Resources;
using Microsoft.Win32;
using System.Security.Policy;


namespace appTIIE2
{
    public partial class FormTIIE2v02 : Form
    {
        /// <summary>
        /// Builds the status report using command 0x68 in up to three attempts. An empty read
        /// retries silently, an invalid packet shows a warning and retries, and a valid reply
        /// renders the report and stops. Any result other than 1 from DetectaIDProdutoComRetorno
        /// ends the loop at once.
        /// </summary>
        private void tsbStatusRun_Click(object sender, EventArgs e)
        {
            txtResult.Text = "";
            // iTimeout and iCommand are form fields set before each request; the report below is
            // only built if iCommand still equals 0x68 after the packet check.
            iTimeout = 100;
            iCommand = 0x68;

            int _count = 0;
            for (int iCount = 0; iCount < 3; iCount++)
            {
                if (DetectaIDProdutoComRetorno(0) == 1)
                {
                    // The 100 ms pause gives the reply time to reach the receive buffer before
                    // BytesToRead is sampled; if nothing has arrived, this attempt does nothing
                    // and the loop moves on.
                    Thread.Sleep(100);
                    _count = mySerialPort.BytesToRead;

                    if (_count != 0x00)
                    {
                        byte[] _Buffer = new byte[_count];
                        mySerialPort.Read(_Buffer, 0x00, _count);
                        // Cuts the usable length at the first 0x80 byte, including it, so later
                        // bytes are not checked. For example, a 12-byte read with 0x80 at index 9
                        // gives _count 10. Without any 0x80 the whole read is passed on.
                        for (int x = 0; x < _Buffer.Length; x++)
                        {
                            if (_Buffer[x] == 0x80) { _count = x + 1; break; /*Buffer_Final*/ }
                        }

                        // VerificaPacote receives the expected reply code 0xD2 and the trimmed
                        // length; only a result of 1 counts as a valid packet.
                        int iValidate = VerificaPacote(_Buffer, 0xD2, _count);

                        if (iValidate == 1)
                        {
                            if (iCommand == 0x68)
                            {
                                string sValueSensor = string.Empty;
                                txtResult.Text = "";
                                // Headings are padded with '=' to 100 characters and field labels
                                // with '.' to 60, so the values line up in one column.
                                txtResult.Text += (mTR("IdentificacaoEquipamento") + " ").PadRight(100, '=') + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("ModeloEquipamento")).PadRight(60, '.') + ": TIIE" + sValue + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("DataCalibragem")).PadRight(60, '.') + ": " + lblDataCalibragem.Text + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoFirmware")).PadRight(60, '.') + ": " + lblVersaoFirmware.Text + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("VersaoHardware")).PadRight(60, '.') + ": " + lblVersaoHardware.Text + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("NumeroSerie")).PadRight(60, '.') + ": " + lblNumeroSerie.Text + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("CodigoProduto")).PadRight(60, '.') + ": " + lblCodigoProduto.Text + System.Environment.NewLine;
                                txtResult.Text += Environment.NewLine;
                                txtResult.Text += (mTR("StatusSensor") + " ").PadRight(100, '=') + System.Environment.NewLine;
                                // Temperatures arrive as strings offset by 2000 in tenths of a
                                // degree: "2255" gives (2255 - 2000) / 10 = 25.5 °C, and "1950"
                                // gives -5.0 °C. Index 3 is the current reading, index 0 the
                                // maximum and index 1 the minimum.
                                sValueSensor = ((Convert.ToDecimal(sBufferIn[3]) - 2000) / 10).ToString("0.0") + " °C";
                                txtResult.Text += (" - " + mTR("TemperaturaAtual") + " ").PadRight(60, '.') + ": " + sValueSensor + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("ValorMaximoLeituraAtingidoPeloSensor") + " ").PadRight(60, '.') + ": " + ((Convert.ToDecimal(sBufferIn[0]) - 2000) / 10).ToString("0.0") + " °C" + System.Environment.NewLine;
                                txtResult.Text += (" - " + mTR("ValorMinimoLeituraAtingidoPeloSensor") + " ").PadRight(60, '.') + ": " + ((Convert.ToDecimal(sBufferIn[1]) - 2000) / 10).ToString("0.0") + " °C" + System.Environment.NewLine;

                                //CONDIÇÕES FALHAS
                                sBits = Convert.ToString(Convert.ToInt16(sBufferIn[2]), 2).PadLeft(16, '0');
                                // The fault word is expanded to 16 binary digits, so string index
                                // 15 is bit 0 and index 8 starts the low byte. A nonzero word with
                                // an empty low byte has only high-byte bits set and is reported as
                                // a retained condition needing reset. Otherwise the next block
                                // lists each set low bit.
                                if ((sBufferIn[2] != "0") && (Convert.ToInt16(sBits.Substring(8, 8), 2) == 0))
                                {
                                    txtResult.Text += (System.Environment.NewLine);
                                    txtResult.Text += (" - " + mTR("CondicoesFalhas") + " ").PadRight(60, '.') + ": " + mTR("Retido") + " | ";
                                    txtResult.Text += (mTR("RequerReset") + Environment.NewLine);
                                }
                                if ((sBufferIn[2] != "0") && (Convert.ToInt16(sBits.Substring(8, 8), 2) != 0))
                                {
                                    txtResult.Text += (Environment.NewLine);
                                    txtResult.Text += (" - " + mTR("CondicoesFalhas") + " ").PadRight(60, '.') + ": " + System.Environment.NewLine;
                                    // Indexes 15 to 11 stand for bits 0 to 4 and index 9 for bit
                                    // 6; bits 5 and 7 produce no line. For example, a fault word
                                    // of 3 lists the sensor read failure and the short to ground.
                                    if (sBits.Substring(15, 1) == "1") { txtResult.Text += ("   - " + mTR("FalhaLeituraSensor") + Environment.NewLine); }
                                    if (sBits.Substring(14, 1) == "1") { txtResult.Text += ("   - " + mTR("SensorCurtoGND") + Environment.NewLine); }
                                    if (sBits.Substring(13, 1) == "1") { txtResult.Text += ("   - " + mTR("SensorCurtoVCC") + Environment.NewLine); }
                                    if (sBits.Substring(12, 1) == "1") { txtResult.Text += ("   - " + mTR("SensorCurto") + Environment.NewLine); }
                                    if (sBits.Substring(11, 1) == "1") { txtResult.Text += ("   - " + mTR("SensorAberto") + Environment.NewLine); }
                                    if (sBits.Substring(9, 1) == "1") { txtResult.Text += ("   - " + mTR("FalhaConfiguracaoCIRTD") + Environment.NewLine); }
                                }

                                //ALARMES
                                if (sBufferIn[5] != "0")
                                {
                                    // The alarm word overwrites sBits with its own 16 digits;
                                    // indexes 15 down to 6 stand for bits 0 through 9, one line
                                    // per set bit. A value of 5 sets bits 0 and 2, listing alarm 1
                                    // and the first upper-difference alarm.
                                    txtResult.Text += (Environment.NewLine);
                                    sBits = Convert.ToString(Convert.ToInt16(sBufferIn[5]), 2).PadLeft(16, '0');
                                    txtResult.Text += (" - " + mTR("Alarmes") + " ").PadRight(60, '.') + ": " + Environment.NewLine;
                                    if (sBits.Substring(15, 1) == "1") { txtResult.Text += ("   - " + mTR("Alarme") + " 1" + Environment.NewLine); }
                                    if (sBits.Substring(14, 1) == "1") { txtResult.Text += ("   - " + mTR("Alarme") + " 2" + Environment.NewLine); }
                                    if (sBits.Substring(13, 1) == "1") { txtResult.Text += ("   - " + mTR("DiferencaAlarmeGrandezaMaiorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(12, 1) == "1") { txtResult.Text += ("   - " + mTR("DiferencaAlarmeGrandezaMaiorAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(11, 1) == "1") { txtResult.Text += ("   - " + mTR("DiferencaAlarmeGrandezaMenorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(10, 1) == "1") { txtResult.Text += ("   - " + mTR("DiferencaAlarmeGrandezaMenorAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(9, 1) == "1") { txtResult.Text += ("   - " + mTR("ReleAlarme1AcionadoPorFalhaSensor") + Environment.NewLine); }
                                    if (sBits.Substring(8, 1) == "1") { txtResult.Text += ("   - " + mTR("ReleAlarme2AcionadoPorFalhaSensor") + Environment.NewLine); }
                                    if (sBits.Substring(7, 1) == "1") { txtResult.Text += ("   - " + mTR("ReleAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(6, 1) == "1") { txtResult.Text += ("   - " + mTR("ReleAlarme2") + Environment.NewLine); }
                                }

                                // The low-byte test reads sBits as the alarm block left it when
                                // sBufferIn[5] is nonzero, otherwise as the fault word. It is taken
                                // once here, before the timing blocks replace sBits.
                                int iByteBaixo = Convert.ToInt16(sBits.Substring(8, 8), 2);
                                if (sBufferIn[4] != "0" && (iByteBaixo == 0))
                                {
                                    txtResult.Text += (Environment.NewLine);
                                    // The timing flags use an 8-digit pattern, so index 7 is bit 0
                                    // and index 2 is bit 5; bits 6 and 7 are not listed.
                                    sBits = Convert.ToString(Convert.ToInt16(sBufferIn[4]), 2).PadLeft(8, '0');
                                    txtResult.Text += (" - " + mTR("ContagemTempoAcionamentoAlarmes") + " ").PadRight(60, '.') + ": " + Environment.NewLine;
                                    if (sBits.Substring(7, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(6, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(5, 1) == "1") { txtResult.Text += ("   - " + mTR("GrandezaMaiorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(4, 1) == "1") { txtResult.Text += ("   - " + mTR("GrandezaMaiorAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(3, 1) == "1") { txtResult.Text += ("   - " + mTR("GrandezaMenorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(2, 1) == "1") { txtResult.Text += ("   - " + mTR("GrandezaMenorAlarme2") + Environment.NewLine); }
                                }

                                // This uses the same low-byte test as the block above, but with the
                                // opposite outcome, so at most one of the two timing sections can
                                // appear in one read.
                                if (sBufferIn[6] != "0" && (iByteBaixo != 0))
                                {
                                    txtResult.Text += (Environment.NewLine);
                                    // Uses the same 8-digit layout as the activation block, but
                                    // here the six flags name the deactivation counters.
                                    sBits = Convert.ToString(Convert.ToInt16(sBufferIn[6]), 2).PadLeft(8, '0');
                                    txtResult.Text += (" - " + mTR("ContagemTempoDesacionamentoAlarmes") + " ").PadRight(60, '.') + ": " + Environment.NewLine;
                                    if (sBits.Substring(7, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(6, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(5, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoGrandezaMaiorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(4, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoGrandezaMaiorAlarme2") + Environment.NewLine); }
                                    if (sBits.Substring(3, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoGrandezaMenorAlarme1") + Environment.NewLine); }
                                    if (sBits.Substring(2, 1) == "1") { txtResult.Text += ("   - " + mTR("ContagemDesacionamentoGrandezaMenorAlarme2") + Environment.NewLine); }
                                }

                                // Success is announced before the buttons are updated.
                                sMsg = mTR("TransmissaoSucesso");
                                MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                                #region Habilitar ou não os botões
                                // The temperature reset button is enabled when the stored maximum
                                // is not exactly 0.0 °C, that is when the raw string is not
                                // "2000"; this block never disables it. The alarm and fault reset
                                // buttons follow whether their words are nonzero, and saving
                                // becomes possible once a report exists.
                                if (((Convert.ToDecimal(sBufferIn[0]) - 2000) / 10) != 0) { tsbStatusResetTemperature.Enabled = true; }

                                if (sBufferIn[5] != "0") { tsbStatusResetAlarm1.Enabled = true; tsbStatusResetAlarm2.Enabled = true; }
                                else { tsbStatusResetAlarm1.Enabled = false; tsbStatusResetAlarm2.Enabled = false; }

                                if (sBufferIn[2] != "0") { tsbStatusResetFault.Enabled = true; }
                                else { tsbStatusResetFault.Enabled = false; }

                                tsbStatusFileSave.Enabled = true;
                                #endregion
                                // Leaves the retry loop after a successful report.
                                break;
                            }
                        }
                        else if (iValidate != 1 && _count != 0x00)
                        {
                            // An invalid packet warns and lets the loop try again, so up to three
                            // warnings can appear in one run.
                            sMsg = mTR("NenhumSucesso");
                            MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    // Any result other than 1 from the detection call stops further attempts
                    // without a message here.
                    break;
                }
            }

            // The port is closed after every run, successful or not, so it is not left open
            // between requests.
            if (mySerialPort.IsOpen) mySerialPort.Close();
        }
        /// <summary>
        /// Sends reset command 0x6A with the caller's code (3, 4, 8 or 16 from the buttons below)
        /// through DetectaIDProdutoComRetorno. It uses the same read, trim, check and three-attempt
        /// loop as the status read. A valid reply triggers a fresh status read so the report and
        /// buttons show the device after the reset.
        /// </summary>
        private void makeReset(int iEscolha)
        {
            iTimeout = 100;
            iCommand = 0x6A;

            int _count = 0;
            for (int iCount = 0; iCount < 3; iCount++)
            {
                if (DetectaIDProdutoComRetorno(iEscolha) == 1)
                {
                    Thread.Sleep(100);
                    _count = mySerialPort.BytesToRead;

                    if (_count != 0x00)
                    {
                        byte[] _Buffer = new byte[_count];
                        mySerialPort.Read(_Buffer, 0x00, _count);
                        for (int x = 0; x < _Buffer.Length; x++)
                        {
                            if (_Buffer[x] == 0x80) { _count = x + 1; break; /*Buffer_Final*/ }
                        }

                        int iValidate = VerificaPacote(_Buffer, 0xD2, _count);

                        if (iValidate == 1)
                        {
                            // tsbStatusRun_Click sets iCommand back to 0x68 and closes the port
                            // itself, so when control returns here the IsOpen guard below finds
                            // the port already closed.
                            if (iCommand == 0x6A) { tsbStatusRun_Click(null, null); break; }
                        }
                        else if (iValidate != 1 && _count != 0x00)
                        {
                            // This declares a local sMsg, so unlike the status read it leaves the
                            // form's sMsg field unchanged.
                            string sMsg = mTR("NenhumSucesso");
                            MessageBox.Show("     " + sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                else
                {
                    break;
                }
            }

            if (mySerialPort.IsOpen) mySerialPort.Close();
        }
        /// <summary>
        /// The temperature button passes 3, the two alarm buttons pass 4 and 8, and the fault
        /// button passes 16.
        /// </summary>
        private void tsbStatusResetTemperature_Click(object sender, EventArgs e)
        {
            this.makeReset(3);
        }
        private void tsbStatusResetAlarm1_Click(object sender, EventArgs e)
        {
            this.makeReset(4);
        }
        private void tsbStatusResetAlarm2_Click(object sender, EventArgs e)
        {
            this.makeReset(8);
        }
        private void tsbStatusResetFault_Click(object sender, EventArgs e)
        {
            this.makeReset(16);
        }
        /// <summary>
        /// Offers to save the current report text as a .TII file in a TIIE folder under the
        /// registry value "Path", creating that folder first if it does not exist.
        /// </summary>
        private void tsbStatusFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog _saveFileDialog = new SaveFileDialog();
            _saveFileDialog.Title = mTR("SalvaConfiguracao");
            _saveFileDialog.Filter = mTR("ArquivosTII");
            _saveFileDialog.FilterIndex = 1;
            _saveFileDialog.RestoreDirectory = true;

            if (!Directory.Exists(readRegistry("Path") + "\\TIIE")) Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");
            _saveFileDialog.InitialDirectory = readRegistry("Path") + "\\TIIE";

            // The default name takes characters from the culture-formatted text of DateTime.Now.
            // With a dd/MM/yyyy format, positions 8–9 are the last two year digits, 3–4 the month
            // and 0–1 the day, giving "AD" + yyMMdd + ".TII". Other date formats yield different
            // characters.
            string sFileName = DateTime.Now.ToString().Substring(8, 2) + DateTime.Now.ToString().Substring(3, 2) + DateTime.Now.ToString().Substring(0, 2);
            _saveFileDialog.FileName = "AD" + sFileName + ".TII";

            if (_saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (_saveFileDialog.FileName != string.Empty)
                {
                    // Empties any existing file first, because the StreamWriter below opens in
                    // append mode. Every line is written with a CRLF ending, so the file also ends
                    // with a line break.
                    File.WriteAllText(_saveFileDialog.FileName, string.Empty);
                    StreamWriter _StatusWrite = new StreamWriter(_saveFileDialog.FileName, true);

                    for (int i = 0; i < txtResult.Lines.Count(); i++)
                    {
                        _StatusWrite.Write(txtResult.Lines[i] + "\r\n");
                    }
                    _StatusWrite.Close();

                    // Only the part after the last backslash is quoted as the file name; the full
                    // path follows on its own line.
                    string[] sArrayFileName = (_saveFileDialog.FileName).Split('\\');
                    sMsg = "     " + mTR("OArquivo") + " '" + sArrayFileName[sArrayFileName.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
                    sMsg = sMsg + "     O caminho: " + _saveFileDialog.FileName;
                    MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void pnlFlagBrazil_Paint(object sender, PaintEventArgs e)
        {
        }
        private void lblRangeMinimo_Click(object sender, EventArgs e)
        {

        }
        private void tsbStatusPrint_Click(object sender, EventArgs e)
        {
            
        }
        private void tsbStatusSendEmail_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clicking these controls selects the first six characters of their text so typing
        /// replaces the current value; makeSelectionAllNud does this for whichever NumericUpDown
        /// raised the event.
        /// </summary>
        private void nudSPAAL1SEN2_MouseClick(object sender, MouseEventArgs e) { this.makeSelectionAllNud(sender); }
        private void nudERS_MouseClick(object sender, MouseEventArgs e) { this.makeSelectionAllNud(sender); }
        /// <summary>
        /// The range and offset boxes make the same selection directly on their named control, on
        /// mouse down rather than on click.
        /// </summary>
        private void nudRangeMinimo_MouseDown(object sender, MouseEventArgs e)
        {
            nudRangeMinimo.Select(0, 6);
        }
        private void nudRangeMaximo_MouseDown(object sender, MouseEventArgs e)
        {
            nudRangeMaximo.Select(0, 6);
        }
        private void nudOffsetLeituraSensor_MouseDown(object sender, MouseEventArgs e)
        {
            nudOffsetLeituraSensor.Select(0, 6);
        }
        private void nudOffsetSaidaCorrente_MouseDown(object sender, MouseEventArgs e)
        {
            nudOffsetSaidaCorrente.Select(0, 6);
        }
        private void makeSelectionAllNud(object sender)
        {
            NumericUpDown nUD = sender as NumericUpDown;
            nUD.Select(0, 6);
        }
        /// <summary>
        /// Disposes the components container when managed resources are being released, then lets
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
