using System;
using System.Windows.Forms;

namespace appTIIE2
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormTIIE2v02());
        }
    }
}
