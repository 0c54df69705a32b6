using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace appTIIE2
{
    /// <summary>
    /// The settings report: DT is the report's data source and the language, calibration date,
    /// firmware version and serial number are its parameters.
    /// </summary>
    public partial class FormReportParametrizacaoTIIE_01 : Form
    {
        public DataTable DT { get; set; }
        public int ILanguage { get; set; }
        public DateTime DCalibragem { get; set; }
        public string SVersaoFirmware { get; set; }
        public Int64 INumeroSerie { get; set; }

        public FormReportParametrizacaoTIIE_01()
        {
            InitializeComponent();
        }

        private void FormReportParametrizacaoTIIE_01_Load(object sender, EventArgs e)
        {
            Text = ClassLanguages.RetornaMensagem("RelatorioParametrizacao");
            rpvParametrizacao.LocalReport.DataSources.Add(new ReportDataSource(DT.TableName, DT));
            rpvParametrizacao.LocalReport.SetParameters(new ReportParameter[]
            {
                new ReportParameter("ILanguage", ILanguage.ToString()),
                new ReportParameter("DCalibragem", DCalibragem.ToShortDateString()),
                new ReportParameter("SVersaoFirmware", SVersaoFirmware),
                new ReportParameter("INumeroSerie", INumeroSerie.ToString())
            });
            rpvParametrizacao.RefreshReport();
        }
    }
}
