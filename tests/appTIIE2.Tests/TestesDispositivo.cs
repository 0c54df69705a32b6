/*
 * Drives the main window through its private handlers against a Dispositivo and checks both what
 * the window shows and what the device keeps. Each test opens the form with Tela.Abrir and waits
 * with Tela.EsperarDispositivo until the form has found the device. It then calls handlers by name
 * through Chamar and reads private controls and fields through Campo. Dialogos answers the message
 * boxes and password dialogs and records their texts in Mensagens, which is how successes and
 * failures are checked. Disposing a Dispositivo takes the device away, so code after its using
 * block tests the window with nothing connected.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace appTIIE2.Tests
{
    /// <summary>
    /// Finding the device, receiving, sending and changing the password, with the device
    /// stand-in, and the frame check they rest on.
    /// </summary>
    public class TestesDispositivo
    {
        /// <summary>
        /// When the device is found, the window fills the COM label and the identification and
        /// settings fields; the 80.0 set point and output index 4 are the values this default
        /// device reports.
        /// </summary>
        [Fact]
        public void Dispositivo_EncontradoMostraIdentificacaoEAjustesEDesligadoVoltaAoVazio()
        {
            // Declared outside the Dispositivo block so the same window can be checked after the
            // device is gone; it is disposed by hand while Dialogos is still alive.
            FormTIIE2v02 form;
            using (new Dialogos())
            {
                using (new Dispositivo())
                {
                    form = Tela.Abrir();
                    Tela.EsperarDispositivo(form);
                    Assert.Equal("|  " + Dispositivo.Porta, form.Campo<ToolStripStatusLabel>("tsslblCOM").Text);
                    Assert.Equal("TIIE - TRANSDUTOR RTD 2.0", form.Campo<Label>("lblHardware").Text);
                    Assert.Equal("15/03/2024", form.Campo<Label>("lblDataCalibragem").Text);
                    Assert.Equal("123456", form.Campo<Label>("lblNumeroSerie").Text);
                    Assert.Equal("2.0", form.Campo<Label>("lblVersaoSoftware").Text);
                    Assert.Equal(80.0m, form.Campo<NumericUpDown>("nudSPA_AL1").Value);
                    Assert.Equal(4, form.Campo<ComboBox>("cmbSaidaCorrente").SelectedIndex);
                }
                // Waits because the window notices the missing device on its own schedule, not at
                // the moment the Dispositivo is disposed.
                Tela.Esperar(() => form.Campo<Label>("lblHardware").Text == ". . .");
                Assert.Equal("|  . . .", form.Campo<ToolStripStatusLabel>("tsslblCOM").Text);
                form.Dispose();
            }
        }

        [Fact]
        public void Receber_MostraOsAjustesDoDispositivoEGravaAVisao()
        {
            using (Dialogos dialogos = new Dialogos())
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                NumericUpDown setPoint = form.Campo<NumericUpDown>("nudSPA_AL1");
                using (new Dispositivo())
                {
                    Tela.EsperarDispositivo(form);
                    // The screen is changed first, so the asserts after the click prove the
                    // device's values overwrote it: 50 goes back to 80.0 and DNP goes back to MDB.
                    setPoint.Value = 50m;
                    form.Campo<RadioButton>("rdbDNP").Checked = true;

                    form.Chamar("btnRX_Click", form.Campo<ToolStripButton>("btnRX"), EventArgs.Empty);
                    Assert.Equal(80.0m, setPoint.Value);
                    Assert.True(form.Campo<RadioButton>("rdbMDB").Checked);
                    Assert.Equal("Dados recebidos com sucesso.", dialogos.Mensagens.Last().Trim());
                    // The receive also writes a view log, TIIE/TIIRxView.txt, under the form's
                    // folder.
                    Assert.Contains("Report Package #2", File.ReadAllText(Tela.Pasta(form) + "/TIIE/TIIRxView.txt"));
                }

                // The device, in its place before the window sees it gone, now answers group 11
                // with no data: the earlier read's group 11 is not shown with its group 1.
                setPoint.Value = 50m;
                // Counted so that the next assert proves the failed receive opened no message at
                // all.
                int iMensagens = dialogos.Mensagens.Count;
                using (new Dispositivo("--group11"))
                    form.Chamar("btnRX_Click", form.Campo<ToolStripButton>("btnRX"), EventArgs.Empty);
                Assert.Equal(iMensagens, dialogos.Mensagens.Count);
                Assert.Equal(50m, setPoint.Value);
            }
        }

        [Fact]
        public void Enviar_ComASenhaCertaODispositivoGuardaEComAErradaNada()
        {
            // The dialogs this test opens are answered in turn with the wrong password 9999, a
            // cancel, and then 1234 twice.
            using (Dialogos dialogos = new Dialogos(
                Dialogos.Preencher("btnOK", "txtSenha", "9999"), Dialogos.Preencher("btnCancelar"),
                Dialogos.Preencher("btnOK", "txtSenha", "1234"), Dialogos.Preencher("btnOK", "txtSenha", "1234")))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                using (new Dispositivo())
                {
                    Tela.EsperarDispositivo(form);
                    NumericUpDown setPoint = form.Campo<NumericUpDown>("nudSPA_AL1");
                    ToolStripButton receber = form.Campo<ToolStripButton>("btnRX");
                    setPoint.Value = 55.5m;
                    form.Campo<ComboBox>("cmbSaidaCorrente").SelectedIndex = 2;

                    // With the wrong password the device stores nothing, which the receive right
                    // after shows by bringing back the device's 80.0 over the 55.5 on screen.
                    form.Chamar("btnTX_Click", form, EventArgs.Empty);
                    Assert.Equal("Senha incorreta.", dialogos.Mensagens.Last());
                    form.Chamar("btnRX_Click", receber, EventArgs.Empty);
                    Assert.Equal(80.0m, setPoint.Value);

                    setPoint.Value = 55.5m;
                    form.Campo<ComboBox>("cmbSaidaCorrente").SelectedIndex = 2;
                    form.Chamar("btnTX_Click", form, EventArgs.Empty);
                    Assert.Equal("Transmissão realizada com sucesso.", dialogos.Mensagens.Last());
                    Assert.True(File.Exists(Tela.Pasta(form) + "/TIIE/TIIETxView.txt"));
                    // Zeroed so that reading 55.5 back can only come from the device having kept
                    // the sent value.
                    setPoint.Value = 0m;
                    form.Chamar("btnRX_Click", receber, EventArgs.Empty);
                    Assert.Equal(55.5m, setPoint.Value);
                    Assert.Equal(2, form.Campo<ComboBox>("cmbSaidaCorrente").SelectedIndex);
                }

                // A send that fails on the port still closes its log.
                Tela.Esperar(() => !form.Campo<bool>("bDataLoaded"));
                // The send runs only once bDataLoaded is false, so it fails with the
                // corrupted-data message, yet the TX log still holds its first package.
                form.Chamar("btnTX_Click", form, EventArgs.Empty);
                Assert.StartsWith("     Falha (dados corrompidos): ", dialogos.Mensagens.Last());
                Assert.Contains("Report Package #1", File.ReadAllText(Tela.Pasta(form) + "/TIIE/TIIETxView.txt"));
            }
        }

        /// <summary>
        /// Here the Dispositivo is created before the window, so the window finds it at start.
        /// </summary>
        [Fact]
        public void MudarSenha_ODispositivoGuardaANovaESenhaAtualErradaNaoMuda()
        {
            using (Dialogos dialogos = new Dialogos(
                Dialogos.Preencher("btnOK", "txtSenhaAtual", "0000", "txtNovaSenha", "4321"), Dialogos.Preencher("btnCancelar"),
                Dialogos.Preencher("btnOK", "txtSenhaAtual", "1234", "txtNovaSenha", "4321")))
            using (new Dispositivo())
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                Tela.EsperarDispositivo(form);
                TextBox senha = form.Campo<TextBox>("txtPassword");

                form.Chamar("btnPassword_Click", form, EventArgs.Empty);
                Assert.Equal("Senha incorreta.", dialogos.Mensagens.Last());
                // A wrong current password leaves the field at the device's 1234.
                Assert.Equal("1234", senha.Text);

                form.Chamar("btnPassword_Click", form, EventArgs.Empty);
                Assert.Equal("4321", senha.Text);
                // Cleared so that the following receive must refill it from the device, which
                // proves the device stored 4321 and not just the text box.
                senha.Text = "";
                form.Chamar("btnRX_Click", form.Campo<ToolStripButton>("btnRX"), EventArgs.Empty);
                Assert.Equal("4321", senha.Text);
            }
        }

        [Fact]
        public void VerificaPacote_RecusaCrcCabecalhoOuTamanhoErradosEGuardaOsValores()
        {
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                // A status reply: 7 values of two bytes, least significant first.
                byte[] bom = Quadro(210, 0x68, 0xCD, 0x08, 0xC4, 0x09, 0x34, 0x08, 5, 0, 0xCD, 0x08, 0, 0, 3, 0, 0, 0);
                // VerificaPacote takes the buffer, the expected first byte and the length, and
                // returns 1 for a good frame or 0 for a bad one; on a good status frame it writes
                // the values into sBufferIn as text, so bytes 0xCD, 0x08 become 0x08CD, shown as
                // 2253.
                Assert.Equal(1, form.Chamar("VerificaPacote", bom, 210, bom.Length));
                Assert.Equal(new[] { "2253", "2500", "2100", "5", "2253", "0", "3" }, form.Campo<string[]>("sBufferIn").Take(7));

                byte[] crcErrado = (byte[])bom.Clone();
                // The second-to-last byte is the checksum, so adding one to it breaks only the
                // sum.
                crcErrado[crcErrado.Length - 2]++;
                Assert.Equal(0, form.Chamar("VerificaPacote", crcErrado, 210, crcErrado.Length));
                byte[] outroCabecalho = Quadro(200, 0x68, 1, 2);
                Assert.Equal(0, form.Chamar("VerificaPacote", outroCabecalho, 210, outroCabecalho.Length));
                // Passing a length one byte shorter than the frame is also refused.
                Assert.Equal(0, form.Chamar("VerificaPacote", bom, 210, bom.Length - 1));

                // A one-byte reply (reset, send) is good and leaves the values alone.
                byte[] umByte = Quadro(210, 0x6A, 16);
                Assert.Equal(1, form.Chamar("VerificaPacote", umByte, 210, umByte.Length));
                // Still 2253 from the status reply, so a one-byte reply does not overwrite
                // sBufferIn.
                Assert.Equal("2253", form.Campo<string[]>("sBufferIn")[0]);
            }
        }

        /// <summary>
        /// Builds a frame from the first byte, the command, the data count and the data, then adds
        /// the sum of all those modulo 128 and a closing 128. For Quadro(210, 0x6A, 16),
        /// 210+106+1+16 = 333 and 333 % 128 = 77, which gives 210, 106, 1, 16, 77, 128.
        /// </summary>
        static byte[] Quadro(int inicio, int comando, params int[] dados)
        {
            int[] quadro = new[] { inicio, comando, dados.Length }.Concat(dados).ToArray();
            return quadro.Concat(new[] { quadro.Sum() % 128, 128 }).Select(b => (byte)b).ToArray();
        }
    }
}
