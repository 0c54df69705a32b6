/*
 * Checks the window with no device: what the start shows, how the page buttons bring their panel
 * forward, the rules that tie controls together, the debug key and closing. Handlers are called by
 * name through Chamar and controls are read through Campo. FrenteDe decides which page is showing
 * from the order of the form's child controls.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace appTIIE2.Tests
{
    /// <summary>The start, the pages, the form's own rules, closing and the debug view.</summary>
    public class TestesJanela
    {
        [Fact]
        public void Inicio_MostraAPagina1AVersaoEORelogio()
        {
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                // Waits for the clock label to leave its initial all-zero text, meaning the timer
                // has written the time at least once.
                Tela.Esperar(() => form.Campo<ToolStripStatusLabel>("tsslblClock").Text != "|   00:00:00");
                Assert.StartsWith("Versão do software", form.Campo<ToolStripStatusLabel>("tsslblVersion").Text);
                // The clock is 24-hour.
                Match hora = Regex.Match(form.Campo<ToolStripStatusLabel>("tsslblClock").Text, @"(\d\d):\d\d:\d\d");
                // The hour group is compared with the current hour, so a 12-hour clock would fail
                // in the afternoon.
                Assert.Equal(DateTime.Now.Hour, int.Parse(hora.Groups[1].Value));
                Assert.Equal(". . .", form.Campo<Label>("lblHardware").Text);
                Assert.True(FrenteDe(form, "pnlSetupCurrent"));
            }
        }

        [Fact]
        public void Paginas_OBotaoTrazSuaPaginaEFicaMarcado()
        {
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                form.Chamar("btnPage03_MouseDown", form.Campo<Button>("btnPage03"), null);
                Assert.True(FrenteDe(form, "pnlSetupRS485"));
                // The chosen button grows to 181 wide while the others stay at 180 with the plain
                // back colour, and this is how the mark is checked.
                Assert.Equal(181, form.Campo<Button>("btnPage03").Width);
                Assert.Equal(180, form.Campo<Button>("btnPage01").Width);
                Assert.Equal(Color.FromArgb(226, 228, 233), form.Campo<Button>("btnPage01").BackColor);

                form.Chamar("btnPage04_MouseDown", form.Campo<Button>("btnPage04"), null);
                Assert.True(FrenteDe(form, "pnlStatus"));
                // Choosing page 4 puts page 3's button back to 180.
                Assert.Equal(180, form.Campo<Button>("btnPage03").Width);
            }
        }

        [Fact]
        public void Regras_MinimoAbaixoDoMaximoAlarmeDesligadoEEnderecoZero()
        {
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                NumericUpDown minimo = form.Campo<NumericUpDown>("nudRangeMinimo");
                NumericUpDown maximo = form.Campo<NumericUpDown>("nudRangeMaximo");
                // A minimum set above the maximum pushes the maximum to 0.1 above it (60 gives
                // 60.1), and a maximum set below the minimum pulls the minimum to 0.1 under it (10
                // gives 9.9).
                maximo.Value = 50m;
                minimo.Value = 60m;
                Assert.Equal(60.1m, maximo.Value);
                maximo.Value = 10m;
                Assert.Equal(9.9m, minimo.Value);

                // Turning alarm 1 off disables only its own set point, while alarm 2's stays
                // enabled.
                form.Campo<RadioButton>("rdbOffAL1SEN1").Checked = true;
                Assert.False(form.Campo<NumericUpDown>("nudSPA_AL1").Enabled);
                Assert.True(form.Campo<NumericUpDown>("nudSPA_AL2").Enabled);
                form.Campo<RadioButton>("rdbOnAL1SEN1").Checked = true;
                Assert.True(form.Campo<NumericUpDown>("nudSPA_AL1").Enabled);

                // Address 0 shows the off label, and address 5 hides it again.
                form.Campo<NumericUpDown>("nudERS").Value = 0;
                Assert.True(form.Campo<Label>("lblERSOff").Visible);
                form.Campo<NumericUpDown>("nudERS").Value = 5;
                Assert.False(form.Campo<Label>("lblERSOff").Visible);
            }
        }

        [Fact]
        public void Fechar_EVisaoDeDepuracao()
        {
            // Not in a using block, because the close handler at the end disposes the form itself.
            FormTIIE2v02 form = Tela.Abrir();
            // The key reaches the form's handler from any control.
            Assert.True(form.KeyPreview);
            // Ctrl+Alt+F3 toggles the port list: the first press shows it and the second hides it.
            KeyEventArgs teclas = new KeyEventArgs(Keys.F3 | Keys.Control | Keys.Alt);
            form.Chamar("FormTIIE2v02_KeyDown", form, teclas);
            Assert.True(form.Campo<ListBox>("lstPorts").Visible);
            form.Chamar("FormTIIE2v02_KeyDown", form, teclas);
            Assert.False(form.Campo<ListBox>("lstPorts").Visible);

            form.Chamar("miPRFechar_Click", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
        }

        /// <summary>True when the page panel is in front of the other three.</summary>
        static bool FrenteDe(FormTIIE2v02 form, string pagina)
        {
            // In WinForms the child at index 0 is drawn on top, so a smaller index is further in
            // front; if another page has a smaller index than this one, this one is not the front
            // page.
            int indice = form.Controls.GetChildIndex(form.Campo<Panel>(pagina));
            foreach (string outra in new[] { "pnlSetupCurrent", "pnlSetupActivation", "pnlSetupRS485", "pnlStatus" })
                if (outra != pagina && form.Controls.GetChildIndex(form.Campo<Panel>(outra)) < indice)
                    return false;
            return true;
        }
    }
}
