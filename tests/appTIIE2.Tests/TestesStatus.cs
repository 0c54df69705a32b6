/*
 * Reads the device's status into the txtResult text box and checks its lines, the reset buttons
 * and saving the text to a file. Each Dispositivo gets an argument string that sets the
 * temperatures, fault and alarm bits and counters it reports. The window must have found the
 * device before tsbStatusRun_Click is called. LerStatus wraps that setup for tests that need only
 * the text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace appTIIE2.Tests
{
    /// <summary>Reading the status, the resets and saving the status.</summary>
    public class TestesStatus
    {
        // Current 25.3 °C, maximum 50.0, minimum 10.0; faults: sensor reading and short to VCC;
        // alarms 1 and 2.
        const string Estado = "--temp 2253 --max 2500 --min 2100 --faults 5 --alarms 3";

        [Fact]
        public void LerStatus_MostraTemperaturasFalhasEAlarmesEHabilitaOsResets()
        {
            using (new Dialogos())
            using (new Dispositivo(Estado))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                Tela.EsperarDispositivo(form);
                form.Chamar("tsbStatusRun_Click", form, EventArgs.Empty);
                string status = form.Campo<TextBox>("txtResult").Text;
                // Temperatures are shown with a comma as the decimal separator and with dot
                // leaders before the colon, which the patterns allow for with \.+.
                Assert.Matches(@"Temperatura atual \.+: 25,3 °C", status);
                Assert.Matches(@"Valor máximo lido pelo sensor \.+: 50,0 °C", status);
                Assert.Matches(@"Valor mínimo lido pelo sensor \.+: 10,0 °C", status);
                Assert.Contains("   - Falha de leitura do sensor", status);
                Assert.Contains("   - Sensor em curto com VCC", status);
                // Faults 5 gives two fault lines only, so the GND short must be absent.
                Assert.DoesNotContain("Sensor em curto com GND", status);
                Assert.Contains("   - Alarme 1", status);
                Assert.Contains("   - Alarme 2", status);
                // After a status read, all four reset buttons and the save button are enabled.
                foreach (string botao in new[] { "tsbStatusResetTemperature", "tsbStatusResetAlarm1", "tsbStatusResetAlarm2", "tsbStatusResetFault", "tsbStatusFileSave" })
                    Assert.True(form.Campo<ToolStripButton>(botao).Enabled, botao);
            }
        }

        [Fact]
        public void LerStatus_BitsAltosDoByteBaixoEContagensAparecemSemErro()
        {
            // Value 64 sets a bit in the high part of the low byte for both faults and alarms, and
            // each still maps to its own line; a release count shows alarm 2 counting without the
            // activation-count heading.
            string status = LerStatus("--faults 64 --alarms 64 --release 2");
            Assert.Contains("   - Falha de configuração do CI RTD", status);
            Assert.Contains("   - Relé do alarme 1 acionado por falha do sensor", status);
            Assert.Contains("   - Alarme 2 em contagem", status);
            Assert.DoesNotContain("Contagem do tempo de acionamento", status);

            // An activation count adds the heading and the line for alarm 1's larger differential.
            status = LerStatus("--activation 4 --release 2");
            Assert.Contains("Contagem do tempo de acionamento dos alarmes", status);
            Assert.Contains("   - Diferencial maior do alarme 1 em contagem", status);
        }

        static string LerStatus(string estado)
        {
            // Each call gets its own Dialogos, Dispositivo and window, so states don't carry over;
            // the text is read before the window is disposed.
            using (new Dialogos())
            using (new Dispositivo(estado))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                Tela.EsperarDispositivo(form);
                form.Chamar("tsbStatusRun_Click", form, EventArgs.Empty);
                return form.Campo<TextBox>("txtResult").Text;
            }
        }

        [Fact]
        public void Resets_LimpamOQuePedemEOStatusELidoDeNovo()
        {
            using (new Dialogos())
            using (new Dispositivo(Estado))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                Tela.EsperarDispositivo(form);
                TextBox status = form.Campo<TextBox>("txtResult");
                form.Chamar("tsbStatusRun_Click", form, EventArgs.Empty);

                // Each reset clears only what it names, rereads the status and disables its own
                // button: the fault reset removes the sensor-reading line, and alarm 1's reset
                // leaves alarm 2 listed.
                form.Chamar("tsbStatusResetFault_Click", form, EventArgs.Empty);
                Assert.DoesNotContain("Falha de leitura do sensor", status.Text);
                Assert.False(form.Campo<ToolStripButton>("tsbStatusResetFault").Enabled);

                form.Chamar("tsbStatusResetAlarm1_Click", form, EventArgs.Empty);
                Assert.DoesNotContain("   - Alarme 1", status.Text);
                Assert.Contains("   - Alarme 2", status.Text);
                form.Chamar("tsbStatusResetAlarm2_Click", form, EventArgs.Empty);
                Assert.DoesNotContain("   - Alarme 2", status.Text);
                Assert.False(form.Campo<ToolStripButton>("tsbStatusResetAlarm1").Enabled);

                // Resetting the temperatures sets both the maximum and the minimum to the current
                // 25,3 °C.
                form.Chamar("tsbStatusResetTemperature_Click", form, EventArgs.Empty);
                Assert.Matches(@"Valor máximo lido pelo sensor \.+: 25,3 °C", status.Text);
                Assert.Matches(@"Valor mínimo lido pelo sensor \.+: 25,3 °C", status.Text);
            }
        }

        [Fact]
        public void SalvarStatus_OArquivoGuardaAsLinhasDoQuadro()
        {
            // A new temporary file name, so the save writes a file that no earlier run left
            // behind.
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TII");
            using (new Dialogos(Dialogos.Arquivo(arquivo)))
            using (new Dispositivo(Estado))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                Tela.EsperarDispositivo(form);
                form.Chamar("tsbStatusRun_Click", form, EventArgs.Empty);
                form.Chamar("tsbStatusFileSave_Click", form, EventArgs.Empty);
                // The saved file must hold exactly the lines of txtResult, in the same order.
                Assert.Equal(form.Campo<TextBox>("txtResult").Lines, File.ReadAllLines(arquivo));
            }
        }
    }
}
