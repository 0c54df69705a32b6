/*
 * Switches the window's language through its menu handlers and checks that texts, combo items and
 * tooltips change. It also checks that the choice is written to the registry value
 * LanguageNumberTIIE and that a window opened afterwards starts in that language.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace appTIIE2.Tests
{
    /// <summary>The language menu changes every text and is kept for the next start.</summary>
    public class TestesIdioma
    {
        [Fact]
        public void IdiomaEscolhido_MudaOsTextosEValeNoProximoInicio()
        {
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                ComboBox velocidade = form.Campo<ComboBox>("cmbVCS");
                form.Chamar("miIngles_Click", form, EventArgs.Empty);
                Assert.Equal("Automatic", velocidade.SelectedItem);
                Assert.Equal("Current output settings", form.Campo<Button>("btnPage01").Text);
                Assert.Equal("Output 4 to 20 mA", form.Campo<ComboBox>("cmbSaidaCorrente").Items[4]);
                Assert.Equal("Inverse", form.Campo<RadioButton>("rdbLAR_I1AL2").Text);
                Assert.Equal("Trips the alarm when the sensor is lost.", form.Campo<ToolTip>("myToolTip").GetToolTip(form.Campo<PictureBox>("pbxAAPS")));
                Assert.StartsWith("Software version", form.Campo<ToolStripStatusLabel>("tsslblVersion").Text);
                Assert.Equal("3", form.Chamar("readRegistry", "LanguageNumberTIIE"));

                // A speed picked before the switch must survive it: index 6 still reads as 57600
                // bps in Spanish.
                velocidade.SelectedIndex = 6;
                form.Chamar("miEspanhol_Click", form, EventArgs.Empty);
                Assert.Equal("Configuración de la salida de corriente", form.Campo<Button>("btnPage01").Text);
                Assert.Equal("57600 bps", velocidade.SelectedItem);
                Assert.Equal("2", form.Chamar("readRegistry", "LanguageNumberTIIE"));
            }
            // A new window, opened after the first one is disposed, shows Spanish because the last
            // choice was kept.
            using (FormTIIE2v02 form = Tela.Abrir(false))
                Assert.Equal("Estado actual", form.Campo<Label>("lblStatusAtual").Text);
        }
    }
}
