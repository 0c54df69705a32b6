namespace appTIIE2
{
    partial class FormReportParametrizacaoTIIE_01
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.rpvParametrizacao = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // rpvParametrizacao
            // 
            this.rpvParametrizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvParametrizacao.Name = "rpvParametrizacao";
            // 
            // FormReportParametrizacaoTIIE_01
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.rpvParametrizacao);
            this.Name = "FormReportParametrizacaoTIIE_01";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FormReportParametrizacaoTIIE_01_Load);
            this.ResumeLayout(false);
        }

        private Microsoft.Reporting.WinForms.ReportViewer rpvParametrizacao;
    }
}
