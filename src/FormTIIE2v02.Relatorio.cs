/*
 * Builds the parameter table for the report from the form's current control values, styles the
 * page buttons for the selected and hover states, and sends an ID detection frame over the serial
 * port. Each of the three builders reads the form's combo boxes, numeric boxes and radio buttons
 * and turns each setting into a row of a five-column DataTable named ParameterizationTable. Only
 * the Portuguese builder covers the relay section and numbers its rows with a counter. The page
 * buttons share iWhatButton with doResertColor and GetControlByName: a press first restores the
 * previously selected button, and then GetControlByName records the new one. Serial CRC and packet
 * checks are passed to cm.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Data;
using Microsoft.Reporting.WinForms;
using appTIIE2.Properties;
namespace appTIIE2
{
	public partial class FormTIIE2v02 : Form
	{
		/// <summary>
		/// Reads the form's controls and turns each setting into a row; nothing is sent to the
		/// device. Each row holds an ID, a Parametro that is always empty, a Subparametro, a
		/// translated Descricao and a Valor string. Subparametro is empty for section titles and a
		/// single space for items. Indentation in Descricao shows the level: no indent for titles,
		/// three spaces for items, and three spaces plus a dash for sub-items.
		/// </summary>
		private DataTable GetParameterization_Portugues()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ID", typeof(int));
			dataTable.Columns.Add("Parametro", typeof(string));
			dataTable.Columns.Add("Subparametro", typeof(string));
			dataTable.Columns.Add("Descricao", typeof(string));
			dataTable.Columns.Add("Valor", typeof(string));
			// Row counter. The post-increment in each Rows.Add gives the first row ID 0 and each
			// later row the next integer, so inserting or removing a row renumbers every row after
			// it.
			int iLinha = 0;
			 // sValor is shared by many rows and is never reset between them. If neither radio
			 // button of a pair is checked, a row repeats the previous row's value.
			string sValor = string.Empty;
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				"",
				mTR("ConfiguracaoSaidaCorrente"),
				""
			});
			string sTipoSaida = "";
			// SelectedIndex 0 to 4 maps to the five output ranges. Any other index, such as -1
			// when nothing is selected, leaves sTipoSaida empty and the Valor cell blank.
			if (cmbSaidaCorrente.SelectedIndex == 0)
			{
				sTipoSaida = mTR("Saida0a1mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 1)
			{
				sTipoSaida = mTR("Saida0a5mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 2)
			{
				sTipoSaida = mTR("Saida0a10mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 3)
			{
				sTipoSaida = mTR("Saida0a20mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 4)
			{
				sTipoSaida = mTR("Saida4a20mA");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("TipoSaidaCorrente"),
				sTipoSaida
			});
			// Value is a decimal, so ToString follows the current culture: 2.5 shows as 2,5°C
			// under a culture that uses a comma separator. The range and sensor offset rows take a
			// °C suffix, and the current-output offset row takes mA.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("RangeCorrente") + " - " + mTR("Maxima"),
				nudRangeMaximo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("RangeCorrente") + " - " + mTR("Minima"),
				nudRangeMinimo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("OffsetLeituraSensor"),
				nudOffsetLeituraSensor.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("OffsetSaidaCorrente"),
				nudOffsetSaidaCorrente.Value.ToString() + "mA"
			});
			// Blank row that separates the current-output section from the relay section.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"",
				""
			});
			
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				"",
				mTR("ConfiguraAcionamentoReles"),
				""
			});

			// Heading row with an empty Valor; the two enable states follow it as dash-indented
			// sub-items.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("HabilitaAlarme"),
				""
			});

			if (rdbOnAL1SEN1.Checked)
			{
				sValor = mTR("Habilitado");
			}
			if (rdbOffAL1SEN1.Checked)
			{
				sValor = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("FuncaoAlarme1"),
				sValor
			});

			if (rdbOnAL1SEN2.Checked)
			{
				sValor = mTR("Habilitado");
			}
			if (rdbOffAL1SEN2.Checked)
			{
				sValor = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("FuncaoAlarme2"),
				sValor
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("LogicaAcionamentoAlarmes"),
				""
			});

			// Index 0, 1 and 2 of the alarm logic combo give falling, rising and differential. Any
			// other index keeps whatever value the previous row left in sValor.
			if (cmbLAA_AL1.SelectedIndex == 0)
			{
				sValor = mTR("Descida");
			}
			if (cmbLAA_AL1.SelectedIndex == 1)
			{
				sValor = mTR("Subida");
			}
			if (cmbLAA_AL1.SelectedIndex == 2)
			{
				sValor = mTR("Diferencial");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("AcionamentoAlarme1"),
				sValor
			});

			if (cmbLAA_AL2.SelectedIndex == 0)
			{
				sValor = mTR("Descida");
			}
			if (cmbLAA_AL2.SelectedIndex == 1)
			{
				sValor = mTR("Subida");
			}
			if (cmbLAA_AL2.SelectedIndex == 2)
			{
				sValor = mTR("Diferencial");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("AcionamentoAlarme2"),
				sValor
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("LogicaRetornoAlarmes"),
				""
			});

			// For the return logic, the On button of each pair means Manual and the Off button
			// means Automatico. This applies to alarm 1, alarm 2 and the fault entry alike.
			if (rdbLRAOnAL1.Checked)
			{
				sValor = mTR("Manual");
			}
			if (rdbLRAOffAL1.Checked)
			{
				sValor = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				sValor
			});

			if (rdbLRAOnAL2.Checked)
			{
				sValor = mTR("Manual");
			}
			if (rdbLRAOffAL2.Checked)
			{
				sValor = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				sValor
			});

			if (rdbLRAOnFault.Checked)
			{
				sValor = mTR("Manual");
			}
			if (rdbLRAOffFault.Checked)
			{
				sValor = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Falha"),
				sValor
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("LogicaAcionamentoReles"),
				""
			});

			// Here the I1 button gives Inversa and the N0 button gives Normal, for alarm 1, alarm
			// 2 and the fault relay in turn.
			if (rdbLAR_I1AL1.Checked)
			{
				sValor = mTR("Inversa");
			}
			if (rdbLAR_N0AL1.Checked)
			{
				sValor = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("ReleAlarme1"),
				sValor
			});

			if (rdbLAR_I1AL2.Checked)
			{
				sValor = mTR("Inversa");
			}
			if (rdbLAR_N0AL2.Checked)
			{
				sValor = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("ReleAlarme2"),
				sValor
			});

			if (rdbLAR_I1Fault.Checked)
			{
				sValor = mTR("Inversa");
			}
			if (rdbLAR_N0Fault.Checked)
			{
				sValor = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("ReleFalha"),
				sValor
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("TempoRetardoAcionamentoAlarmes"),
				""
			});

			// Delay rows append a space and the translated word for seconds, so a value of 5
			// becomes "5 " followed by that word.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudTRAA_AL1.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudTRAA_AL2.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("TempoRetardoDesligamentoAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudTRDA_AL1.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudTRDA_AL2.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("HistereseAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudHA_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudHA_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("SetPointAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudSPA_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudSPA_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("DiferencialAcionamento"),
				""
			});

			// Four differential rows in this order: plus for alarm 1 and alarm 2, then minus for
			// alarm 1 and alarm 2. Each is read from its own numeric box and shown in °C.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("DiferencialMaisAlarme1"),
				nudDIFPlus_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("DiferencialMaisAlarme2"),
				nudDIFPlus_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("DiferencialMenosAlarme1"),
				nudDIFLess_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("DiferencialMenosAlarme2"),
				nudDIFLess_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("AtivacaoAlarmePorPerdaSensor"),
				""
			});

			// Loss-of-sensor activation uses the words Ativado and Desativado, not the Habilitado
			// and Desabilitado used by the enable rows.
			if (rdbLossSensorOn1.Checked)
			{
				sValor = mTR("Ativado");
			}
			if (rdbLossSensorOff1.Checked)
			{
				sValor = mTR("Desativado");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				sValor
			});

			if (rdbLossSensorOn2.Checked)
			{
				sValor = mTR("Ativado");
			}
			if (rdbLossSensorOff2.Checked)
			{
				sValor = mTR("Desativado");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				sValor
			});


			// Second spacer row, closing the relay section before the RS485 section starts.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"",
				""
			});

			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				"",
				mTR("ConfiguracaoRS485"),
				""
			});

			// Only rdbDNP is tested: when it is unchecked, the row shows MODBUS.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("ProtocoloComunicacao"),
				(rdbDNP.Checked ? "DNP3.0" : "MODBUS")
			});
			// Index 0 is the automatic rate, and indexes 1 to 6 give fixed rates from 2400 to
			// 57600 bps; the bps strings are not translated. Any other index leaves the cell
			// empty.
			string sVelocidade = "";
			if (cmbVCS.SelectedIndex == 0)
			{
				sVelocidade = mTR("Automatico");
			}
			if (cmbVCS.SelectedIndex == 1)
			{
				sVelocidade = "2400 bps";
			}
			if (cmbVCS.SelectedIndex == 2)
			{
				sVelocidade = "4800 bps";
			}
			if (cmbVCS.SelectedIndex == 3)
			{
				sVelocidade = "9600 bps";
			}
			if (cmbVCS.SelectedIndex == 4)
			{
				sVelocidade = "19200 bps";
			}
			if (cmbVCS.SelectedIndex == 5)
			{
				sVelocidade = "38400 bps";
			}
			if (cmbVCS.SelectedIndex == 6)
			{
				sVelocidade = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("VelocidadeComunicacaoSerial"),
				sVelocidade
			});
			// Unlike sValor, sProtecao and sParidade are declared empty just before their own row.
			// An unselected pair therefore gives a blank cell, not a value carried over from an
			// earlier row.
			string sProtecao = "";
			if (rdbPCAPOn.Checked)
			{
				sProtecao = mTR("Habilitado");
			}
			if (rdbPCAPOff.Checked)
			{
				sProtecao = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("ProtecaoContraAlteracaoParametros"),
				sProtecao
			});
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("EnderecoRedeSerial"),
				nudERS.Value.ToString()
			});
			string sParidade = "";
			if (cmbParidade.SelectedIndex == 0)
			{
				sParidade = mTR("Nenhuma");
			}
			if (cmbParidade.SelectedIndex == 1)
			{
				sParidade = mTR("Par");
			}
			if (cmbParidade.SelectedIndex == 2)
			{
				sParidade = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("ParidadeProtocoloComunicacao"),
				sParidade
			});
			// The text of txtPassword goes into the report unchanged, as the last row.
			dataTable.Rows.Add(new object[]
			{
				iLinha++,
				"",
				" ",
				"   " + mTR("LembreteSenha"),
				txtPassword.Text
			});
			// All three builders return a table with these five columns and this name, so a change
			// to the schema here has to be made in all three.
			dataTable.TableName = "ParameterizationTable";
			return dataTable;
		}

		/// <summary>
		/// Builds a shorter table than the Portuguese builder, with only the current-output and
		/// RS485 sections. Descricao uses fixed text instead of mTR lookups, and the IDs are
		/// literal numbers.
		/// </summary>
		private DataTable GetParameterization_Espanhol()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ID", typeof(int));
			dataTable.Columns.Add("Parametro", typeof(string));
			dataTable.Columns.Add("Subparametro", typeof(string));
			dataTable.Columns.Add("Descricao", typeof(string));
			dataTable.Columns.Add("Valor", typeof(string));
			// Title rows and Descricao here are fixed strings; in this builder mTR is used only
			// for some of the value texts.
			dataTable.Rows.Add(new object[]
			{
				0,
				"",
				"",
				"Configuração da Saída de Corrente",
				""
			});
			string sTipoSaida = "";
			if (cmbSaidaCorrente.SelectedIndex == 0)
			{
				sTipoSaida = mTR("Saida0a1mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 1)
			{
				sTipoSaida = mTR("Saida0a5mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 2)
			{
				sTipoSaida = mTR("Saida0a10mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 3)
			{
				sTipoSaida = mTR("Saida0a20mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 4)
			{
				sTipoSaida = mTR("Saida4a20mA");
			}
			dataTable.Rows.Add(new object[]
			{
				1,
				"",
				" ",
				"   Tipo de Saídas analógicas",
				sTipoSaida
			});
			dataTable.Rows.Add(new object[]
			{
				2,
				"",
				" ",
				"   Range de corrente - Máxima",
				nudRangeMaximo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				3,
				"",
				" ",
				"   Range de corrente - Mínima",
				nudRangeMinimo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				4,
				"",
				" ",
				"   Offset da Leitura do sensor",
				nudOffsetLeituraSensor.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				5,
				"",
				" ",
				"   Offset da Saída de Corrente",
				nudOffsetSaidaCorrente.Value.ToString() + "mA"
			});
			dataTable.Rows.Add(new object[]
			{
				6,
				"",
				" ",
				"",
				""
			});
			
			// IDs 7 to 9 are never used; the RS485 section restarts numbering at 10.
			dataTable.Rows.Add(new object[]
			{
				10,
				"",
				"",
				"Configuração da RS485",
				""
			});
			dataTable.Rows.Add(new object[]
			{
				11,
				"",
				" ",
				"   Protocolo de comunicação",
				(rdbDNP.Checked ? "DNP3.0" : "MODBUS")
			});
			string sVelocidade = "";
			if (cmbVCS.SelectedIndex == 0)
			{
				sVelocidade = mTR("Automatico");
			}
			if (cmbVCS.SelectedIndex == 1)
			{
				sVelocidade = "2400 bps";
			}
			if (cmbVCS.SelectedIndex == 2)
			{
				sVelocidade = "4800 bps";
			}
			if (cmbVCS.SelectedIndex == 3)
			{
				sVelocidade = "9600 bps";
			}
			if (cmbVCS.SelectedIndex == 4)
			{
				sVelocidade = "19200 bps";
			}
			if (cmbVCS.SelectedIndex == 5)
			{
				sVelocidade = "38400 bps";
			}
			if (cmbVCS.SelectedIndex == 6)
			{
				sVelocidade = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				12,
				"",
				" ",
				"   Velocidade da Comunicação Serial",
				sVelocidade
			});
			// The protection value here is the literal Habilitado or Desabilitado, not an mTR
			// lookup as in the Portuguese builder.
			string sProtecao = "";
			if (rdbPCAPOn.Checked)
			{
				sProtecao = "Habilitado";
			}
			if (rdbPCAPOff.Checked)
			{
				sProtecao = "Desabilitado";
			}
			dataTable.Rows.Add(new object[]
			{
				13,
				"",
				" ",
				"   Proteção Contra Alteração de Parâmetros",
				sProtecao
			});
			dataTable.Rows.Add(new object[]
			{
				14,
				"",
				" ",
				"   Endereço de Rede Serial.",
				nudERS.Value.ToString()
			});
			string sParidade = "";
			if (cmbParidade.SelectedIndex == 0)
			{
				sParidade = mTR("Nenhuma");
			}
			if (cmbParidade.SelectedIndex == 1)
			{
				sParidade = mTR("Par");
			}
			if (cmbParidade.SelectedIndex == 2)
			{
				sParidade = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				15,
				"",
				" ",
				"   Paridade no protocolo de comunicação",
				sParidade
			});
			dataTable.Rows.Add(new object[]
			{
				16,
				"",
				" ",
				"   Lembrete de Senha",
				txtPassword.Text
			});
			dataTable.TableName = "ParameterizationTable";
			return dataTable;
		}

		/// <summary>
		/// Builds the same rows as GetParameterization_Espanhol: same literal IDs, same fixed
		/// Descricao text and same control reads. The two are separate copies, so editing the rows
		/// of one leaves the other unchanged.
		/// </summary>
		private DataTable GetParameterization_Ingles()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ID", typeof(int));
			dataTable.Columns.Add("Parametro", typeof(string));
			dataTable.Columns.Add("Subparametro", typeof(string));
			dataTable.Columns.Add("Descricao", typeof(string));
			dataTable.Columns.Add("Valor", typeof(string));
			dataTable.Rows.Add(new object[]
			{
				0,
				"",
				"",
				"Configuração da Saída de Corrente",
				""
			});
			string sTipoSaida = "";
			if (cmbSaidaCorrente.SelectedIndex == 0)
			{
				sTipoSaida = mTR("Saida0a1mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 1)
			{
				sTipoSaida = mTR("Saida0a5mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 2)
			{
				sTipoSaida = mTR("Saida0a10mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 3)
			{
				sTipoSaida = mTR("Saida0a20mA");
			}
			if (cmbSaidaCorrente.SelectedIndex == 4)
			{
				sTipoSaida = mTR("Saida4a20mA");
			}
			dataTable.Rows.Add(new object[]
			{
				1,
				"",
				" ",
				"   Tipo de Saídas analógicas",
				sTipoSaida
			});
			dataTable.Rows.Add(new object[]
			{
				2,
				"",
				" ",
				"   Range de corrente - Máxima",
				nudRangeMaximo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				3,
				"",
				" ",
				"   Range de corrente - Mínima",
				nudRangeMinimo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				4,
				"",
				" ",
				"   Offset da Leitura do sensor",
				nudOffsetLeituraSensor.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				5,
				"",
				" ",
				"   Offset da Saída de Corrente",
				nudOffsetSaidaCorrente.Value.ToString() + "mA"
			});
			dataTable.Rows.Add(new object[]
			{
				6,
				"",
				" ",
				"",
				""
			});
			
			dataTable.Rows.Add(new object[]
			{
				10,
				"",
				"",
				"Configuração da RS485",
				""
			});
			dataTable.Rows.Add(new object[]
			{
				11,
				"",
				" ",
				"   Protocolo de comunicação",
				(rdbDNP.Checked ? "DNP3.0" : "MODBUS")
			});
			string sVelocidade = "";
			if (cmbVCS.SelectedIndex == 0)
			{
				sVelocidade = mTR("Automatico");
			}
			if (cmbVCS.SelectedIndex == 1)
			{
				sVelocidade = "2400 bps";
			}
			if (cmbVCS.SelectedIndex == 2)
			{
				sVelocidade = "4800 bps";
			}
			if (cmbVCS.SelectedIndex == 3)
			{
				sVelocidade = "9600 bps";
			}
			if (cmbVCS.SelectedIndex == 4)
			{
				sVelocidade = "19200 bps";
			}
			if (cmbVCS.SelectedIndex == 5)
			{
				sVelocidade = "38400 bps";
			}
			if (cmbVCS.SelectedIndex == 6)
			{
				sVelocidade = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				12,
				"",
				" ",
				"   Velocidade da Comunicação Serial",
				sVelocidade
			});
			string sProtecao = "";
			if (rdbPCAPOn.Checked)
			{
				sProtecao = "Habilitado";
			}
			if (rdbPCAPOff.Checked)
			{
				sProtecao = "Desabilitado";
			}
			dataTable.Rows.Add(new object[]
			{
				13,
				"",
				" ",
				"   Proteção Contra Alteração de Parâmetros",
				sProtecao
			});
			dataTable.Rows.Add(new object[]
			{
				14,
				"",
				" ",
				"   Endereço de Rede Serial.",
				nudERS.Value.ToString()
			});
			string sParidade = "";
			if (cmbParidade.SelectedIndex == 0)
			{
				sParidade = mTR("Nenhuma");
			}
			if (cmbParidade.SelectedIndex == 1)
			{
				sParidade = mTR("Par");
			}
			if (cmbParidade.SelectedIndex == 2)
			{
				sParidade = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				15,
				"",
				" ",
				"   Paridade no protocolo de comunicação",
				sParidade
			});
			dataTable.Rows.Add(new object[]
			{
				16,
				"",
				" ",
				"   Lembrete de Senha",
				txtPassword.Text
			});
			dataTable.TableName = "ParameterizationTable";
			return dataTable;
		}

		/// <summary>
		/// Restores the previously selected page button to its unselected look. It finds the button
		/// by looking up iWhatButton in dicMenuOfButton and searching all nested controls, so it
		/// must run before GetControlByName changes iWhatButton.
		/// </summary>
		private void doResertColor()
        {
			Button button = Controls.Find(dicMenuOfButton[iWhatButton], true)[0] as Button;
			// A width of 180 with the background image and the 226,228,233 colour is the
			// unselected look. A selected button is 181 wide, has no image and uses the 240 grey.
			button.Size = new Size(180, 40);
			button.Image = Resources.ButtonBackground;
			button.BackColor = Color.FromArgb(226, 228, 233);
		}

		/// <summary>
		/// Besides returning the control, this restyles it. It walks only the form's direct child
		/// controls and returns the first one with the given name, or null if there is none. The
		/// back colour picks the branch. The 240 grey set on press marks the selected button: it
		/// gets the fixed border pictures and becomes iWhatButton. The 226,228,233 colour marks an
		/// unselected button: the hover border pictures are shown around it.
		/// </summary>
		private Control GetControlByName(string Name)
		{
			foreach (Control control in Controls)
			{
				if (control.Name == Name)
				{
					Button button = control as Button;
					if (control.BackColor == Color.FromArgb(byte.MaxValue, 240, 240, 240))
					{
						button.Image = null;
						button.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 240, 240);
						// The top border sits at Y for btnPage01 and at Y - 1 for the other
						// buttons. The left border is 4 pixels left of the button, and the bottom
						// border starts 40 pixels down, which is the button's height.
						if (button.Name == "btnPage01")
						{
							pbxButtonSideTopFix.Location = new Point(button.Location.X - 1, button.Location.Y);
						}
						else
						{
							pbxButtonSideTopFix.Location = new Point(button.Location.X - 1, button.Location.Y - 1);
						}
						pbxButtonSideLeftFix.Location = new Point(button.Location.X - 4, button.Location.Y);
						pbxButtonSideBottomFix.Location = new Point(button.Location.X - 1, button.Location.Y + 40);
						// The last two characters of the name give the page number: btnPage03
						// yields "03", so iWhatButton becomes 3. The MouseDown handlers compare
						// against this value to ignore a press on the page already shown.
						iWhatButton = Convert.ToInt16(button.Name.Substring(control.Name.Length - 2, 2));
					}
					if (control.BackColor == Color.FromArgb(byte.MaxValue, 226, 228, 233))
					{
						button.Image = Resources.ButtonBackground;
						button.FlatAppearance.MouseOverBackColor = Color.FromArgb(226, 228, 233);
						pbxButtonSideTop.Visible = true;
						pbxButtonSideLeft.Visible = true;
						pbxButtonSideBottom.Visible = true;
						if (button.Name == "btnPage01")
						{
							pbxButtonSideTop.Location = new Point(button.Location.X - 1, button.Location.Y);
						}
						else
						{
							pbxButtonSideTop.Location = new Point(button.Location.X - 1, button.Location.Y - 1);
						}
						pbxButtonSideLeft.Location = new Point(button.Location.X - 4, button.Location.Y);
						pbxButtonSideBottom.Location = new Point(button.Location.X - 1, button.Location.Y + 40);
					}
					// pnlID is brought forward after every match, so it stays above the page panel
					// that a MouseDown has just brought to the front.
					pnlID.BringToFront();
					return control;
				}
			}
			return null;
		}

		/// <summary>
		/// Hides only the hover border pictures; the fixed ones around the selected button stay in
		/// place.
		/// </summary>
		private void doDisableSelection()
        {
			pbxButtonSideTop.Visible = false;
			pbxButtonSideLeft.Visible = false;
			pbxButtonSideBottom.Visible = false;
		}

		/// <summary>
		/// A press on the page that is already selected does nothing. Otherwise the order of steps
		/// matters. The page panel comes forward, this button takes the selected look, and
		/// doResertColor restores the old button using the old iWhatButton. GetControlByName then
		/// sees the 240 grey and records this button as selected. The other three MouseDown
		/// handlers follow the same steps with their own panel and number.
		/// </summary>
		private void btnPage01_MouseDown(object sender, MouseEventArgs e)
		{
			if (iWhatButton != 1)
			{
				pnlSetupCurrent.BringToFront();				
				btnPage01.Image = null;
				btnPage01.Size = new Size(181, 40);
				btnPage01.BackColor = Color.FromArgb(240, 240, 240);
				doResertColor();
				// The call is made for the restyling and the update of iWhatButton; the ToString
				// result is discarded.
				GetControlByName("btnPage01").ToString();
			}
		}

        /// <summary>
        /// On hover, GetControlByName shows the hover borders if this button is unselected, or
        /// moves the fixed borders to it if it is selected. The matching MouseLeave handler hides
        /// the hover borders again.
        /// </summary>
        private void btnPage01_MouseEnter(object sender, EventArgs e)
        {
			GetControlByName("btnPage01").Name.ToString();
		}

        private void btnPage01_MouseLeave(object sender, EventArgs e)
        {
			doDisableSelection();
		}

        private void btnPage02_MouseDown(object sender, MouseEventArgs e)
        {
			if (iWhatButton != 2)
			{
				pnlSetupActivation.BringToFront();
				btnPage02.Image = null;
				btnPage02.Size = new Size(181, 40);
				btnPage02.BackColor = Color.FromArgb(240, 240, 240);
				doResertColor();
				GetControlByName("btnPage02").ToString();
			}
		}

        private void btnPage02_MouseEnter(object sender, EventArgs e)
        {
			GetControlByName("btnPage02").Name.ToString();
		}

        private void btnPage02_MouseLeave(object sender, EventArgs e)
        {
			doDisableSelection();
		}

        private void btnPage03_MouseDown(object sender, MouseEventArgs e)
        {
			if (iWhatButton != 3)
			{
				pnlSetupRS485.BringToFront();
				btnPage03.Image = null;
				btnPage03.Size = new Size(181, 40);
				btnPage03.BackColor = Color.FromArgb(240, 240, 240);
				doResertColor();
				GetControlByName("btnPage03").ToString();
			}
		}

        private void btnPage03_MouseEnter(object sender, EventArgs e)
        {
			GetControlByName("btnPage03").Name.ToString();
		}

        private void btnPage03_MouseLeave(object sender, EventArgs e)
        {
			doDisableSelection();
		}

        private void btnPage04_MouseDown(object sender, MouseEventArgs e)
        {
			if (iWhatButton != 4)
			{
				pnlStatus.BringToFront();
				btnPage04.Image = null;
				btnPage04.Size = new Size(181, 40);
				btnPage04.BackColor = Color.FromArgb(240, 240, 240);
				doResertColor();
				GetControlByName("btnPage04").ToString();
			}
		}

        private void btnPage04_MouseEnter(object sender, EventArgs e)
        {
			GetControlByName("btnPage04").Name.ToString();
		}

        private void btnPage04_MouseLeave(object sender, EventArgs e)
        {
			doDisableSelection();
		}

		/// <summary>
		/// Sends a six-byte frame: 200, iCommand, 1, iValue, the CRC from cm over the first four
		/// entries, and 128 as the end marker. It returns 1 once an entry equal to 128 has been
		/// written and 0 if none was. No reply is read here.
		/// </summary>
		public int DetectaIDProdutoComRetorno(int iValue)
		{
			int iRetorno = 0;
			// Zeroes the first 250 entries so nothing from an earlier frame remains after the six
			// entries set below.
			Array.Clear(byteTX, 0, 250);
			byteTX[0] = 200;
			byteTX[1] = iCommand;
			byteTX[2] = 1;
			byteTX[3] = iValue;
			// Convert.ToByte throws OverflowException if the CRC value falls outside 0 to 255, so
			// a truncated CRC never enters the frame.
			byteTX[4] = Convert.ToByte(CalcCRC(byteTX, 4));
			byteTX[5] = 128;
			// The port is opened on demand and left open after the send.
			if (!mySerialPort.IsOpen)
			{
				mySerialPort.Open();
			}
			// Bytes go out one at a time through the shared bNumber buffer. Convert.ToByte throws
			// for any entry outside 0 to 255, for example an iValue of 300.
			for (int i = 0; i < byteTX.Length; i++)
			{
				bNumber[0] = Convert.ToByte(byteTX[i]);
				mySerialPort.Write(bNumber, 0, 1);
				// Writing stops at the first entry equal to 128, normally the end marker at index
				// 5, so the zeroed entries after it are not sent.
				if (byteTX[i] == 128)
				{
					iRetorno = 1;
					break;
				}
			}
			// Blocks the calling thread for iTimeout milliseconds after the send. When called from
			// a UI event, the form does not respond during the wait.
			Thread.Sleep(iTimeout);
			return iRetorno;
		}

		/// <summary>
		/// Checks the reply with ClassModule's routine. On a good frame with an even number of data
		/// bytes its values, two bytes a value and least significant first, go to sBufferIn.
		/// </summary>
		private int VerificaPacote(byte[] buffer, int header, int count)
		{
			int iResult = cm.VerificaPacote(buffer, header, count);
			if (iResult == 1 && buffer[2] % 2 == 0)
				ExtracaoDosDados_VariosEquipamentos_ExtracaoDeNLinhas(buffer, 2).CopyTo(sBufferIn);
			return iResult;
		}

		/// <summary>
		/// Delegates to cm. count is the number of leading frame entries the CRC covers: 4 in
		/// DetectaIDProdutoComRetorno.
		/// </summary>
		private int CalcCRC(int[] frame, int count)
		{
			return cm.CalcCRC(frame, count);
		}
	}
}
