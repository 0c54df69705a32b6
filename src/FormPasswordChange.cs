using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace appTIIE2
{
    /// <summary>
    /// Asks for the current password and the new one. OK closes the dialog only when the current
    /// one equals SPassword and the new one is a number of 1 to 4 digits, then given in
    /// SPasswordOut; Cancel leaves with Cancel.
    /// </summary>
    public partial class FormPasswordChange : Form
    {
        public string SPassword { get; set; }
        public string SPasswordOut { get; set; }

        public FormPasswordChange()
        {
            InitializeComponent();
        }

        private void FormPasswordChange_Load(object sender, EventArgs e)
        {
            Text = mTR("AlterarSenha");
            lblSenhaAtual.Text = mTR("SenhaAtual");
            lblNovaSenha.Text = mTR("NovaSenha");
            btnOK.Text = mTR("OK");
            btnCancelar.Text = mTR("Cancelar");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSenhaAtual.Text != SPassword)
            {
                MessageBox.Show(mTR("SenhaIncorreta"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Regex.IsMatch(txtNovaSenha.Text, "^[0-9]{1,4}$"))
            {
                MessageBox.Show(mTR("NovaSenhaInvalida"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SPasswordOut = txtNovaSenha.Text;
            DialogResult = DialogResult.OK;
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }
    }
}
