/*
 * Builds a table of known device models keyed by command code, and runs the serial exchange that
 * reads one device's settings into this form. makeConnectionTX sends command 0 to identify the
 * device, then commands 2 and 21 to fetch two data packets, storing their decoded lines in
 * listDataToRead01 and listDataToRead02 and marking each in bVerifyPack. btnRX_Click, reached from
 * the toolbar button, the file-open menu item or makeSealUpPortCOM, requires both packets and
 * software version "2.0", writes a text log of the packets, then decodes each line into numeric,
 * combo and radio controls. Shared fields such as iCommand, sSoftwareVersion, the flags and the
 * two lists carry the state between these calls.
 */
namespace appTIIE2
{
   using System;
   using System.Collections.Generic;
   using System.Data;
   using System.Windows.Forms;
   using System.IO;
   using System.Drawing.Drawing2D;
   using System.IO.Ports;
   using Microsoft.Reporting.WinForms;
   using System.Globalization;

   public partial class FormTIIE2v02 : System.Windows.Forms.Form
   {
      /// <summary>
      /// Adds four columns to dtEquipments and one row per known command code. The primary key is
      /// "cmd", not "id", so a lookup by command code finds exactly one row, and adding a row with
      /// a repeated cmd would throw ConstraintException. Several rows share a name or note (18 and
      /// 19 are both "MASTERTEMP FULL 3G"), which the key allows. Calling this twice on the same
      /// table throws DuplicateNameException at the first Columns.Add.
      /// </summary>
      private void Make_DataTable_Equipments()
      {
         // Setup DataTable dtEquipments 
         dtEquipments.Columns.Add("id", typeof(Int32));
         dtEquipments.Columns.Add("cmd", typeof(Int32));
         dtEquipments.Columns.Add("name", typeof(String));
         dtEquipments.Columns.Add("note", typeof(String));
         dtEquipments.TableName = "Equipments";
         dtEquipments.PrimaryKey = new DataColumn[] { dtEquipments.Columns["cmd"] };

         // id is post-incremented per row, so rows get 0, 1, 2 and so on in the order added; the
         // 47 rows below end with id 46 on cmd 181.
         Int32 id = 0;
         // The note column groups command codes into a family: cmd 11 is MasterTempLite while 12
         // and 14 through 19 all share MasterTemp.
         dtEquipments.Rows.Add(new object[] { id++, 11, "MASTERTEMP LITE", "MasterTempLite" });
         dtEquipments.Rows.Add(new object[] { id++, 12, "MASTERTEMP FULL", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 14, "MASTERTEMP FULL LCD", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 15, "MASTERTEMP FULL LCD ET", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 16, "MASTERTEMP FULL OLED ET", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 17, "MASTERTEMP FULL OLED ET[ATIVO]", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 18, "MASTERTEMP FULL 3G", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 19, "MASTERTEMP FULL 3G", "MasterTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 21, "RELÉ DE PROTEÇÃO TERMICA EP3", "EP3" });
         dtEquipments.Rows.Add(new object[] { id++, 31, "RELÉ DE PROTEÇÃO TERMICA EP4[Com 1 grupo de refrigeração]", "EP4" });
         dtEquipments.Rows.Add(new object[] { id++, 32, "RELÉ DE PROTEÇÃO TERMICA EP4[Com 2 grupos de refrigeração]", "EP4" });
         dtEquipments.Rows.Add(new object[] { id++, 41, "MONITEMP PLUS 1", "MoniTempPlus" });
         dtEquipments.Rows.Add(new object[] { id++, 42, "MONITEMP PLUS 2", "MoniTempPlus" });
         dtEquipments.Rows.Add(new object[] { id++, 43, "MONITEMP PLUS, PLUS 1, PLUS 2", "MoniTempPlus" });
         dtEquipments.Rows.Add(new object[] { id++, 44, "MONITEMP PLUS, PLUS 1, PLUS 2", "MoniTempPlus" });
         dtEquipments.Rows.Add(new object[] { id++, 51, "MNO - MONITOR DE NIVEL DE ÓLEO", "MNO" });
         dtEquipments.Rows.Add(new object[] { id++, 52, "MNO - MONITOR DE NIVEL DE ÓLEO", "MNO" });
         dtEquipments.Rows.Add(new object[] { id++, 61, "MONITEMP", "MoniTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 62, "MONITEMP", "MoniTemp" });
         dtEquipments.Rows.Add(new object[] { id++, 71, "TIIE - INDICADOR DE POSIÇÃO DE TAP Resistivo", "TIIE" });
         dtEquipments.Rows.Add(new object[] { id++, 72, "IPTE - INDICADOR DE POSIÇÃO DE TAP -Com comando", "IPTE" });
         dtEquipments.Rows.Add(new object[] { id++, 73, "IPTE - INDICADOR DE POSIÇÃO DE TAP -Com comando", "IPTE" });
         dtEquipments.Rows.Add(new object[] { id++, 81, "TIIE - TRANSDUTOR RTD", "TIIE" });
         dtEquipments.Rows.Add(new object[] { id++, 83, "TIIE - TRANSDUTOR Corrente AC -TC Split Core", "TIIE" });
         dtEquipments.Rows.Add(new object[] { id++, 84, "TIIE - TRANSDUTOR RTD 2.0", "TIIE" });
         dtEquipments.Rows.Add(new object[] { id++, 91, "MONIUNI", "Moniuni" });
         dtEquipments.Rows.Add(new object[] { id++, 92, "MONIUNI 2", "Moniuni" });
         dtEquipments.Rows.Add(new object[] { id++, 93, "MONIUNI 2", "Moniuni" });
         dtEquipments.Rows.Add(new object[] { id++, 100, "DRV - Regulador de Tensão", "DVR" });
         dtEquipments.Rows.Add(new object[] { id++, 101, "DRV - Regulador de Tensão -Display OLED", "DVR" });
         dtEquipments.Rows.Add(new object[] { id++, 102, "DRV - Regulador de Tensão -Display OLED - Full", "DVR" });
         dtEquipments.Rows.Add(new object[] { id++, 103, "DRV - Regulador de Tensão -Display OLED - Full", "DVR" });
         dtEquipments.Rows.Add(new object[] { id++, 110, "IPTP - Indicador de Posição e Controle de Paralelismo", "IPTP" });
         dtEquipments.Rows.Add(new object[] { id++, 111, "IPTP - Indicador de Posição e Controle de Paralelismo", "IPTP" });
         dtEquipments.Rows.Add(new object[] { id++, 120, "EP - Família EP", "EP" });
         dtEquipments.Rows.Add(new object[] { id++, 121, "EP4 IoT", "EP4_IoT" });
         dtEquipments.Rows.Add(new object[] { id++, 122, "EP4 IoT", "EP4_IoT" });
         dtEquipments.Rows.Add(new object[] { id++, 131, "RBM - Relé de Bolsa de Membrana", "RBM" });
         dtEquipments.Rows.Add(new object[] { id++, 141, "CFAD - Conversor Analógico para Fibra Óptica", "CFAD" });
         dtEquipments.Rows.Add(new object[] { id++, 142, "CFAD - Conversor Analógico para Fibra Óptica", "CFAD" });
         dtEquipments.Rows.Add(new object[] { id++, 151, "MRE - Mini Remota", "MRE" });
         dtEquipments.Rows.Add(new object[] { id++, 152, "RTU - Remota", "RTU" });
         dtEquipments.Rows.Add(new object[] { id++, 153, "RTU - Remota", "RTU" });
         dtEquipments.Rows.Add(new object[] { id++, 161, "RIN - Relé de Indicação de Nível", "RIN" });
         dtEquipments.Rows.Add(new object[] { id++, 162, "RIN - Relé de Indicação de Nível", "RIN" });
         dtEquipments.Rows.Add(new object[] { id++, 180, "EPU IoT", "EPU_IoT" });
         dtEquipments.Rows.Add(new object[] { id++, 181, "EPU IoT", "EPU_IoT" });
      }

      /// <summary>
      /// Resets iCommand to 0 so makeConnectionTX begins with the identification step, then hands a
      /// nonzero result to btnRX_Click for decoding. An empty sPort does nothing and shows no
      /// message.
      /// </summary>
      private void makeSealUpPortCOM(object sender, EventArgs e)
      {
         try
         {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (sPort != string.Empty)
            {
               // comando (1 BYTE)
               iCommand = 0;

               Int32 confirmation = makeConnectionTX(sender);

               if (confirmation != 0)
               {
                  // Unless the sender is the btnRX button or the miFileOpen item, btnRX_Click
                  // skips its own read and goes straight to the flags. A result of 1 means only
                  // identification succeeded, so the flags are not both set and btnRX_Click shows
                  // the no-success message; only 21 leads to decoding.
                  btnRX_Click(sender, null);
               }
               else
               {
                  string sMessage = mTR("OAplicativoTentouVariasTransmissoes");
                  sMessage += "\n\n     " + mTR("NenhumSucesso");
                  MessageBox.Show("     " + sMessage, mTR("Atencao") + " - E1", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               }
            }
         }
         catch (Exception er)
         {
            // Exceptions are logged with the sender object as the source and not shown to the
            // user.
            cm.Make_Exception_Log_Save(sender, er.ToString());
         }

         // isException is cleared on both the normal and the exception path.
         isException = false;
      }



      /// <summary>
      /// Only the middle part goes through the language lookup; the prefix and suffix are used
      /// literally. Example: ("  ", "Atencao", ":") gives two spaces, the translated text, then a
      /// colon.
      /// </summary>
      private void mTS(Control ctrl, string sAdd01, string sAdd02, string sAdd03)
      {
         ctrl.Text = sAdd01 + mTR(sAdd02) + sAdd03;
      }
      /// <summary>
      /// Every translated message in this file passes its key through here, so keys such as
      /// "Atencao" are resolved in one place.
      /// </summary>
      private string mTR(string sStr)
      {
         return ClassLanguages.RetornaMensagem(sStr);
      }
      private void miPRFechar_Click(object sender, EventArgs e)
      {
         // The timer is stopped first so no further ticks are raised while the form closes.
         myTimer.Stop();
         Close();
      }

      /// <summary>
      /// Sets the eight per-bit fields b07 to b00 back to "0" and empties uniByte, clearing
      /// whatever an earlier use left in them.
      /// </summary>
      private void ResetVariavel()
      {
         b07 = "0";
         b06 = "0";
         b05 = "0";
         b04 = "0";
         b03 = "0";
         b02 = "0";
         b01 = "0";
         b00 = "0";
         uniByte = string.Empty;
      }

      /// <summary>
      /// Runs the exchange starting at whatever iCommand the caller set, and returns 0 on failure,
      /// 1 when only identification matched, or 21 when both data packets arrived in this call.
      /// Each request goes through cm.DetectaIDProdutoComRetorno; on a result of 1 the reply is
      /// read, trimmed at the end marker and checked with cm.VerificaPacote. Started at command 2,
      /// as btnRX_Click does, the result can only be 0 or 21.
      /// </summary>
      private Int32 makeConnectionTX(object sender)
      {
        Int32 iConfirmation = 0;
        Int32 i;
        // Never changed, so every request in this method is sent with 0 here.
        Int32 sizeLenght = 0;

        // Setting PortName on an open SerialPort throws InvalidOperationException, caught below,
        // so the port must be closed on entry; the method closes it again after the loop.
        mySerialPort.PortName = sPort;
        // btnRX_Click tests these same flags, so a failed exchange leaves them false and its
        // no-success branch runs.
        bVerifyPack[0] = false;
        bVerifyPack[1] = false;
        try
        {
          // The loop counter "i" is shared by all steps of the exchange. Both the "continue" after
          // a step and the reset after command 2 change how many tries the next command gets.
          for (i = 0; i < 3; i++)
          {
            // Any result other than 1 leaves the loop running, so the same command is sent again;
            // when i reaches 3 the loop ends with iConfirmation as earlier steps left it.
            if (cm.DetectaIDProdutoComRetorno(mySerialPort, iTimeout, iCommand, sizeLenght) == 1)
            {
              Int32 iBytes = 0;
              byte[] buffer;

              try
              {
                // Takes everything currently buffered; a read failure is logged and ends the loop
                // without retrying.
                iBytes = mySerialPort.BytesToRead;
                buffer = new byte[iBytes];
                mySerialPort.Read(buffer, 0, iBytes);
              }
              catch (Exception er)
              {
                cm.Make_Exception_Log_Save("makeConnectionTX()", er.ToString());
                break;
              }

              // Localiza o fim do pacote
              for (int p = 0; p < buffer.Length; p++)
              {
                if (buffer[p] == 128)
                {
                  // Only the length passed on is shortened, not the buffer. Example: 40 bytes read
                  // with 128 at index 35 gives iBytes 36; with no 128 at all, iBytes stays 40.
                  iBytes = p + 1;
                  break;
                }
              }

              // Only a result of 1 counts as a valid packet; any other result falls through to the
              // break below, so a bad packet ends the exchange without a retry.
              Int32 iVerify = cm.VerificaPacote(buffer, 210, iBytes);
              if (iVerify == 1)
              {
                if (iCommand == 0)
                {
                  // A reply from a different device falls through to the break, and the method
                  // returns 0.
                  if (EQUIPMENT == cm.IEquipment)
                  {
                    // Transmissão
                    iTransmissionOrFile = 1;

                    dCalibragem = cm.DCalibragem;
                    sFirmwareVersion = cm.SVersaoFirmware;
                    sHardwareVersion = cm.SVersaoHardware;
                    sSoftwareVersion = cm.SVersaoSoftware;
                    // InvariantCulture makes "2.0" parse as 2.0 on any system locale. A
                    // non-numeric string throws FormatException before iConfirmation is set, so
                    // the outer catch leads to a return of 0.
                    ftHardwareVersion = float.Parse(sHardwareVersion, CultureInfo.InvariantCulture);
                    ftFirmwareVersion = float.Parse(sFirmwareVersion, CultureInfo.InvariantCulture);
                    ftSoftwareVersion = float.Parse(sSoftwareVersion, CultureInfo.InvariantCulture);
                    iNumeroSerie = cm.INumeroSerie;
                    iArrayOpcoes = cm.IArrayOpcoes;

                    iConfirmation = 1;
                    // Example: if command 0 is answered at i = 0, the continue makes i 1, so
                    // command 2 gets tries at i = 1 and 2 only.
                    iCommand = 2;

                    continue;
                  }
                }

                // Commands 2 and 21 share one decoding path and differ only in the line count
                // handed to the extractor: 2 for command 2, 1 for command 21.
                if (iCommand == 2 || iCommand == 21)
                {
                  if (iCommand == 2) iLineNumbersForExtraction = 2;
                  if (iCommand == 21) iLineNumbersForExtraction = 1;

                  List<string> extractedData = ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(buffer, iLineNumbersForExtraction);

                  // An empty extraction for command 2 skips the store, so bVerifyPack[0] stays
                  // false and the loop breaks below.
                  if (iCommand == 2 && extractedData.Count != 0)
                  {
                    // Cleared before copying so values from an earlier read are not mixed with
                    // this one.
                    listDataToRead01.Clear();
                    foreach (string s in extractedData) { listDataToRead01.Add(s); }
                    bVerifyPack[0] = true;
                    // Reinicia a repetição da transmissão
                    i = 0;
                    iCommand = 21;

                    continue;
                  }

                  if (iCommand == 21 && extractedData.Count != 0)
                  {
                    listDataToRead02.Clear();
                    foreach (string s in extractedData) { listDataToRead02.Add(s); }
                    bVerifyPack[1] = true;
                  }

                  // Reached for every command 21 reply and for an empty command 2 reply; both end
                  // at the break, so command 21 is not retried even if it decoded to nothing.
                  buffer = new byte[0];
                  extractedData.Clear();

                  // Both flags must be set. They are cleared when the exchange starts, so only
                  // this exchange's packets count.
                  if (bVerifyPack[0] && bVerifyPack[1])
                    iConfirmation = 21;
                }
              }

              // Every verified reply that does not continue ends here: a bad packet, a device
              // mismatch, or the final command 21 step.
              break;
            }
          }

          // Closing here lets the next call set PortName again.
          if (mySerialPort.IsOpen)
            mySerialPort.Close();
        }
        catch (Exception er)
        {
            // iConfirmation keeps the value reached before the exception, so a failure after
            // identification still returns 1.
            cm.Make_Exception_Log_Save("makeConnectionTX()", er.ToString());
            isException = false;
        }

            return iConfirmation;
        }

        //********************************************************
        private void btnRX_Click(object sender, EventArgs e)
        {
          // Picks the data source from the sender: the btnRX button starts a fresh read at command
          // 2, the miFileOpen item checks the file's equipment code, and any other sender uses
          // whatever the flags and the two lists already hold. Both packets are then required
          // before any control is filled.
          btnPage01_MouseDown(sender, null);
          System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

          // The type test comes first, and && stops there, so the cast is never tried on another
          // sender type.
          if ((sender.GetType() == typeof(ToolStripButton)) && (((ToolStripButton)sender).Name == "btnRX"))
          {
            // Starting at command 2 skips identification, so sSoftwareVersion keeps the value from
            // the last identification; if none ran, the version check below rejects the data.
            iCommand = 2;
            iLineNumbersForExtraction = 1;

            // Comando para transmissão e recepções dos dados de varios equipamentos.
            iTransmissionOrFile = 1;

            // A zero result returns without any message.
            if (makeConnectionTX(sender) == 0)
              return;
          } // fim do fluxo para chamar a recepção a partir do botão da barra.

          if ((sender.GetType() == typeof(ToolStripMenuItem)) && (((ToolStripMenuItem)sender).Name == "miFileOpen"))
          {
            // No caso de recepção a partir de arquivo
            if (Convert.ToInt16(listDataToRead03[0]) != EQUIPMENT)
            {
              spWidowsError.Play();
              sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
              sMsg += "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
              sMsg += "     " + mTR("ProcureSuporteTecnico") + "\n";
              sMsg += ("     - Fabricante Exemplar S.A.\n");
              sMsg += ("     - " + mTR("Telefone") + ": +55 11 5555-0100 " + mTR("Ramal") + ": 105");
              MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
              return;
            }

            // This branch reads nothing; it only marks the source as a file before the flags and
            // lists are checked.
            iTransmissionOrFile = 2;
          } // fim do fluxo para abrir arquivo txt

          // With either flag false, the else branch shows the no-success message and no control is
          // changed.
          if (bVerifyPack[0] && bVerifyPack[1])
          {
            // caso o software do equipamento não corresponda a versão compatível com esse app
            if ((sSoftwareVersion != "2.0") || (sSoftwareVersion == null))
            {
              // caso o arquivo escolhido não pertença a versão compatível do equipamento
              spWidowsError.Play();
              sMsg = "     " + mTR("NaoEhPossivelContinuar") + "\n\n";
              sMsg += "     " + mTR("OArquivoDadosEhIncompativel") + "\n\n";
              sMsg += "     " + mTR("ProcureSuporteTecnico") + "\n";
              sMsg += ("     - Fabricante Exemplar S.A.\n");
              sMsg += ("     - " + mTR("Telefone") + ": +55 11 5555-0100 " + mTR("Ramal") + ": 105");
              MessageBox.Show(sMsg, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
              Cursor.Current = Cursors.Default;
              return;
            }

            // Gera o minimo de dados para a visualização da recepção de dados por USB
            int iPackNo = 0;
            // The TIIE folder under the registry path is created if missing so the writer below
            // can open its file.
            if (!Directory.Exists(readRegistry("Path") + "\\TIIE"))
            {
              Directory.CreateDirectory(readRegistry("Path") + "\\TIIE");
            }
            string fileNameInRxData = readRegistry("Path") + "\\TIIE\\TIIRxView.txt";
            // Emptying the file and then opening it in append mode leaves only this read's two
            // packets in the log.
            File.WriteAllText(fileNameInRxData, string.Empty);
            TextWriter axRx = new StreamWriter(fileNameInRxData, true);

            List<string> sDataRx = new List<string>();

            Int32 lineNumberMaked = 0;
            // Runs twice, once per flag: packet 1 comes from listDataToRead01 and packet 2 from
            // listDataToRead02.
            for (int i = 0; i < bVerifyPack.Length; i++)
            {
              if (i == 0) sDataRx = new List<string>(listDataToRead01);
              if (i == 1) sDataRx = new List<string>(listDataToRead02);

              axRx.WriteLine(DateTime.Now.ToString() + " - Report Package #" + (i + 1).ToString());
              axRx.WriteLine("ID        RXValue");
              for (int j = 0; j < sDataRx.Count; j++)
              {
                // The first index restarts per packet, the second runs across both. Example: if
                // packet 1 has 17 lines, its last line is tagged 16/016 and packet 2 starts at
                // 00/017; the value follows right-aligned in 8 characters.
                string str = string.Format("{0, 2}/{1, -3}", iPackNo.ToString().PadLeft(2, '0'), lineNumberMaked.ToString().PadLeft(3, '0'));
                str += " | " + string.Format("{0, 8}", sDataRx[j]);
                axRx.WriteLine(str);

                iPackNo = iPackNo + 1; // conta 0 a 19 para cada pacote
                lineNumberMaked = lineNumberMaked + 1;    // do 0 ao ultimo byte do equipamento
              }

              axRx.WriteLine("\r\n");
              iPackNo = 0;

              sDataRx.Clear();
            }
            axRx.Close();

            decimal dPart01 = 0;
            decimal previousReceivedValue;



            // Fluxo dos dados a serem utilizados e mostrados na tela a partir do extratos dos package
            if (sSoftwareVersion == "2.0")
            {
              // NumericUpDown Offset Sensor
              nudOffsetLeituraSensor.Increment = 0.1M;
              nudOffsetLeituraSensor.DecimalPlaces = 1;
              // Minimum and Maximum are set before Value because assigning a Value outside them
              // throws ArgumentOutOfRangeException.
              nudOffsetLeituraSensor.Maximum = 100;
              nudOffsetLeituraSensor.Minimum = -99.9M;

              // Each value is an offset integer: out of range it falls back to a default, then the
              // offset is removed and Reverte_CasasDecimais gets the digit string and a
              // decimal-place count. Example: 1025 is within 1..2000, so "25" is passed with one
              // place; 0 or 2500 fall back to 1000 and pass "0".
              previousReceivedValue = Convert.ToInt16(listDataToRead01[0]);
              dPart01 = ((previousReceivedValue >= 1) && (previousReceivedValue <= 2000)) ? previousReceivedValue : 1000;
              nudOffsetLeituraSensor.Value = Reverte_CasasDecimais((dPart01 - 1000).ToString(), 1);

              // NumericUpDown Offset Corrente
              nudOffsetSaidaCorrente.Increment = 0.001M;
              nudOffsetSaidaCorrente.DecimalPlaces = 3;
              nudOffsetSaidaCorrente.Maximum = 1;
              nudOffsetSaidaCorrente.Minimum = -0.999M;

              // Same scheme with three places: 1500 passes "500" with 3; an out-of-range value
              // passes "0".
              previousReceivedValue = Convert.ToInt16(listDataToRead01[1]);
              dPart01 = ((previousReceivedValue >= 1) && (previousReceivedValue <= 2000)) ? previousReceivedValue : 1000;
              nudOffsetSaidaCorrente.Value = Reverte_CasasDecimais((dPart01 - 1000).ToString(), 3);

              // NumericUpDown Range Mínimo
              nudRangeMinimo.Increment = 0.1M;
              nudRangeMinimo.DecimalPlaces = 1;
              nudRangeMinimo.Maximum = 849.9M;
              nudRangeMinimo.Minimum = -100.0M;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[2]);
              // Here the offset is 2000: 1000 passes "-1000" and 10499 passes "8499", each with
              // one place; an out-of-range value falls back to 2000 and passes "0".
              dPart01 = ((previousReceivedValue >= 1000) && (previousReceivedValue <= 10499)) ? previousReceivedValue : 2000;
              nudRangeMinimo.Value = Reverte_CasasDecimais((dPart01 - 2000).ToString(), 1);

              // NumericUpDown Range Máximo
              nudRangeMaximo.Increment = 0.1M;
              nudRangeMaximo.DecimalPlaces = 1;
              nudRangeMaximo.Maximum = 850;
              nudRangeMaximo.Minimum = -99.9M;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[3]);
              // The fallback is 2000 + 2000 = 4000. That becomes 2000 after the offset is removed.
              dPart01 = ((previousReceivedValue >= 1001) && (previousReceivedValue <= 10500)) ? previousReceivedValue : 2000 + 2000;
              nudRangeMaximo.Value = Reverte_CasasDecimais((dPart01 - 2000).ToString(), 1);

              // Senha
              txtPassword.Text = Convert.ToInt16(listDataToRead01[4]).ToString();
              // The password has no range check; sPasswordSave keeps the text exactly as shown in
              // the box.
              sPasswordSave = txtPassword.Text;

              // NumericUpDown Temperatura de Acionamento Alarme 1
              nudTRAA_AL1.Increment = 1;
              nudTRAA_AL1.DecimalPlaces = 0;
              nudTRAA_AL1.Maximum = 3000;
              nudTRAA_AL1.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[5]);
              // Trip and reset temperatures have no offset and no decimals: 0..3000 passes through
              // unchanged, anything else becomes 1200.
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 3000)) ? previousReceivedValue : 1200;
              nudTRAA_AL1.Value = Reverte_CasasDecimais(dPart01.ToString(), 0);

              // NumericUpDown Temperatura de Acionamento Alarme 2
              nudTRAA_AL2.Increment = 1;
              nudTRAA_AL2.DecimalPlaces = 0;
              nudTRAA_AL2.Maximum = 3000;
              nudTRAA_AL2.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[6]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 3000)) ? previousReceivedValue : 1200;
              nudTRAA_AL2.Value = Reverte_CasasDecimais(dPart01.ToString(), 0);

              // NumericUpDown Temperatura de Desativação Alarme 1
              nudTRDA_AL1.Increment = 1;
              nudTRDA_AL1.DecimalPlaces = 0;
              nudTRDA_AL1.Maximum = 3000;
              nudTRDA_AL1.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[7]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 3000)) ? previousReceivedValue : 1200;
              nudTRDA_AL1.Value = Reverte_CasasDecimais(dPart01.ToString(), 0);

