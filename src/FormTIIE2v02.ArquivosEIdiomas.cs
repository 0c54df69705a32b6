/*
 * Runs one WinForms configuration form: it exchanges byte packets with a device over a serial
 * port, saves and loads configurations as line-based text files, and switches the interface
 * between three languages. A password change builds a framed request, retries it up to three
 * times, and decodes the reply with the little-endian unpacker at the top of the file. A saved
 * file holds ten header lines followed by TXValue rows, and loading reads the lines back by
 * position into three lists before handing over to btnRX_Click. Each language handler switches the
 * culture, stores its choice in the registry, and then rebuilds the texts that are not
 * resource-driven.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace appTIIE2
{
    public partial class FormTIIE2v02 : Form
    {
        /// <summary>
        /// Unpacks the data part of a reply into decimal strings. buffer[2] is the data length and
        /// the data starts at index 3. Each value is iNLines bytes with the low byte first. For
        /// example, data bytes 0x34, 0x12 with iNLines 2 give 0x1234, returned as "4660". Any
        /// iNLines outside 1 to 4 returns an empty list. The data length must be a multiple of
        /// iNLines, or the index+n access runs past the list and throws. With 4 bytes, a top byte
        /// of 128 or more yields a negative int.
        /// </summary>
        public System.Collections.Generic.List<string> ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(byte[] buffer, int iNLines)
        {
            List<string> listValues = new List<string>();
            List<int> listDataBytes = new List<int>();

            // buffer must hold at least buffer[2] + 3 entries, or this read throws.
            for (int index = 3; index < buffer[2] + 3; index++)
                listDataBytes.Add(buffer[index]);

            if (iNLines == 1)
            {
                for (int index = 0; index < listDataBytes.Count; index++)
                    listValues.Add(listDataBytes[index].ToString());
            }
            if (iNLines == 2)
            {
                for (int index = 0; index < listDataBytes.Count; index += 2)
                {
                    int value = (listDataBytes[index + 1] << 8) | listDataBytes[index];
                    listValues.Add(value.ToString());
                }
            }
            if (iNLines == 3)
            {
                for (int index = 0; index < listDataBytes.Count; index += 3)
                {
                    int value = (listDataBytes[index + 2] << 16) | (listDataBytes[index + 1] << 8) | listDataBytes[index];
                    listValues.Add(value.ToString());
                }
            }
            if (iNLines == 4)
            {
                for (int index = 0; index < listDataBytes.Count; index += 4)
                {
                    int value = (listDataBytes[index + 3] << 24) | (listDataBytes[index + 2] << 16) | (listDataBytes[index + 1] << 8) | listDataBytes[index];
                    listValues.Add(value.ToString());
                }
            }
            return listValues;
        }

        /// <summary>
        /// Returns an empty table named "valuesTable" that has only the column schema. Rows are
        /// added elsewhere. miFileSave_Click later reads the TXValue column of dtValues as strings.
        /// </summary>
        public System.Data.DataTable DoValuesTable()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("ValueShow", typeof(string));
            table.Columns.Add("Plus1000", typeof(int));
            table.Columns.Add("DecimalPlaces", typeof(int));
            table.Columns.Add("TXValue", typeof(string));
            table.Columns.Add("BinaryValue", typeof(string));
            table.TableName = "valuesTable";
            return table;
        }

        /// <summary>
        /// Sends a new password to the device and reads it back from the reply to confirm. The
        /// dialog is seeded with sPasswordSave. On OK, the number is split into two bytes and the
        /// request is sent up to three times until a valid three-value reply arrives. If all three
        /// attempts fail, the loop just ends with no message and the port left as it is.
        /// </summary>
        private void btnPassword_Click(object sender, EventArgs e)
        {
            FormPasswordChange formPassword = new FormPasswordChange();
            formPassword.SPassword = sPasswordSave;
            formPassword.ShowDialog();
            if (formPassword.DialogResult != DialogResult.OK)
                return;

            string newPassword = formPassword.SPasswordOut;
            // The text must parse as a 16-bit signed number, or this throws before anything is
            // sent. Example: 1234 becomes "0000010011010010", so highByte is 4 and lowByte is 210
            // (4*256+210 = 1234). A negative value produces its 16-bit two's-complement pattern.
            string passwordBits = Convert.ToString(Convert.ToInt16(newPassword), 2).PadLeft(16, '0');
            int highByte = Convert.ToInt16(passwordBits.Substring(0, 8), 2);
            int lowByte = Convert.ToInt16(passwordBits.Substring(8, 8), 2);

            for (int attempt = 0; attempt < 3; attempt++)
            {
                // The frame is rebuilt on every attempt after clearing, so bytes from an earlier
                // use of byteTX don't leak into it. Layout: 200, command 107, length 3, EQUIPMENT,
                // high byte, low byte, CalcCRC over the first six entries, then 128 at the end.
                Array.Clear(byteTX, 0, 250);
                byteTX[0] = 200;
                byteTX[1] = 107;
                // These shared fields tell the reply handling below to expect command 107 with one
                // byte per value.
                iCommand = 107;
                iLineNumbersForExtraction = 1;
                byteTX[2] = 3;
                byteTX[3] = EQUIPMENT;
                byteTX[4] = highByte;
                byteTX[5] = lowByte;
                byteTX[6] = Convert.ToByte(CalcCRC(byteTX, 6));
                byteTX[7] = 128;

                try
                {
                    if (!mySerialPort.IsOpen)
                        mySerialPort.Open();
                    // Every element of byteTX goes out one byte at a time through bNumber,
                    // including the cleared entries after the 128.
                    for (int index = 0; index < byteTX.Length; index++)
                    {
                        bNumber[0] = Convert.ToByte(byteTX[index]);
                        mySerialPort.Write(bNumber, 0, 1);
                    }
                }
                catch (Exception)
                {
                    // If the port fails to open or write, the handler tells so and ends with no
                    // retry.
                    MessageBox.Show("     " + mTR("NenhumSucesso"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The reply is not awaited by event. The code sleeps iTimeout milliseconds and
                // takes whatever has arrived; an empty buffer moves on to the next attempt.
                System.Threading.Thread.Sleep(iTimeout);
                bytes = mySerialPort.BytesToRead;
                if (bytes == 0)
                    continue;

                byte[] received = new byte[bytes];
                mySerialPort.Read(received, 0, bytes);
                // Cuts the reply at the first 128 byte, with bytes counting through that marker. A
                // marker at index 7 gives a length of 8. If no 128 is found, the full received
                // count is kept.
                for (int index = 0; index < received.Length; index++)
                {
                    if (received[index] == 128)
                    {
                        bytes = index + 1;
                        break;
                    }
                }

                // Only a result of 1 is accepted; anything else, with 210 and the trimmed length
                // passed in, starts another attempt.
                int packetResult = VerificaPacote(received, 210, bytes);
                if (packetResult != 1)
                    continue;

                List<string> values = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(received, iLineNumbersForExtraction);
                // The device's reply carries the password in values[1] and values[2] as high and
                // low bytes. Example: 4 and 210 give "00000100" + "11010010" = 1234. Because Int32
                // is used, the shown value lies in 0 to 65535, so a sent -1 comes back as 65535.
                if (iCommand == 107 && values.Count == 3)
                {
                    string highBits = Convert.ToString(Convert.ToInt16(values[1]), 2).PadLeft(8, '0');
                    string lowBits = Convert.ToString(Convert.ToInt16(values[2]), 2).PadLeft(8, '0');
                    txtPassword.Text = Convert.ToInt32(highBits + lowBits, 2).ToString();
                    sPasswordSave = txtPassword.Text;
                    if (mySerialPort.IsOpen)
                        mySerialPort.Close();
                    values.Clear();
                    spSucess.Play();
                    string message = mTR("TransmissaoSucesso");
                    MessageBox.Show("     " + message, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }
            }
        }

        /// <summary>
        /// On a ClickOnce network deployment, returns the four-part deployed version. Otherwise it
        /// returns the translated "not published" text plus the OS bitness in brackets; the bitness
        /// appears only in that second case.
        /// </summary>
        public string PublishVersion
        {
            get
            {
                string sArchitecture = Environment.Is64BitOperatingSystem ? "64bit" : "32bit";
                if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
                {
                    Version version = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
                    return string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision);
                }
                return mTR("NaoPublicado") + " [ " + sArchitecture + " ]";
            }
        }

        /// <summary>
        /// Switches the form to pt-BR and stores language number 1. The window is minimized while
        /// ChangeCulture reapplies resources, then restored. The Brazil flag gets a border and its
        /// menu item turns bold italic. Then the multi panel, combo lists, tooltips and
        /// identification panel are rebuilt, because those texts come from mTR rather than
        /// resources. Any failure shows the full exception text.
        /// </summary>
        private void miPortugues_Click(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "pt-BR");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                this.Refresh();
                // This stored number is what miFilePrint_Click reads back as the report language.
                saveRegistry("LanguageNumberTIIE", "1");
                pnlFlagBrazil.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.None;
                miPortugues.Font = new Font("Segoe UI", 9f, FontStyle.Bold | FontStyle.Italic);
                miEspanhol.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                string message = mTR("Corrompido") + ex.ToString();
                MessageBox.Show(message, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same steps as miPortugues_Click, with es-ES, stored number 2 and the Spain flag marked.
        /// </summary>
        private void miEspanhol_Click(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "es-ES");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                this.Refresh();
                saveRegistry("LanguageNumberTIIE", "2");
                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.FixedSingle;
                pnlFlagUSA.BorderStyle = BorderStyle.None;
                miPortugues.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9f, FontStyle.Bold | FontStyle.Italic);
                miIngles.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                string message = mTR("Corrompido") + ex.ToString();
                MessageBox.Show(message, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Same steps as miPortugues_Click, with en-US, stored number 3 and the USA flag marked.
        /// </summary>
        private void miIngles_Click(object sender, EventArgs e)
        {
            try
            {
                WindowState = FormWindowState.Minimized;
                ClassLanguages.ChangeCulture(this, "en-US");
                makeTheLanguage();
                WindowState = FormWindowState.Normal;
                this.Refresh();
                saveRegistry("LanguageNumberTIIE", "3");
                pnlFlagBrazil.BorderStyle = BorderStyle.None;
                pnlFlagSpain.BorderStyle = BorderStyle.None;
                pnlFlagUSA.BorderStyle = BorderStyle.FixedSingle;
                miPortugues.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                miEspanhol.Font = new Font("Segoe UI", 9f, FontStyle.Regular);
                miIngles.Font = new Font("Segoe UI", 9f, FontStyle.Bold | FontStyle.Italic);
                makeUpdateMultiPanel(sender, null);
                makeUpdateTranslations();
                SeveralTranslations();
                makeIdentificationPanel();
            }
            catch (Exception ex)
            {
                string message = mTR("Corrompido") + ex.ToString();
                MessageBox.Show(message, mTR("Atencao"), MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Refills combo lists whose items are translated strings. Each list keeps its saved
        /// selection, so a language switch does not change any chosen setting. Clearing resets
        /// SelectedIndex to -1, which is why it is read first. Restoring works because the item
        /// count and order are unchanged, and a saved -1 simply stays unselected.
        /// </summary>
        private void makeUpdateTranslations()
        {
            int selectedIndex = cmbSaidaCorrente.SelectedIndex;
            cmbSaidaCorrente.Items.Clear();
            cmbSaidaCorrente.Items.Add(mTR("Saida0a1mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a5mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a10mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida0a20mA"));
            cmbSaidaCorrente.Items.Add(mTR("Saida4a20mA"));
            cmbSaidaCorrente.SelectedIndex = selectedIndex;

            // Only the first cmbVCS entry is text that needs translating. The remaining entries
            // keep their position, and the saved index is put back.
            selectedIndex = cmbVCS.SelectedIndex;
            cmbVCS.Items.RemoveAt(0);
            cmbVCS.Items.Insert(0, mTR("Automatico"));
            cmbVCS.SelectedIndex = selectedIndex;

            selectedIndex = cmbParidade.SelectedIndex;
            cmbParidade.Items.Clear();
            cmbParidade.Items.Add(mTR("Nenhuma"));
            cmbParidade.Items.Add(mTR("Par"));
            cmbParidade.Items.Add(mTR("Impar"));
            cmbParidade.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Reapplies the flag tooltips and the status-bar version text in the current language.
        /// </summary>
        private void SeveralTranslations()
        {
            myToolTip.SetToolTip(pnlFlagBrazil, mTR("LanguageToolTipBrazil"));
            myToolTip.SetToolTip(pnlFlagSpain, mTR("LanguageToolTipSpain"));
            myToolTip.SetToolTip(pnlFlagUSA, mTR("LanguageToolTipUSA"));
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
        }

        /// <summary>
        /// The off label is shown only while the value is exactly zero.
        /// </summary>
        private void nudERS_ValueChanged(object sender, EventArgs e)
        {
            lblERSOff.Visible = nudERS.Value == decimal.Zero;
        }

        /// <summary>
        /// Writes the current configuration to a .TI2 text file. The dialog opens in the TIIE2
        /// subfolder of the registry Path, which is created if missing. The default name is "LP"
        /// plus a yyMMdd stamp. The file is ten header lines followed by the TXValue of each row
        /// gathered for data groups 1 and 11.
        /// </summary>
        private void miFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = mTR("SalvaConfiguracao");
            saveDialog.Filter = mTR("ArquivosTIIE2");
            saveDialog.FilterIndex = 1;
            saveDialog.RestoreDirectory = true;
            if (!Directory.Exists(readRegistry("Path") + "\\TIIE2"))
                Directory.CreateDirectory(readRegistry("Path") + "\\TIIE2");
            saveDialog.InitialDirectory = readRegistry("Path") + "\\TIIE2";
            string dateStamp = DateTime.Now.ToString("yyMMdd");
            saveDialog.FileName = "LP" + dateStamp + ".TI2";
            int[] dataGroups = new int[] { 1, 11 };

            if (saveDialog.ShowDialog() != DialogResult.OK || saveDialog.FileName == string.Empty)
                return;

            // The writer below opens in append mode, so this empties an existing file first;
            // without it, new lines would follow the old content.
            File.WriteAllText(saveDialog.FileName, string.Empty);
            string options = "";
            // Joins the first five option entries with no separator. For example, {1,0,2,0,0}
            // gives "10200", so each entry is assumed to be a single digit.
            for (int index = 0; index < 5; index++)
                options += iArrayOpcoes[index].ToString();

            // When iModoExecucao is 0, fixed identification values are filled in, so dCalibragem
            // and iNumeroSerie written below are the current time and 0.
            if (iModoExecucao == 0)
            {
                iEquipamento = EQUIPMENT;
                dCalibragem = DateTime.Now;
                sVersaoFirmware = "2.0";
                sVersaoHardware = "1.1";
                iNumeroSerie = 0L;
            }

            StreamWriter writer = new StreamWriter(saveDialog.FileName, true);
            writer.Write(EQUIPMENT.ToString() + "\r\n");
            writer.Write(dCalibragem.ToShortDateString() + "\r\n");
            writer.Write(sFirmwareVersion + "\r\n");
            writer.Write(sHardwareVersion + "\r\n");
            writer.Write(iNumeroSerie.ToString() + "\r\n");
            writer.Write(options + "\r\n");
            writer.Write("0\r\n");
            writer.Write("0\r\n");
            writer.Write("0\r\n");
            writer.Write("0\r\n");

            // Setting the flag to 2 before each ColherDados_TIIE call selects the file path. After
            // each call, every row in dtValues is written as one line.
            iTransmissionOrFile = 2;
            foreach (int group in dataGroups)
            {
                ColherDados_TIIE(group);
                for (int row = 0; row < dtValues.Rows.Count; row++)
                    writer.Write(dtValues.Rows[row]["TXValue"].ToString() + "\r\n");
            }
            writer.Close();

            // Only the part after the last backslash is named in the message; the full path
            // follows on its own line.
            string[] pathParts = saveDialog.FileName.Split('\\');
            sMsg = "     " + mTR("OArquivo") + " '" + pathParts[pathParts.Length - 1] + "' " + mTR("FoiGravado") + "... \r\n \r\n";
            sMsg = sMsg + "     " + saveDialog.FileName;
            MessageBox.Show(sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void miFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Title = mTR("AbrirConfiguracao");
            openDialog.Filter = mTR("ArquivosTIIE2");
            openDialog.Multiselect = false;
            if (!Directory.Exists(readRegistry("Path") + "\\TIIE2"))
                Directory.CreateDirectory(readRegistry("Path") + "\\TIIE2");
            openDialog.InitialDirectory = readRegistry("Path") + "\\TIIE2";
            openDialog.CheckFileExists = true;
            openDialog.CheckPathExists = true;
            openDialog.FilterIndex = 1;
            openDialog.RestoreDirectory = true;
            openDialog.ReadOnlyChecked = true;
            openDialog.ShowReadOnly = true;

            if (openDialog.ShowDialog() != DialogResult.OK)
                return;

            string fileName = openDialog.FileName;
            if (!File.Exists(fileName))
            {
                string message = "     " + mTR("ArquivoNaoExiste");
                MessageBox.Show(message, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    int lineNumber = 0;
                    // Emptying the lists first keeps a previously loaded file from mixing into
                    // this one.
                    listDataToRead01.Clear();
                    listDataToRead02.Clear();
                    listDataToRead03.Clear();
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (lineNumber >= 0 && lineNumber <= 9)
                            listDataToRead03.Add(line);
                        if (lineNumber >= 10 && lineNumber <= 26)
                            listDataToRead01.Add(line);
                        if (lineNumber >= 27 && lineNumber <= 44)
                            listDataToRead02.Add(line);
                        lineNumber++;
                    }
                    // Both packets are marked as verified and the file source flag is set, so
                    // btnRX_Click takes its data from the lists just filled and not from the
                    // serial port. The header's identification is stored first.
                    bVerifyPack[0] = true;
                    bVerifyPack[1] = true;
                    iTransmissionOrFile = 2;
                    CheckTheIdentification();
                    btnRX_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                string message = "     " + mTR("Corrompido") + ex.ToString();
                MessageBox.Show(message, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Builds the parameter table and shows the report with a wait cursor. The language number
        /// is read from the registry value saved by the language handlers. A null firmware version
        /// is passed as a single space.
        /// </summary>
        private void miFilePrint_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dt = GetParameterization_Portugues();
            FormReportParametrizacaoTIIE_01 report = new FormReportParametrizacaoTIIE_01();
            report.DT = dt;
            report.ILanguage = Convert.ToInt16(readRegistry("LanguageNumberTIIE"));
            report.DCalibragem = dCalibragem;
            report.SVersaoFirmware = sVersaoFirmware == null ? " " : sVersaoFirmware;
            report.INumeroSerie = iNumeroSerie;
            report.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        private void btnStatusRun_Click(object sender, EventArgs e) { }

        private void nudRangeMinimo_ValueChanged(object sender, EventArgs e)
        {
            makeAnalogOutputCheck(sender);
        }

        private void nudRangeMaximo_ValueChanged(object sender, EventArgs e)
        {
            makeAnalogOutputCheck(sender);
        }

        /// <summary>
        /// Keeps minimum below maximum by 0.1, moving the other control. Example: raising the
        /// minimum to 5.0 while the maximum is 4.0 sets the maximum to 5.1. That assignment fires
        /// the other control's ValueChanged, which re-enters here, but the condition is then false,
        /// so it stops. If the new value lies outside that control's Minimum or Maximum, the
        /// NumericUpDown setter throws.
        /// </summary>
        private void makeAnalogOutputCheck(object sender)
        {
            string senderName = ((NumericUpDown)sender).Name;
            if (senderName == "nudRangeMinimo" && nudRangeMinimo.Value >= nudRangeMaximo.Value)
                nudRangeMaximo.Value = nudRangeMinimo.Value + 0.1m;
            if (senderName == "nudRangeMaximo" && nudRangeMinimo.Value >= nudRangeMaximo.Value)
                nudRangeMinimo.Value = nudRangeMaximo.Value - 0.1m;
        }

        /// <summary>
        /// Each flag panel forwards to its language's menu handler, so both paths run the same
        /// steps.
        /// </summary>
        private void pnlFlagBrazil_Click(object sender, EventArgs e)
        {
            miPortugues_Click(sender, e);
        }

        private void pnlFlagSpain_Click(object sender, EventArgs e)
        {
            miEspanhol_Click(sender, e);
        }

        private void pnlFlagUSA_Click(object sender, EventArgs e)
        {
            miIngles_Click(sender, e);
        }

        /// <summary>
        /// Moves focus to pbxTotalScreenDVR when the mouse rests on the panel.
        /// </summary>
        private void pnlSetupCurrent_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupRS485_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void pnlSetupActivation_Paint(object sender, System.Windows.Forms.PaintEventArgs e) { }

        private void pnlStatus_Paint(object sender, System.Windows.Forms.PaintEventArgs e) { }

        private void pnlSetupActivation_MouseHover(object sender, EventArgs e)
        {
            pbxTotalScreenDVR.Focus();
        }

        private void label19_Click(object sender, EventArgs e)
        {
            pnlSetupRS485.Focus();
        }

        /// <summary>
        /// These handlers hand the clicked NumericUpDown to makeSelectionAllNud.
        /// </summary>
        private void nudRangeMinimo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudRangeMaximo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetLeituraSensor_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudOffsetSaidaCorrente_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        /// <summary>
        /// Unlike its neighbours, this runs on every value change of nudTRAA_AL2, not on a click.
        /// </summary>
        private void nudTRAA_AL2_ValueChanged(object sender, EventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRAA_AL2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudHRAAL1SEN2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFPlusAL1SEN2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudDIFLessAL1SEN2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRDA_AL1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudTRDA_AL2_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        private void nudSPAAL1SEN1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            makeSelectionAllNud(sender);
        }

        /// <summary>
        /// Disables every alarm-1 control while Off is checked. Both radio buttons of a pair raise
        /// CheckedChanged on a switch, and only the checked one acts, so each handler sets just one
        /// state.
        /// </summary>
        private void rdbOffAL1SEN1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOffAL1SEN1.Checked)
            {
                lblLAA_AL1.Enabled = false;
                cmbLAA_AL1.Enabled = false;
                lblLRA_AL1.Enabled = false;
                pnlLRA_AL1.Enabled = false;
                lblLAR_AL1.Enabled = false;
                pnlLAR_AL1.Enabled = false;
                lblTRAASEN1.Enabled = false;
                nudTRAA_AL1.Enabled = false;
                lblTRAA_AL1_UNIT.Enabled = false;
                lblTRDA_AL1.Enabled = false;
                nudTRDA_AL1.Enabled = false;
                lblTRDA_AL1_UNIT.Enabled = false;
                lblHA_AL1.Enabled = false;
                nudHA_AL1.Enabled = false;
                lblHA_AL1_UNIT.Enabled = false;
                lblSPA_AL1.Enabled = false;
                nudSPA_AL1.Enabled = false;
                lblSPA_AL1_UNIT.Enabled = false;
                lblDIFPlus_AL1.Enabled = false;
                nudDIFPlus_AL1.Enabled = false;
                lblDIFPlus_AL1_UNIT.Enabled = false;
                lblDIFLess_AL1.Enabled = false;
                nudDIFLess_AL1.Enabled = false;
                lblDIFLess_AL1_UNIT.Enabled = false;
                lblAAPS_AL1.Enabled = false;
                pnlAAPS_AL1.Enabled = false;
            }
        }

        /// <summary>
        /// Same as the alarm-1 Off handler, for the alarm-2 controls.
        /// </summary>
        private void rdbOffAL1SEN2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOffAL1SEN2.Checked)
            {
                lblLAA_AL2.Enabled = false;
                cmbLAA_AL2.Enabled = false;
                lblLRA_AL2.Enabled = false;
                pnlLRA_AL2.Enabled = false;
                lblLAR_AL2.Enabled = false;
                pnlLAR_AL2.Enabled = false;
                lblTRAASEN2.Enabled = false;
                nudTRAA_AL2.Enabled = false;
                lblTRAA_AL2_UNIT.Enabled = false;
                lblTRDA_AL2.Enabled = false;
                nudTRDA_AL2.Enabled = false;
                lblTRDA_AL2_UNIT.Enabled = false;
                lblHA_AL2.Enabled = false;
                nudHA_AL2.Enabled = false;
                lblHA_AL2_UNIT.Enabled = false;
                lblSPA_AL2.Enabled = false;
                nudSPA_AL2.Enabled = false;
                lblSPA_AL2_UNIT.Enabled = false;
                lblDIFPlus_AL2.Enabled = false;
                nudDIFPlus_AL2.Enabled = false;
                lblDIFPlus_AL2_UNIT.Enabled = false;
                lblDIFLess_AL2.Enabled = false;
                nudDIFLess_AL2.Enabled = false;
                lblDIFLess_AL2_UNIT.Enabled = false;
                lblAAPS_AL2.Enabled = false;
                pnlAAPS_AL2.Enabled = false;
            }
        }

        /// <summary>
        /// Re-enables the same alarm-1 controls that the Off handler disables; the two lists must
        /// stay in step.
        /// </summary>
        private void rdbOnAL1SEN1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOnAL1SEN1.Checked)
            {
                lblLAA_AL1.Enabled = true;
                cmbLAA_AL1.Enabled = true;
                lblLRA_AL1.Enabled = true;
                pnlLRA_AL1.Enabled = true;
                lblLAR_AL1.Enabled = true;
                pnlLAR_AL1.Enabled = true;
                lblTRAASEN1.Enabled = true;
                nudTRAA_AL1.Enabled = true;
                lblTRAA_AL1_UNIT.Enabled = true;
                lblTRDA_AL1.Enabled = true;
                nudTRDA_AL1.Enabled = true;
                lblTRDA_AL1_UNIT.Enabled = true;
                lblHA_AL1.Enabled = true;
                nudHA_AL1.Enabled = true;
                lblHA_AL1_UNIT.Enabled = true;
                lblSPA_AL1.Enabled = true;
                nudSPA_AL1.Enabled = true;
                lblSPA_AL1_UNIT.Enabled = true;
                lblDIFPlus_AL1.Enabled = true;
                nudDIFPlus_AL1.Enabled = true;
                lblDIFPlus_AL1_UNIT.Enabled = true;
                lblDIFLess_AL1.Enabled = true;
                nudDIFLess_AL1.Enabled = true;
                lblDIFLess_AL1_UNIT.Enabled = true;
                lblAAPS_AL1.Enabled = true;
                pnlAAPS_AL1.Enabled = true;
            }
        }

        /// <summary>
        /// Re-enables the alarm-2 controls disabled by rdbOffAL1SEN2_CheckedChanged.
        /// </summary>
        private void rdbOnAL1SEN2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOnAL1SEN2.Checked)
            {
                lblLAA_AL2.Enabled = true;
                cmbLAA_AL2.Enabled = true;
                lblLRA_AL2.Enabled = true;
                pnlLRA_AL2.Enabled = true;
                lblLAR_AL2.Enabled = true;
                pnlLAR_AL2.Enabled = true;
                lblTRAASEN2.Enabled = true;
                nudTRAA_AL2.Enabled = true;
                lblTRAA_AL2_UNIT.Enabled = true;
                lblTRDA_AL2.Enabled = true;
                nudTRDA_AL2.Enabled = true;
                lblTRDA_AL2_UNIT.Enabled = true;
                lblHA_AL2.Enabled = true;
                nudHA_AL2.Enabled = true;
                lblHA_AL2_UNIT.Enabled = true;
                lblSPA_AL2.Enabled = true;
                nudSPA_AL2.Enabled = true;
                lblSPA_AL2_UNIT.Enabled = true;
                lblDIFPlus_AL2.Enabled = true;
                nudDIFPlus_AL2.Enabled = true;
                lblDIFPlus_AL2_UNIT.Enabled = true;
                lblDIFLess_AL2.Enabled = true;
                nudDIFLess_AL2.Enabled = true;
                lblDIFLess_AL2_UNIT.Enabled = true;
                lblAAPS_AL2.Enabled = true;
                pnlAAPS_AL2.Enabled = true;
            }
        }

        /// <summary>
        /// Ctrl+Alt+F3 flips bDebug and shows or hides the port list and results label to match.
        /// </summary>
        private void FormTIIE2v02_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control && e.Alt && e.KeyCode == Keys.F3)
            {
                bDebug = !bDebug;
                lstPorts.Visible = bDebug;
                lblResults.Visible = bDebug;
            }
        }
    }
}
