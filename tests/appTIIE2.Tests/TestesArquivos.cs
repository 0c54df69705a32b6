using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace appTIIE2.Tests
{
    /// <summary>Saving a .TI2 file, opening it and printing the settings report.</summary>
    public class TestesArquivos
    {
        [Fact]
        public void SalvarEAbrir_DevolveOsValoresSalvos()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TI2");
            using (Dialogos dialogos = new Dialogos(Dialogos.Arquivo(arquivo), Dialogos.Arquivo(arquivo)))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                NumericUpDown setPoint = form.Campo<NumericUpDown>("nudSPA_AL2");
                ComboBox saida = form.Campo<ComboBox>("cmbSaidaCorrente");
                setPoint.Value = 42.5m;
                saida.SelectedIndex = 1;
                form.Campo<RadioButton>("rdbLRAOnFault").Checked = true;

                form.Chamar("miFileSave_Click", form, EventArgs.Empty);
                string[] linhas = File.ReadAllLines(arquivo);
                Assert.Equal(10 + 17 + 18, linhas.Length);
                Assert.Equal("84", linhas[0]);
                // A current offset below zero, -0.005 mA, as a device may hold it.
                linhas[11] = "995";
                File.WriteAllLines(arquivo, linhas);

                setPoint.Value = 0m;
                saida.SelectedIndex = 3;
                form.Campo<RadioButton>("rdbLRAOffFault").Checked = true;
                form.Chamar("miFileOpen_Click", form.Campo<ToolStripMenuItem>("miFileOpen"), EventArgs.Empty);
                Assert.Equal(42.5m, setPoint.Value);
                Assert.Equal(1, saida.SelectedIndex);
                Assert.True(form.Campo<RadioButton>("rdbLRAOnFault").Checked);
                Assert.Equal(-0.005m, form.Campo<NumericUpDown>("nudOffsetSaidaCorrente").Value);
            }
        }

        [Fact]
        public void AbrirArquivoDeOutroEquipamento_AvisaENaoMudaAsPaginas()
        {
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TI2");
            File.WriteAllLines(arquivo, new[] { "81" }.Concat(Enumerable.Repeat("1", 44)));
            using (Dialogos dialogos = new Dialogos(Dialogos.Arquivo(arquivo)))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                form.Campo<NumericUpDown>("nudSPA_AL2").Value = 42.5m;
                form.Chamar("miFileOpen_Click", form.Campo<ToolStripMenuItem>("miFileOpen"), EventArgs.Empty);
                Assert.Contains("O arquivo de dados é incompatível", dialogos.Mensagens.Single());
                Assert.Equal(42.5m, form.Campo<NumericUpDown>("nudSPA_AL2").Value);
            }
        }

        [Fact]
        public void Imprimir_OhRelatorioRecebeOsValoresDasPaginasEAIdentificacaoDoArquivo()
        {
            FormReportParametrizacaoTIIE_01 relatorio = null;
            string arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".TI2");
            File.WriteAllLines(arquivo, new[] { "84", "15/03/2024", "1.3", "1.1", "123456", "01001" }.Concat(Enumerable.Repeat("0", 39)));
            using (new Dialogos(Dialogos.Arquivo(arquivo), f => { relatorio = (FormReportParametrizacaoTIIE_01)f; f.Close(); }))
            using (FormTIIE2v02 form = Tela.Abrir())
            {
                form.Chamar("miFileOpen_Click", form.Campo<ToolStripMenuItem>("miFileOpen"), EventArgs.Empty);
                Assert.Equal("01001", form.Campo<Label>("lblCodigoProduto").Text);
                form.Campo<NumericUpDown>("nudDIFPlus_AL2").Value = 12.3m;
                form.Campo<NumericUpDown>("nudDIFLess_AL2").Value = 4.5m;
                form.Chamar("miFilePrint_Click", form, EventArgs.Empty);

                string[] linhas = relatorio.DT.Rows.Cast<System.Data.DataRow>().Select(r => r["Descricao"] + "=" + r["Valor"]).ToArray();
                Assert.Contains("   - Diferencial + alarme 2=12,3°C", linhas);
                Assert.Contains("   - Diferencial - alarme 2=4,5°C", linhas);
                Assert.Equal(1, relatorio.ILanguage);
                Assert.Equal(new DateTime(2024, 3, 15), relatorio.DCalibragem);
                Assert.Equal("1.3", relatorio.SVersaoFirmware);
                Assert.Equal(123456, relatorio.INumeroSerie);
            }
        }
    }
}