              // NumericUpDown Temperatura de Desativação Alarme 2
              nudTRDA_AL2.Increment = 1;
              nudTRDA_AL2.DecimalPlaces = 0;
              nudTRDA_AL2.Maximum = 3000;
              nudTRDA_AL2.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[8]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 3000)) ? previousReceivedValue : 1200;
              nudTRDA_AL2.Value = Reverte_CasasDecimais(dPart01.ToString(), 0);

              // NumericUpDown Setpoint de Alarme 1
              nudSPA_AL1.Increment = 0.1M;
              nudSPA_AL1.DecimalPlaces = 1;
              nudSPA_AL1.Maximum = 850;
              nudSPA_AL1.Minimum = -40.0M;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[9]);
              // Setpoints accept 1600..10500 with offset 2000: 1600 passes "-400", and the
              // fallback 3500 passes "1500".
              dPart01 = ((previousReceivedValue >= 1600) && (previousReceivedValue <= 10500)) ? previousReceivedValue : 2000 + 1500;
              nudSPA_AL1.Value = Reverte_CasasDecimais((dPart01 - 2000).ToString(), 1);

              // NumericUpDown Setpoint de Alarme 2
              nudSPA_AL2.Increment = 0.1M;
              nudSPA_AL2.DecimalPlaces = 1;
              nudSPA_AL2.Maximum = 850;
              nudSPA_AL2.Minimum = -40.0M;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[10]);
              dPart01 = ((previousReceivedValue >= 1600) && (previousReceivedValue <= 10500)) ? previousReceivedValue : 2000 + 1500;
              nudSPA_AL2.Value = Reverte_CasasDecimais((dPart01 - 2000).ToString(), 1);

              // NumericUpDown Is.Head A1
              nudHA_AL1.Increment = 0.1M;
              nudHA_AL1.DecimalPlaces = 1;
              nudHA_AL1.Maximum = 200;
              nudHA_AL1.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[11]);
              // No offset here: 0..2000 passes through with one place, anything else becomes 100.
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 2000)) ? previousReceivedValue : 100;
              nudHA_AL1.Value = Reverte_CasasDecimais(dPart01.ToString(), 1);

              // NumericUpDown Is.Head A2
              nudHA_AL2.Increment = 0.1M;
              nudHA_AL2.DecimalPlaces = 1;
              nudHA_AL2.Maximum = 200;
              nudHA_AL2.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[12]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 2000)) ? previousReceivedValue : 100;
              nudHA_AL2.Value = Reverte_CasasDecimais(dPart01.ToString(), 1);

              // NumericUpDown Diferencial Plus A1
              nudDIFPlus_AL1.Increment = 0.1M;
              nudDIFPlus_AL1.DecimalPlaces = 1;
              nudDIFPlus_AL1.Maximum = 650;
              nudDIFPlus_AL1.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[13]);
              // Subtracting 0000, which is 0, leaves the value unchanged: 0..6500 passes through
              // with one place, anything else becomes 0.
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 6500)) ? previousReceivedValue : 0000;
              nudDIFPlus_AL1.Value = Reverte_CasasDecimais((dPart01 - 0000).ToString(), 1);

              // NumericUpDown Diferencial Plus A2
              nudDIFPlus_AL2.Increment = 0.1M;
              nudDIFPlus_AL2.DecimalPlaces = 1;
              nudDIFPlus_AL2.Maximum = 650;
              nudDIFPlus_AL2.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[14]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 6500)) ? previousReceivedValue : 0000;
              nudDIFPlus_AL2.Value = Reverte_CasasDecimais((dPart01 - 0000).ToString(), 1);

              // NumericUpDown Diferencial Less A1
              nudDIFLess_AL1.Increment = 0.1M;
              nudDIFLess_AL1.DecimalPlaces = 1;
              nudDIFLess_AL1.Maximum = 650;
              nudDIFLess_AL1.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[15]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 6500)) ? previousReceivedValue : 0000;
              nudDIFLess_AL1.Value = Reverte_CasasDecimais((dPart01 - 0000).ToString(), 1);

              // NumericUpDown Diferencial Less A2
              nudDIFLess_AL2.Increment = 0.1M;
              nudDIFLess_AL2.DecimalPlaces = 1;
              nudDIFLess_AL2.Maximum = 650;
              nudDIFLess_AL2.Minimum = 0;

              previousReceivedValue = Convert.ToInt16(listDataToRead01[16]);
              dPart01 = ((previousReceivedValue >= 0) && (previousReceivedValue <= 6500)) ? previousReceivedValue : 0000;
              nudDIFLess_AL2.Value = Reverte_CasasDecimais((dPart01 - 0000).ToString(), 1);
            } // fim do fluxo para versão "2.0"

            // Fluxo para preencher dados relativos ao extrato do segundo package versão 2.0
            if (sSoftwareVersion == "2.0")
            {
              // ComboBox Seleção Saída Corrente(mA)
              cmbSaidaCorrente.SelectedIndex = Convert.ToInt32(listDataToRead02[0]);

              // ComboBox Seleção VCS(Vac)
              cmbVCS.SelectedIndex = Convert.ToInt16(listDataToRead02[1]);

              // Numeric up down ERS(%)
              nudERS.Value = Reverte_CasasDecimais(listDataToRead02[2], 0);
              // NumericUpDown raises ValueChanged only when the value actually changes, so the
              // handler is called directly to run even when the same value is loaded again. The
              // radio choices below test only the lowest bit: for example "5" becomes "00000101",
              // and the character at index 7 is "1".
              nudERS_ValueChanged(sender, e);

              // RadioButton Selecionado Data Modbus
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[3]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbDNP.Checked = true; else rdbMDB.Checked = true;

              // ComboBox Seleção Paridade
              cmbParidade.SelectedIndex = Convert.ToInt16(listDataToRead02[4]);

              // RadioButton Habilitar PCAP On/Off
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[5]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbPCAPOn.Checked = true; else rdbPCAPOff.Checked = true;

              // RadioButton LAR I1>AL1
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[6]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbLAR_I1AL1.Checked = true; else rdbLAR_N0AL1.Checked = true;

              // RadioButton LAR I1>AL2
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[7]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbLAR_I1AL2.Checked = true; else rdbLAR_N0AL2.Checked = true;

              // RadioButton LAR I1>FAULT
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[8]), 2).PadLeft(8, '0').Substring(7, 1) == "0") rdbLAR_I1Fault.Checked = true; else rdbLAR_N0Fault.Checked = true;

              // RadioButton Alarme 1 SEN1
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[9]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbOnAL1SEN1.Checked = true; else rdbOffAL1SEN1.Checked = true;

              // RadioButton Alarme 1 SEN2
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[10]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbOnAL1SEN2.Checked = true; else rdbOffAL1SEN2.Checked = true;

              // ComboBox Modos de Operação do Alarme 1
              cmbLAA_AL1.SelectedIndex = Convert.ToInt16(listDataToRead02[11]);

              // ComboBox Modos de Operação do Alarme 2
              cmbLAA_AL2.SelectedIndex = Convert.ToInt16(listDataToRead02[12]);

              // RadioButton LRA Alarme 1
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[13]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLRAOnAL1.Checked = true; else rdbLRAOffAL1.Checked = true;

              // RadioButton LRA Alarme 2
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[14]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLRAOnAL2.Checked = true; else rdbLRAOffAL2.Checked = true;

              // RadioButton LRA FAULT
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[15]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLRAOnFault.Checked = true; else rdbLRAOffFault.Checked = true;

              // RadioButton Alarme Loss of Sensor 1
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[16]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLossSensorOn1.Checked = true; else rdbLossSensorOff1.Checked = true;

              // RadioButton Alarme Loss of Sensor 2
              if (Convert.ToString(Convert.ToInt32(listDataToRead02[17]), 2).PadLeft(8, '0').Substring(7, 1) == "1") rdbLossSensorOn2.Checked = true; else rdbLossSensorOff2.Checked = true;
            } // fim do fluxo da versão 2 para o segundo pacote

            // Set only on this path, after both packets have been decoded.
            bDataLoaded = true;

            // A sender whose ToString() returns "File" gets no success sound or message; any other
            // sender does.
            if (sender.ToString() != "File")
            {
              spSucess.Play();
              sMsg = mTR("TransmissaoSucessoRecebida");
              MessageBox.Show("     " + sMsg, mTR("Informacao"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
          } // fim do fluxo após parse dos dados no caso de tudo correto
          else
          {
            string sMessage = mTR("NenhumSucesso");
            MessageBox.Show("     " + sMessage, mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          } // fim do fluxo após parse dos dados no caso de ter dado errado

          // Reached only by paths that did not return early.
          if (mySerialPort.IsOpen)
            mySerialPort.Close();

          Cursor.Current = Cursors.Default;
        } // fim do fluxo de transmissão

   }
}
