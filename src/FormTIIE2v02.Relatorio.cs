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
		/// Builds the report rows from the current control values. The column names and the table
		/// name "ParameterizationTable" must match the dataset the report expects.
		/// </summary>
		private DataTable GetParameterization_Portugues()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ID", typeof(int));
			dataTable.Columns.Add("Parametro", typeof(string));
			dataTable.Columns.Add("Subparametro", typeof(string));
			dataTable.Columns.Add("Descricao", typeof(string));
			dataTable.Columns.Add("Valor", typeof(string));
			// IDs come from this running counter, so inserting a row renumbers every row after it.
			int num = 0;
			 // text is shared by many rows and is never reset between them. If neither radio
			 // button of a pair is checked, a row repeats the previous row's value.
			 string text = string.Empty;
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				"",
				mTR("ConfiguracaoSaidaCorrente"),
				""
			});
			 // If no item is selected, SelectedIndex is -1 and the value cell stays empty. Index
			 // order must follow the combo box items: 0 is 0–1 mA through 4 is 4–20 mA.
			 string text2 = "";
			bool flag = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 0;
			bool flag2 = flag;
			if (flag2)
			{
				text2 = mTR("Saida0a1mA");
			}
			bool flag3 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 1;
			bool flag4 = flag3;
			if (flag4)
			{
				text2 = mTR("Saida0a5mA");
			}
			bool flag5 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 2;
			bool flag6 = flag5;
			if (flag6)
			{
				text2 = mTR("Saida0a10mA");
			}
			bool flag7 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 3;
			bool flag8 = flag7;
			if (flag8)
			{
				text2 = mTR("Saida0a20mA");
			}
			bool flag9 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 4;
			bool flag10 = flag9;
			if (flag10)
			{
				text2 = mTR("Saida4a20mA");
			}
			// Subparametro is a single space on detail rows and empty on section headers. This is
			// what tells the two kinds of row apart.
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("TipoSaidaCorrente"),
				text2
			});
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("RangeCorrente") + " - " + mTR("Maxima"),
				nudRangeMaximo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("RangeCorrente") + " - " + mTR("Minima"),
				nudRangeMinimo.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("OffsetLeituraSensor"),
				nudOffsetLeituraSensor.Value.ToString() + "°C"
			});
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("OffsetSaidaCorrente"),
				nudOffsetSaidaCorrente.Value.ToString() + "mA"
			});
			// This all-blank row is a spacer between sections of the report.
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"",
				""
			});
			
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				"",
				mTR("ConfiguraAcionamentoReles"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("HabilitaAlarme"),
				""
			});

			// Each pair of radio buttons is checked in order, so if both were checked the second
			// one's text would win.
			bool flag31 = Convert.ToBoolean(rdbOnAL1SEN1.Checked);
			bool flag32 = flag31;
			if (flag32)
			{
				text = mTR("Habilitado");
			}
			bool flag33 = Convert.ToBoolean(rdbOffAL1SEN1.Checked);
			bool flag34 = flag33;
			if (flag34)
			{
				text = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("FuncaoAlarme1"),
				text
			});

			bool flag35 = Convert.ToBoolean(rdbOnAL1SEN2.Checked);
			bool flag36 = flag35;
			if (flag36)
			{
				text = mTR("Habilitado");
			}
			bool flag37 = Convert.ToBoolean(rdbOffAL1SEN2.Checked);
			bool flag38 = flag37;
			if (flag38)
			{
				text = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("FuncaoAlarme2"),
				text
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("LogicaAcionamentoAlarmes"),
				""
			});

			bool flag39 = Convert.ToInt32(cmbLAA_AL1.SelectedIndex) == 0;
			bool flag40 = flag39;
			if (flag40)
			{
				text = mTR("Descida");
			}
			bool flag41 = Convert.ToInt32(cmbLAA_AL1.SelectedIndex) == 1;
			bool flag42 = flag41;
			if (flag42)
			{
				text = mTR("Subida");
			}
			bool flag43 = Convert.ToInt32(cmbLAA_AL1.SelectedIndex) == 2;
			bool flag44 = flag43;
			if (flag44)
			{
				text = mTR("Diferencial");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("AcionamentoAlarme1"),
				text
			});

			bool flag45 = Convert.ToInt32(cmbLAA_AL2.SelectedIndex) == 0;
			bool flag46 = flag45;
			if (flag46)
			{
				text = mTR("Descida");
			}
			bool flag47 = Convert.ToInt32(cmbLAA_AL2.SelectedIndex) == 1;
			bool flag48 = flag47;
			if (flag48)
			{
				text = mTR("Subida");
			}
			bool flag49 = Convert.ToInt32(cmbLAA_AL2.SelectedIndex) == 2;
			bool flag50 = flag49;
			if (flag50)
			{
				text = mTR("Diferencial");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("AcionamentoAlarme2"),
				text
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("LogicaRetornoAlarmes"),
				""
			});

			bool flag51 = Convert.ToBoolean(rdbLRAOnAL1.Checked);
			bool flag52 = flag51;
			if (flag52)
			{
				text = mTR("Manual");
			}
			bool flag53 = Convert.ToBoolean(rdbLRAOffAL1.Checked);
			bool flag54 = flag53;
			if (flag54)
			{
				text = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				text
			});

			bool flag55 = Convert.ToBoolean(rdbLRAOnAL2.Checked);
			bool flag56 = flag55;
			if (flag56)
			{
				text = mTR("Manual");
			}
			bool flag57 = Convert.ToBoolean(rdbLRAOffAL2.Checked);
			bool flag58 = flag57;
			if (flag58)
			{
				text = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				text
			});

			bool flag59 = Convert.ToBoolean(rdbLRAOnFault.Checked);
			bool flag60 = flag59;
			if (flag60)
			{
				text = mTR("Manual");
			}
			bool flag61 = Convert.ToBoolean(rdbLRAOffFault.Checked);
			bool flag62 = flag61;
			if (flag62)
			{
				text = mTR("Automatico");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Falha"),
				text
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("LogicaAcionamentoReles"),
				""
			});

			bool flag63 = Convert.ToBoolean(rdbLAR_I1AL1.Checked);
			bool flag64 = flag63;
			if (flag64)
			{
				text = mTR("Inversa");
			}
			bool flag65 = Convert.ToBoolean(rdbLAR_N0AL1.Checked);
			bool flag66 = flag65;
			if (flag66)
			{
				text = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("ReleAlarme1"),
				text
			});

			bool flag67 = Convert.ToBoolean(rdbLAR_I1AL2.Checked);
			bool flag68 = flag67;
			if (flag68)
			{
				text = mTR("Inversa");
			}
			bool flag69 = Convert.ToBoolean(rdbLAR_N0AL2.Checked);
			bool flag70 = flag69;
			if (flag70)
			{
				text = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("ReleAlarme2"),
				text
			});

			bool flag71 = Convert.ToBoolean(rdbLAR_I1Fault.Checked);
			bool flag72 = flag71;
			if (flag72)
			{
				text = mTR("Inversa");
			}
			bool flag73 = Convert.ToBoolean(rdbLAR_N0Fault.Checked);
			bool flag74 = flag73;
			if (flag74)
			{
				text = mTR("Normal");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("ReleFalha"),
				text
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("TempoRetardoAcionamentoAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudTRAA_AL1.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudTRAA_AL2.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("TempoRetardoDesligamentoAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudTRDA_AL1.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudTRDA_AL2.Value.ToString() + " " + mTR("segundos")
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("HistereseAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudHA_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudHA_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("SetPointAlarmes"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				nudSPA_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				nudSPA_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("DiferencialAcionamento"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("DiferencialMaisAlarme1"),
				nudDIFPlus_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("DiferencialMaisAlarme2"),
				nudDIFPlus_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("DiferencialMenosAlarme1"),
				nudDIFLess_AL1.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("DiferencialMenosAlarme2"),
				nudDIFLess_AL2.Value.ToString() + "°C"
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("AtivacaoAlarmePorPerdaSensor"),
				""
			});

			bool flag75 = Convert.ToBoolean(rdbLossSensorOn1.Checked);
			bool flag76 = flag75;
			if (flag76)
			{
				text = mTR("Ativado");
			}
			bool flag77 = Convert.ToBoolean(rdbLossSensorOff1.Checked);
			bool flag78 = flag77;
			if (flag78)
			{
				text = mTR("Desativado");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 1",
				text
			});

			bool flag79 = Convert.ToBoolean(rdbLossSensorOn2.Checked);
			bool flag80 = flag79;
			if (flag80)
			{
				text = mTR("Ativado");
			}
			bool flag81 = Convert.ToBoolean(rdbLossSensorOff2.Checked);
			bool flag82 = flag81;
			if (flag82)
			{
				text = mTR("Desativado");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   - " + mTR("Alarme") + " 2",
				text
			});


			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"",
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				"",
				mTR("ConfiguracaoRS485"),
				""
			});

			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("ProtocoloComunicacao"),
				(Convert.ToBoolean(rdbDNP.Checked) ? "DNP3.0" : "MODBUS")
			});
			 // Index 0 means automatic baud rate. Indexes 1 to 6 map in order to 2400, 4800, 9600,
			 // 19200, 38400 and 57600 bps. Any other index leaves the cell empty.
			 string text111 = "";
			bool flag112 = Convert.ToInt32(cmbVCS.SelectedIndex) == 0;
			bool flag113 = flag112;
			if (flag113)
			{
				text111 = mTR("Automatico");
			}
			bool flag114 = Convert.ToInt32(cmbVCS.SelectedIndex) == 1;
			bool flag115 = flag114;
			if (flag115)
			{
				text111 = "2400 bps";
			}
			bool flag116 = Convert.ToInt32(cmbVCS.SelectedIndex) == 2;
			bool flag117 = flag116;
			if (flag117)
			{
				text111 = "4800 bps";
			}
			bool flag118 = Convert.ToInt32(cmbVCS.SelectedIndex) == 3;
			bool flag119 = flag118;
			if (flag119)
			{
				text111 = "9600 bps";
			}
			bool flag120 = Convert.ToInt32(cmbVCS.SelectedIndex) == 4;
			bool flag121 = flag120;
			if (flag121)
			{
				text111 = "19200 bps";
			}
			bool flag122 = Convert.ToInt32(cmbVCS.SelectedIndex) == 5;
			bool flag123 = flag122;
			if (flag123)
			{
				text111 = "38400 bps";
			}
			bool flag124 = Convert.ToInt32(cmbVCS.SelectedIndex) == 6;
			bool flag125 = flag124;
			if (flag125)
			{
				text111 = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("VelocidadeComunicacaoSerial"),
				text111
			});
			 string text112 = "";
			bool flag126 = Convert.ToBoolean(rdbPCAPOn.Checked);
			bool flag127 = flag126;
			if (flag127)
			{
				text112 = mTR("Habilitado");
			}
			bool flag128 = Convert.ToBoolean(rdbPCAPOff.Checked);
			bool flag129 = flag128;
			if (flag129)
			{
				text112 = mTR("Desabilitado");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("ProtecaoContraAlteracaoParametros"),
				text112
			});
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("EnderecoRedeSerial"),
				nudERS.Value.ToString()
			});
			 // Parity indexes are 0 none, 1 even and 2 odd, matching the combo box order.
			 string text113 = "";
			bool flag130 = Convert.ToInt32(cmbParidade.SelectedIndex) == 0;
			bool flag131 = flag130;
			if (flag131)
			{
				text113 = mTR("Nenhuma");
			}
			bool flag132 = Convert.ToInt32(cmbParidade.SelectedIndex) == 1;
			bool flag133 = flag132;
			if (flag133)
			{
				text113 = mTR("Par");
			}
			bool flag134 = Convert.ToInt32(cmbParidade.SelectedIndex) == 2;
			bool flag135 = flag134;
			if (flag135)
			{
				text113 = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("ParidadeProtocoloComunicacao"),
				text113
			});
			// The password reminder text is copied into the report exactly as typed.
			dataTable.Rows.Add(new object[]
			{
				num++,
				"",
				" ",
				"   " + mTR("LembreteSenha"),
				txtPassword.Text
			});
			dataTable.TableName = "ParameterizationTable";
			return dataTable;
		}

		/// <summary>
		/// This builder fills only the current output and RS485 sections. Its IDs are fixed
		/// literals rather than a counter.
		/// </summary>
		private DataTable GetParameterization_Espanhol()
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
			 string text = "";
			bool flag = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 0;
			bool flag2 = flag;
			if (flag2)
			{
				text = mTR("Saida0a1mA");
			}
			bool flag3 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 1;
			bool flag4 = flag3;
			if (flag4)
			{
				text = mTR("Saida0a5mA");
			}
			bool flag5 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 2;
			bool flag6 = flag5;
			if (flag6)
			{
				text = mTR("Saida0a10mA");
			}
			bool flag7 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 3;
			bool flag8 = flag7;
			if (flag8)
			{
				text = mTR("Saida0a20mA");
			}
			bool flag9 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 4;
			bool flag10 = flag9;
			if (flag10)
			{
				text = mTR("Saida4a20mA");
			}
			dataTable.Rows.Add(new object[]
			{
				1,
				"",
				" ",
				"   Tipo de Saídas analógicas",
				text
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
			
			// The ID jumps from 6 to 10, leaving the gap where the relay section has no rows in
			// this builder.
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
				(Convert.ToBoolean(rdbDNP.Checked) ? "DNP3.0" : "MODBUS")
			});
			 string text58 = "";
			bool flag59 = Convert.ToInt32(cmbVCS.SelectedIndex) == 0;
			bool flag60 = flag59;
			if (flag60)
			{
				text58 = mTR("Automatico");
			}
			bool flag61 = Convert.ToInt32(cmbVCS.SelectedIndex) == 1;
			bool flag62 = flag61;
			if (flag62)
			{
				text58 = "2400 bps";
			}
			bool flag63 = Convert.ToInt32(cmbVCS.SelectedIndex) == 2;
			bool flag64 = flag63;
			if (flag64)
			{
				text58 = "4800 bps";
			}
			bool flag65 = Convert.ToInt32(cmbVCS.SelectedIndex) == 3;
			bool flag66 = flag65;
			if (flag66)
			{
				text58 = "9600 bps";
			}
			bool flag67 = Convert.ToInt32(cmbVCS.SelectedIndex) == 4;
			bool flag68 = flag67;
			if (flag68)
			{
				text58 = "19200 bps";
			}
			bool flag69 = Convert.ToInt32(cmbVCS.SelectedIndex) == 5;
			bool flag70 = flag69;
			if (flag70)
			{
				text58 = "38400 bps";
			}
			bool flag71 = Convert.ToInt32(cmbVCS.SelectedIndex) == 6;
			bool flag72 = flag71;
			if (flag72)
			{
				text58 = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				12,
				"",
				" ",
				"   Velocidade da Comunicação Serial",
				text58
			});
			 // This uses its own variable with an empty default, so an unchecked pair gives an
			 // empty cell rather than a value carried over from another row.
			 string text59 = "";
			bool flag73 = Convert.ToBoolean(rdbPCAPOn.Checked);
			bool flag74 = flag73;
			if (flag74)
			{
				text59 = "Habilitado";
			}
			bool flag75 = Convert.ToBoolean(rdbPCAPOff.Checked);
			bool flag76 = flag75;
			if (flag76)
			{
				text59 = "Desabilitado";
			}
			dataTable.Rows.Add(new object[]
			{
				13,
				"",
				" ",
				"   Proteção Contra Alteração de Parâmetros",
				text59
			});
			dataTable.Rows.Add(new object[]
			{
				14,
				"",
				" ",
				"   Endereço de Rede Serial.",
				nudERS.Value.ToString()
			});
			 string text60 = "";
			bool flag77 = Convert.ToInt32(cmbParidade.SelectedIndex) == 0;
			bool flag78 = flag77;
			if (flag78)
			{
				text60 = mTR("Nenhuma");
			}
			bool flag79 = Convert.ToInt32(cmbParidade.SelectedIndex) == 1;
			bool flag80 = flag79;
			if (flag80)
			{
				text60 = mTR("Par");
			}
			bool flag81 = Convert.ToInt32(cmbParidade.SelectedIndex) == 2;
			bool flag82 = flag81;
			if (flag82)
			{
				text60 = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				15,
				"",
				" ",
				"   Paridade no protocolo de comunicação",
				text60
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
		/// This has the same row layout and fixed IDs as GetParameterization_Espanhol, so the
		/// report sees the same ID sequence from both.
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
			 string text = "";
			bool flag = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 0;
			bool flag2 = flag;
			if (flag2)
			{
				text = mTR("Saida0a1mA");
			}
			bool flag3 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 1;
			bool flag4 = flag3;
			if (flag4)
			{
				text = mTR("Saida0a5mA");
			}
			bool flag5 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 2;
			bool flag6 = flag5;
			if (flag6)
			{
				text = mTR("Saida0a10mA");
			}
			bool flag7 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 3;
			bool flag8 = flag7;
			if (flag8)
			{
				text = mTR("Saida0a20mA");
			}
			bool flag9 = Convert.ToInt32(cmbSaidaCorrente.SelectedIndex) == 4;
			bool flag10 = flag9;
			if (flag10)
			{
				text = mTR("Saida4a20mA");
			}
			dataTable.Rows.Add(new object[]
			{
				1,
				"",
				" ",
				"   Tipo de Saídas analógicas",
				text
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
			
			// The ID jumps from 6 to 10 here as well, matching the sequence used by the other
			// fixed-ID builder.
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
				(Convert.ToBoolean(rdbDNP.Checked) ? "DNP3.0" : "MODBUS")
			});
			 string text59 = "";
			bool flag59 = Convert.ToInt32(cmbVCS.SelectedIndex) == 0;
			bool flag60 = flag59;
			if (flag60)
			{
				text59 = mTR("Automatico");
			}
			bool flag61 = Convert.ToInt32(cmbVCS.SelectedIndex) == 1;
			bool flag62 = flag61;
			if (flag62)
			{
				text59 = "2400 bps";
			}
			bool flag63 = Convert.ToInt32(cmbVCS.SelectedIndex) == 2;
			bool flag64 = flag63;
			if (flag64)
			{
				text59 = "4800 bps";
			}
			bool flag65 = Convert.ToInt32(cmbVCS.SelectedIndex) == 3;
			bool flag66 = flag65;
			if (flag66)
			{
				text59 = "9600 bps";
			}
			bool flag67 = Convert.ToInt32(cmbVCS.SelectedIndex) == 4;
			bool flag68 = flag67;
			if (flag68)
			{
				text59 = "19200 bps";
			}
			bool flag69 = Convert.ToInt32(cmbVCS.SelectedIndex) == 5;
			bool flag70 = flag69;
			if (flag70)
			{
				text59 = "38400 bps";
			}
			bool flag71 = Convert.ToInt32(cmbVCS.SelectedIndex) == 6;
			bool flag72 = flag71;
			if (flag72)
			{
				text59 = "57600 bps";
			}
			dataTable.Rows.Add(new object[]
			{
				12,
				"",
				" ",
				"   Velocidade da Comunicação Serial",
				text59
			});
			 string text60 = "";
			bool flag73 = Convert.ToBoolean(rdbPCAPOn.Checked);
			bool flag74 = flag73;
			if (flag74)
			{
				text60 = "Habilitado";
			}
			bool flag75 = Convert.ToBoolean(rdbPCAPOff.Checked);
			bool flag76 = flag75;
			if (flag76)
			{
				text60 = "Desabilitado";
			}
			dataTable.Rows.Add(new object[]
			{
				13,
				"",
				" ",
				"   Proteção Contra Alteração de Parâmetros",
				text60
			});
			dataTable.Rows.Add(new object[]
			{
				14,
				"",
				" ",
				"   Endereço de Rede Serial.",
				nudERS.Value.ToString()
			});
			 string text61 = "";
			bool flag77 = Convert.ToInt32(cmbParidade.SelectedIndex) == 0;
			bool flag78 = flag77;
			if (flag78)
			{
				text61 = mTR("Nenhuma");
			}
			bool flag79 = Convert.ToInt32(cmbParidade.SelectedIndex) == 1;
			bool flag80 = flag79;
			if (flag80)
			{
				text61 = mTR("Par");
			}
			bool flag81 = Convert.ToInt32(cmbParidade.SelectedIndex) == 2;
			bool flag82 = flag81;
			if (flag82)
			{
				text61 = mTR("Impar");
			}
			dataTable.Rows.Add(new object[]
			{
				15,
				"",
				" ",
				"   Paridade no protocolo de comunicação",
				text61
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
		/// Restores the button for the page recorded in iWhatButton to its unselected look.
		/// iWhatButton must be a key in dicMenuOfButton, and Controls.Find must return at least one
		/// match, or indexing [0] throws.
		/// </summary>
		private void doResertColor()
        {
			Button button = (Controls.Find(dicMenuOfButton[iWhatButton].ToString(), true)[0] as Button);
			button.Size = new Size(180, 40);
			button.Image = Resources.ButtonBackground;
			button.BackColor = Color.FromArgb(226, 228, 233);
		}

		/// <summary>
		/// Looks for a button by name and updates the border pictures based on its current
		/// BackColor. It searches only the form's direct children, not nested containers, and
		/// returns null when nothing matches.
		/// </summary>
		private Control GetControlByName(string Name)
		{
			foreach (Control control in Controls)
			{
				bool flag=control.Name==Name;
				if (flag)
				{
					// The cast result is used without a null check, so any direct child with this
					// name must be a Button.
					Button button = (control as Button);
					// Color equality here includes alpha, so 255 is given explicitly. It matches
					// the colour that Color.FromArgb(240, 240, 240) set in the MouseDown handlers.
					bool flag2 = control.BackColor == Color.FromArgb(byte.MaxValue, 240, 240, 240);
					if (flag2)
					{
						button.Image = null;
						button.FlatAppearance.MouseOverBackColor = Color.FromArgb(240, 240, 240);
						// Only the first button keeps its top border at the button's own Y. The
						// others are drawn one pixel higher, so each top border overlaps the
						// bottom of the button above.
						bool flag3 = button.Name == "btnPage01";
						if (flag3)
						{
							pbxButtonSideTopFix.Location = new Point(button.Location.X - 1, button.Location.Y);
						}
						else
						{
							pbxButtonSideTopFix.Location = new Point(button.Location.X - 1, button.Location.Y - 1);
						}
						pbxButtonSideLeftFix.Location = new Point(button.Location.X - 4, button.Location.Y);
						// The offset of 40 equals the button height set in doResertColor and in
						// the MouseDown handlers. Changing that height means changing this offset
						// too.
						pbxButtonSideBottomFix.Location = new Point(button.Location.X - 1, button.Location.Y + 40);
						// The page number is taken from the last two characters of the name, for
						// example "btnPage03" gives 3. Button names must therefore end in two
						// digits.
						iWhatButton = Convert.ToInt16(button.Name.ToString().Substring(control.Name.Length - 2, 2));
					}
					// A button still in the unselected colour only shows the hover border. The
					// fixed border of the selected page is left where it is.
					bool flag4 = control.BackColor == Color.FromArgb(byte.MaxValue, 226, 228, 233);
					if (flag4)
					{
						button.Image = Resources.ButtonBackground;
						button.FlatAppearance.MouseOverBackColor = Color.FromArgb(226, 228, 233);
						pbxButtonSideTop.Visible = true;
						pbxButtonSideLeft.Visible = true;
						pbxButtonSideBottom.Visible = true;
						bool flag5 = button.Name == "btnPage01";
						if (flag5)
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
					// pnlID is brought back to the front because the page panels are raised with
					// BringToFront and would otherwise cover it.
					pnlID.BringToFront();
					return control;
				}
			}
			return null;
		}

		private void doDisableSelection()
        {
			// On mouse leave only the hover border is hidden. The fixed border that marks the
			// selected page stays visible.
			pbxButtonSideTop.Visible = false;
			pbxButtonSideLeft.Visible = false;
			pbxButtonSideBottom.Visible = false;
		}

		private void btnPage01_MouseDown(object sender, MouseEventArgs e)
		{
			// A click on the page that is already selected does nothing. This keeps doResertColor
			// from restyling the button that should stay highlighted.
			bool flag = iWhatButton == 1;
			if (!flag)
			{
				pnlSetupCurrent.BringToFront();				
				btnPage01.Image = null;
				// The width is one pixel wider than the 180 restored by doResertColor, so the
				// selected tab overlaps the page edge.
				btnPage01.Size = new Size(181, 40);
				btnPage01.BackColor = Color.FromArgb(240, 240, 240);
				// The order matters here. doResertColor still sees the old iWhatButton and
				// restores the previous button. GetControlByName then records this page as the new
				// iWhatButton. Swapping the two calls would reset the button just clicked.
				doResertColor();
				// This call is made only for its side effects of moving the fixed border pictures
				// and updating iWhatButton. The result is dereferenced, so a null return for a
				// missing button throws here.
				GetControlByName("btnPage01").ToString();
			}
		}

        private void btnPage01_MouseEnter(object sender, EventArgs e)
        {
			// This call is made only for its hover styling side effects. The returned name is
			// discarded.
			GetControlByName("btnPage01").Name.ToString();
		}

        private void btnPage01_MouseLeave(object sender, EventArgs e)
        {
			doDisableSelection();
		}

        private void btnPage02_MouseDown(object sender, MouseEventArgs e)
        {
			bool flag = iWhatButton == 2;
			if (!flag)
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
			bool flag = iWhatButton == 3;
			if (!flag)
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
			bool flag = iWhatButton == 4;
			if (!flag)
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
		/// Sends one identification frame and returns 1 once a byte equal to 128 has been written;
		/// 0 would need the whole buffer to be sent without meeting that value. The calling thread
		/// is blocked afterwards for iTimeout milliseconds.
		/// </summary>
		public int DetectaIDProdutoComRetorno(int iValue)
		{
			int num = 0;
			// The buffer is cleared so bytes from an earlier, longer frame are not sent after this
			// one. This needs byteTX to hold at least 250 elements.
			Array.Clear(byteTX, 0, 250);
			// Frame layout: 200, command, length 1, value, checksum over the first four bytes,
			// then 128 as the end marker.
			byteTX[0] = 200;
			byteTX[1] = iCommand;
			byteTX[2] = 1;
			byteTX[3] = iValue;
			// Convert.ToByte throws OverflowException if CalcCRC returns a value outside 0 to 255.
			// The same applies at the send loop for any element outside that range.
			byteTX[4] = Convert.ToByte(CalcCRC(byteTX, 4));
			byteTX[5] = 128;
			// The port is opened on demand and is left open after the frame is sent.
			bool flag = !mySerialPort.IsOpen;
			if (flag)
			{
				mySerialPort.Open();
			}
			// Bytes are written one at a time through bNumber. The loop stops at the first element
			// equal to 128, wherever it occurs, so the cleared tail of the buffer is never sent.
			for (int i = 0; i < byteTX.Length; i++)
			{
				bNumber[0] = Convert.ToByte(byteTX[i]);
				mySerialPort.Write(bNumber, 0, 1);
				bool flag2 = byteTX[i] == 128;
				if (flag2)
				{
					num = 1;
					break;
				}
			}
			// This fixed pause gives the device time to answer. The length of the pause depends
			// entirely on iTimeout.
			Thread.Sleep(iTimeout);
			return num;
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

		private int CalcCRC(int[] frame, int count)
		{
			return cm.CalcCRC(frame, count);
		}
	}
}
