/*
 * Sends the screen's settings to the device over the serial port in two frames and logs each
 * frame's values to a text file. The TX button asks for a password, then for each frame rebuilds
 * the shared dtValues table through ColherDados_TIIE, which turns every screen value into a scaled
 * integer row with makeLogRecordToTX. It writes that table to TIIETxView.txt and sends it with
 * makesAssemblyGlobalProtocol, trying each frame up to three times until VerificaPacote accepts a
 * reply. Frame 11 is sent only after frame 1 was accepted, and success is reported only when both
 * were. dtValues, iPlus, iLineNumbersForExtraction and byteTX are form fields shared by these
 * methods, so each call overwrites what the previous one left.
 */
using System;
using System.Data;
using System.IO;
using System.Media;
using System.Windows.Forms;


namespace appTIIE2
{
    public partial class FormTIIE2v02 : Form
    {
        #region Eventos

        #region ClicksBotoes

        // Botão para consultar dados do equipamento
        private void btnTX_Click(object sender, EventArgs e)
        {

            // The dialog gets the saved password and a length of 4; any result other than OK ends
            // the click before the log file or the serial port is touched.
            FormPassword oPasswordForm = new FormPassword();
            oPasswordForm.SSenha = sPasswordSave;
            oPasswordForm.IPasswordSize = 4;
            oPasswordForm.ShowDialog();
            oPasswordForm.Dispose();
            if (oPasswordForm.DialogResult == DialogResult.OK)
                spSucess.Play();
            else
                return;

            // Cursor do mouse em modo de espera
            Cursor.Current = Cursors.WaitCursor;
            // Declared outside the try so the catch can close the log if an exception is thrown
            // after it was opened.
            StreamWriter fileView = null;

            try
            {
                // Valor 2, equivale as duas partes das alterações da tela
                int iCaminhoProtocolo = 2;

                // Verifica a existência da pasta "TIIE"
                if (!Directory.Exists(readRegistry("Path") + "\\TIIE"))
                    Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");

                // Gerar o arquivo de log
                string sFile = readRegistry("Path") + "\\TIIE\\TIIETxView.txt";

                // Limpa o texto no arquivo
                File.WriteAllText(sFile, string.Empty);
                // The file is emptied first and then opened for appending, so each run's log holds
                // only that run. The writer is closed on the success path and in the catch.
                fileView = new StreamWriter(sFile, true);


                // Inicializa as variaveis
                int iSequencePack = 1;
                // Cleared at the start of each click so nothing from an earlier run is carried
                // into this one.
                listDataToRead01.Clear();
                listDataToRead02.Clear();
                int iNumFrame = 0x01;
                int iBytesToRead = 0;

                // Both flags are reset so frames accepted on an earlier click cannot count as
                // success now.
                bVerifyPack[0] = false;
                bVerifyPack[1] = false;

                // laço for ira realizar a segunda requisição 
                // aconteceraa somente caso o pacote 1 tenha sido OK
                for (int iSendFrame = 0; iSendFrame < iCaminhoProtocolo; iSendFrame++)
                {
                    // Frame 1 carries every value as two bytes and frame 11 as one byte;
                    // ColherDados_TIIE sets the same widths again for the rows it builds.
                    switch (iSendFrame)
                    {
                        case 0:
                            {
                                iNumFrame = 1;
                                iLineNumbersForExtraction = 2;
                                break;
                            }

                        case 1:
                            {
                                iNumFrame = 11;
                                iLineNumbersForExtraction = 1;
                                break;
                            }
                    }
                    iTransmissionOrFile = 1;
                    // Limpa variavel
                    listDadosBinario.Clear();


                    // Rebuilds dtValues with this frame's rows; both the log below and the send
                    // read that same table.
                    ColherDados_TIIE(iNumFrame);


                    // Each package is headed by a timestamp and a 1-based number, 1 for frame 1
                    // and 2 for frame 11.
                    fileView.WriteLine(System.DateTime.Now.ToString() + " - Report Package #" + iSequencePack.ToString());
                    fileView.WriteLine(@"ID  ValueShow  Plus1000  DecimalPlaces  TXValue    BinaryValue");

                    for (int i = 0; i < dtValues.Rows.Count; i++)
                    {
                        // The fixed widths keep each value under its header column; BinaryValue is
                        // left-aligned in 32 characters, room for four bytes of bits.
                        string sLineTxt = string.Format("{0, 2}", dtValues.Rows[i]["ID"].ToString());
                        sLineTxt += " | " + string.Format("{0, 8}", dtValues.Rows[i]["ValueShow"].ToString());
                        sLineTxt += " | " + string.Format("{0, 7}", dtValues.Rows[i]["Plus1000"].ToString());
                        sLineTxt += " | " + string.Format("{0, 12}", dtValues.Rows[i]["DecimalPlaces"].ToString());
                        sLineTxt += " | " + string.Format("{0, 8}", dtValues.Rows[i]["TXValue"].ToString());
                        sLineTxt += " | " + string.Format("{0, -32}", dtValues.Rows[i]["BinaryValue"].ToString());
                        fileView.WriteLine(sLineTxt);
                    }

                    // Together with WriteLine's own line end this leaves blank lines between
                    // packages.
                    fileView.WriteLine("\r\n");


                    iSequencePack++;
                    // After each send the code waits 600 ms, then reads only what has reached the
                    // port's buffer by then.
                    iTimeout = 600;

                    // Up to three attempts per frame; an accepted reply breaks out early,
                    // otherwise the same frame is simply sent again.
                    for (int i = 0; i < 3; i++)
                    {
                        iModoTransmissao = 0; // 0 Transmitir . 1 Ler

                        // Requisição para buscar os dados
                        makesAssemblyGlobalProtocol(iModoTransmissao, iNumFrame, dtValues, iLineNumbersForExtraction);


                        // Realiza o waiting conforme a constante "timeout" definida
                        System.Threading.Thread.Sleep(iTimeout);

                        // Ler a quantidade de bytes que foram recebidos
                        iBytesToRead = mySerialPort.BytesToRead;


                        // Caso tenha bytes a serem lidos
                        if (iBytesToRead != 0)
                        {
                            // Ler os dados enviados pelo dispositivo
                            byte[] dadoByte = new byte[iBytesToRead];
                            mySerialPort.Read(dadoByte, 0, iBytesToRead);

                            // Laço far para identificar o null em si - acabar pacote
                            for (int j = 0; j < dadoByte.Length; j++)
                            {
                                // Caso consigo identificar o null no pacote de dados
                                if (dadoByte[j] == 0x80)
                                {
                                    // Atuallizar a variavel externa para o valor correto
                                    iBytesToRead = j + 1;
                                    // With 10 bytes received and 0x80 at index 6, iBytesToRead
                                    // becomes 7, so VerificaPacote is given the length up to and
                                    // including the first 0x80, the same value
                                    // makesAssemblyGlobalProtocol writes as its trailer. Without
                                    // any 0x80 the full count is used; the array itself always
                                    // keeps every byte read.
                                    break;
                                }
                            }

                            // Função para montar a tabela segundo o mapa de memória
                            // Verifica o pacote de dados, recebeu o pacote inteirou e agora vai tratar os bytes
                            int iTestReturn = VerificaPacote(dadoByte, 210, iBytesToRead);

                            // Only a result of 1 marks the frame as accepted; any other value
                            // falls through to the next attempt.
                            if (iTestReturn == 1)
                            {
                                if (iNumFrame == 1)
                                {
                                    bVerifyPack[0] = true;
                                    break;
                                }
                                if (iNumFrame == 11)
                                {
                                    bVerifyPack[1] = true;
                                    break;
                                }
                            }
                        }
                    }
                    // Caso o pacote esteja com dados invalidos, não realizar a sequencia de
                    // requisições
                    if (bVerifyPack[0] == false)
                    {
                        // After frame 1 this stops the run when it was never accepted, so frame 11
                        // is not sent; after frame 11 the loop ends anyway.
                        break;
                    }
                }


                // Sucesso - iria voltar o response de tudo
                if (bVerifyPack[0] && bVerifyPack[1])
                {

                    // Success is reported only when both frames were accepted.
                    spSucess.Play();

                    string sMsg01 = mTR("TransmissaoSucesso");
                    string sAtencao = mTR("Informacao");
                    MessageBox.Show(sMsg01, sAtencao, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                //Nenhum dado foi recebido
                else
                {
                    // Shown both when frame 1 failed and when frame 11 failed after frame 1 was
                    // accepted.
                    string sMsg05 = mTR("NenhumSucesso");
                    string sCuidado = mTR("Atencao");
                    MessageBox.Show(sMsg05, sCuidado, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                fileView.Close();

            }
            catch (Exception ex)
            {
                if (fileView != null)
                    fileView.Close();
                // Any exception from the folder, the file, the port or a value conversion ends the
                // whole run here, with the full exception text shown.
                String sProblema = "     " + mTR("Corrompido") + ex.ToString();
                string sCuidado = mTR("Atencao");
                MessageBox.Show(sProblema, sCuidado, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;

                // Runs on every path past the password check, including exceptions, closing the
                // port that makesAssemblyGlobalProtocol opened.
                if (mySerialPort.IsOpen)
                    mySerialPort.Close();

            }

        }

        #endregion ClicksBotoes

        #endregion

        #region Funcoes

        #region ColherDados_TIIE
        /// <summary>
        /// Fills dtValues with one frame's rows: 17 two-byte rows for part 1 and 18 one-byte rows
        /// for part 11, while any other part leaves the table empty. The order of the Add calls
        /// becomes the byte order of the frame, so moving or inserting a row shifts every value
        /// after it.
        /// </summary>
        private void ColherDados_TIIE(int iPart)
        {
            //Se dtValues já tiver Columns, verificar se tem registros, se tiver limpa
            //se não for a primeira vez a tabela existe, apenas limpa para reutilizar
            if (dtValues.Columns.Count == 0)
                dtValues = DoValuesTable().Clone();
            else if (dtValues.Rows.Count > 0)
                dtValues.Rows.Clear();

            if (iPart == 1)
            {
                iLineNumbersForExtraction = 2;

                // REGISTRO COM CÁLCULOS
                iPlus = 1000;
                // Offsets are added after scaling: -1.5 with one decimal place and 1000 gives -15
                // + 1000 = 985, which keeps negative screen values positive on the wire.
                dtValues.Rows.Add(makeLogRecordToTX(nudOffsetLeituraSensor.Value, nudOffsetLeituraSensor.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 1000;
                dtValues.Rows.Add(makeLogRecordToTX(nudOffsetSaidaCorrente.Value, nudOffsetSaidaCorrente.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 2000;
                dtValues.Rows.Add(makeLogRecordToTX(nudRangeMinimo.Value, nudRangeMinimo.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 2000;
                dtValues.Rows.Add(makeLogRecordToTX(nudRangeMaximo.Value, nudRangeMaximo.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                // REGISTRO SEM CÁLCULOS

                iPlus = 0;
                iDecimalPlaces = 0;
                // An empty box is filled with "1807" on the screen itself, not just for this send;
                // text that is not a number makes Convert.ToDecimal throw, which btnTX_Click's
                // catch reports.
                if (txtPassword.Text == "")
                    txtPassword.Text = "1807";
                decimal adValue = Convert.ToDecimal(txtPassword.Text);
                dtValues.Rows.Add(makeLogRecordToTX(adValue, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudTRAA_AL1.Value, nudTRAA_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudTRAA_AL2.Value, nudTRAA_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudTRDA_AL1.Value, nudTRDA_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudTRDA_AL2.Value, nudTRDA_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 2000;
                dtValues.Rows.Add(makeLogRecordToTX(nudSPA_AL1.Value, nudSPA_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
                iPlus = 2000;
                dtValues.Rows.Add(makeLogRecordToTX(nudSPA_AL2.Value, nudSPA_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudHA_AL1.Value, nudHA_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudHA_AL2.Value, nudHA_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudDIFPlus_AL1.Value, nudDIFPlus_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudDIFPlus_AL2.Value, nudDIFPlus_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudDIFLess_AL1.Value, nudDIFLess_AL1.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudDIFLess_AL2.Value, nudDIFLess_AL2.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
            }

            if (iPart == 11)
            {
                iLineNumbersForExtraction = 1;
                  

                iPlus = 0;
                iDecimalPlaces = 0;
                // A combo box is sent as its selected position; with nothing selected
                // SelectedIndex is -1, which becomes 255 once masked to one byte.
                dtValues.Rows.Add(makeLogRecordToTX(cmbSaidaCorrente.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbVCS.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                dtValues.Rows.Add(makeLogRecordToTX(nudERS.Value, nudERS.DecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                // Only b00 is set from the radio buttons; the other seven bits, and b00 when
                // neither button is checked, keep whatever ResetVariavel gave them.
                ResetVariavel();
                if (rdbDNP.Checked) b00 = "0";
                if (rdbMDB.Checked) b00 = "1";
                // The bits are joined from b07 down to b00 and read as base 2, so if the other
                // seven are "0", "00000001" gives 1.
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbParidade.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                ResetVariavel();
                if (rdbPCAPOn.Checked) b00 = "1";
                if (rdbPCAPOff.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                // In this group and the next two the first button gives 0 and the second 1, the
                // reverse of the On/Off pairs, where On gives 1.
                if (rdbLAR_I1AL1.Checked) b00 = "0";
                if (rdbLAR_N0AL1.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLAR_I1AL2.Checked) b00 = "0";
                if (rdbLAR_N0AL2.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLAR_I1Fault.Checked) b00 = "0";
                if (rdbLAR_N0Fault.Checked) b00 = "1";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbOnAL1SEN1.Checked) b00 = "1";
                if (rdbOffAL1SEN1.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbOnAL1SEN2.Checked) b00 = "1";
                if (rdbOffAL1SEN2.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbLAA_AL1.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(cmbLAA_AL2.SelectedIndex, iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLRAOnAL1.Checked) b00 = "1";
                if (rdbLRAOffAL1.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLRAOnAL2.Checked) b00 = "1";
                if (rdbLRAOffAL2.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLRAOnFault.Checked) b00 = "1";
                if (rdbLRAOffFault.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLossSensorOn1.Checked) b00 = "1";
                if (rdbLossSensorOff1.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));


                ResetVariavel();
                if (rdbLossSensorOn2.Checked) b00 = "1";
                if (rdbLossSensorOff2.Checked) b00 = "0";
                sUniByte = b07 + b06 + b05 + b04 + b03 + b02 + b01 + b00;

                iPlus = 0;
                iDecimalPlaces = 0;
                dtValues.Rows.Add(makeLogRecordToTX(Convert.ToInt16(sUniByte, 2), iDecimalPlaces, iPlus, iLineNumbersForExtraction, dtValues));
            }
        }
        #endregion

        #region makeLogRecordToTX
        /// <summary>
        /// Builds one row for a screen value without adding it to dt; it uses its own
        /// iDecimalPlaces and iLineNumbersForExtraction arguments, which hide the form fields of
        /// the same names.
        /// </summary>
        public DataRow makeLogRecordToTX(decimal dValue, int iDecimalPlaces, int iPlus1000, int iLineNumbersForExtraction, DataTable dt)
        {
            // iRes is the value shifted left by its decimal places, rounded, plus the offset:
            // 12.34 with 2 places and 2000 gives 1234 + 2000 = 3234. Convert.ToInt32 rounds halves
            // to the even neighbour, so 0.5 becomes 0.
            string tempBinValue = string.Empty;
            DataRow dr = dt.NewRow();

            // Obtem-se o resultado com a multiplicação
            int iRes = Convert.ToInt32(Convert.ToDouble(dValue) * Math.Pow(10, iDecimalPlaces)) + iPlus1000;

            // Preenche-se o registro TXValue e o formata em Binário com o padding na esquerda
            if (iLineNumbersForExtraction == 1)
                tempBinValue = Convert.ToString(iRes, 2).PadLeft(8, '0');
            // The bit string is 8 bits per byte for 1 to 4 bytes, and any other count leaves it
            // empty. Padding never cuts, so a value too wide for its bytes, or a negative one such
            // as -1 (32 ones), is shown whole.
            if (iLineNumbersForExtraction == 2)
                tempBinValue = Convert.ToString(iRes, 2).PadLeft(16, '0');
            if (iLineNumbersForExtraction == 3)
                tempBinValue = Convert.ToString(iRes, 2).PadLeft(24, '0');
            if (iLineNumbersForExtraction == 4)
                tempBinValue = Convert.ToString(iRes, 2).PadLeft(32, '0');


            // variavel dt é referencia ao dtValues
            // variavel dr é referencia ao dr - vetor
            dr[0] = dt.Rows.Count + 1;
            // The first column gets the row count plus one, so rows added one after another are
            // numbered 1, 2, 3 only because each caller adds the row before building the next. The
            // rest hold the value as text, the offset, the places, the scaled integer and its bit
            // string, filled by position.
            dr[1] = dValue.ToString();
            dr[2] = iPlus1000;
            dr[3] = iDecimalPlaces;
            dr[4] = iRes.ToString();
            dr[5] = tempBinValue;

            return dr;
        }
        #endregion

        #region Reverte_CasasDecimais
        /// <summary>
        /// The raw number times the step of its decimal places, the reverse of makeLogRecordToTX:
        /// 1234 with 2 gives 12.34.
        /// </summary>
        private decimal Reverte_CasasDecimais(string value, int decimalPlaces)
        {
            // Text that cannot be read as a number makes Convert.ToDecimal throw.
            return Convert.ToDecimal(value) * dicCasasDecimais[decimalPlaces];
        }
        #endregion

        #region makesAssemblyGlobalProtocol
        /// <summary>
        /// Writes the frame "200, iNumFrame, n, data, crc, 128" on mySerialPort, opening it if it is
        /// closed. The data are each TXValue of dtValues in iLineNumbersForExtraction bytes, least
        /// significant first.
        /// </summary>
        private void makesAssemblyGlobalProtocol(int iModoTransmissao, int iNumFrame, DataTable dtValues, int iLineNumbersForExtraction)
        {
            // The whole 250-entry buffer is zeroed, although only the first iIndex + 2 entries are
            // written to the port.
            Array.Clear(byteTX, 0, 250);
            // Data start at entry 3, after the header, frame number and length; 985 sent in two
            // bytes becomes 217 then 3.
            int iIndex = 3;
            foreach (DataRow row in dtValues.Rows)
                for (int iByte = 0; iByte < iLineNumbersForExtraction; iByte++)
                    byteTX[iIndex++] = (Convert.ToInt32(row["TXValue"]) >> (8 * iByte)) & 0xFF;
            byteTX[0] = 200;
            byteTX[1] = iNumFrame;
            // iIndex now points just past the data, so this is the data byte count: 17 rows of two
            // bytes give 34.
            byteTX[2] = iIndex - 3;
            // The CRC slot sits right after the data, and CalcCRC is given the buffer and that
            // position.
            byteTX[iIndex] = CalcCRC(byteTX, iIndex);
            byteTX[iIndex + 1] = 128;

            // The port is opened on first use and stays open across attempts and frames until
            // btnTX_Click's finally closes it.
            if (!mySerialPort.IsOpen)
                mySerialPort.Open();
            // Every entry of byteTX is converted to a byte, so each must stay within 0 to 255 or
            // Convert.ToByte throws; the count covers header, data, CRC and trailer, 39 bytes for
            // 34 data bytes.
            mySerialPort.Write(Array.ConvertAll(byteTX, Convert.ToByte), 0, iIndex + 2);
        }
        #endregion

        #endregion

    }
}
