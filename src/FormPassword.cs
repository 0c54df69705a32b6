using System;
using System.Windows.Forms;

namespace appTIIE2
{
    /// <summary>
    /// Asks for the password before the settings are sent. OK closes the dialog only when the
    /// typed text equals SSenha; Cancel leaves with Cancel.
    /// </summary>
    public partial class FormPassword : Form
    {
        public string SSenha { get; set; }
        public int IPasswordSize { get; set; }

        public FormPassword()
        {
            InitializeComponent();
        }

        private void FormPassword_Load(object sender, EventArgs e)
        {
            Text = mTR("Senha");
            lblSenha.Text = mTR("DigiteSenha");
            btnOK.Text = mTR("OK");
            btnCancelar.Text = mTR("Cancelar");
            txtSenha.MaxLength = IPasswordSize;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtSenha.Text == SSenha)
            {
                DialogResult = DialogResult.OK;
                return;
            }
            MessageBox.Show(mTR("SenhaIncorreta"), mTR("Atencao"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtSenha.Clear();
        }

        private string mTR(string sStr)
        {
            return ClassLanguages.RetornaMensagem(sStr);
        }
    }
}
