using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace appTIIE2.Tests
{
    /// <summary>
    /// Opens the main window as Program does and reaches its private members.
    /// </summary>
    static class Tela
    {
        const BindingFlags Membros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>The window, shown (Load has run), with the settings of a first start.</summary>
        public static FormTIIE2v02 Abrir(bool bNovasConfiguracoes = true)
        {
            if (bNovasConfiguracoes)
                Registry.CurrentUser.DeleteSubKeyTree("Software\\appTIIE2", false);
            FormTIIE2v02 form = new FormTIIE2v02();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Campo<T>(this object o, string nome)
        {
            return (T)o.GetType().GetField(nome, Membros).GetValue(o);
        }

        public static object Chamar(this object o, string metodo, params object[] args)
        {
            return o.GetType().GetMethod(metodo, Membros).Invoke(o, args);
        }

        /// <summary>Pumps the window's messages until the condition holds, for 15 s at most.</summary>
        public static void Esperar(Func<bool> condicao)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condicao() && sw.ElapsedMilliseconds < 15000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condicao(), "timed out");
        }

        /// <summary>Waits until the window has found the device and loaded its settings.</summary>
        public static void EsperarDispositivo(FormTIIE2v02 form)
        {
            Esperar(() => form.Campo<bool>("bDataLoaded"));
        }

        public static string Pasta(FormTIIE2v02 form)
        {
            return (string)form.Chamar("readRegistry", "Path");
        }
    }

    /// <summary>
    /// Answers the modal windows that a call opens, from a timer that ticks in their message
    /// loop: each message box is closed and its text kept; the other dialogs get the answers in
    /// turn.
    /// </summary>
    sealed class Dialogos : IDisposable
    {
        readonly System.Windows.Forms.Timer tmrResposta = new System.Windows.Forms.Timer { Interval = 50 };
        readonly Queue<Action<Form>> respostas;
        public readonly List<string> Mensagens = new List<string>();
        bool bRespondendo;

        public Dialogos(params Action<Form>[] respostas)
        {
            this.respostas = new Queue<Action<Form>>(respostas);
            tmrResposta.Tick += Responder;
            tmrResposta.Start();
        }

        void Responder(object sender, EventArgs e)
        {
            Form dialogo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (dialogo == null)
                return;
            FieldInfo texto = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            if (texto != null)
            {
                Mensagens.Add((string)texto.GetValue(dialogo));
                dialogo.Close();
            }
            else if (!bRespondendo && respostas.Count > 0)
            {
                // Posted, so that a message box that the answer opens finds this timer free.
                bRespondendo = true;
                Action<Form> resposta = respostas.Dequeue();
                dialogo.BeginInvoke((Action)(() => { resposta(dialogo); bRespondendo = false; }));
            }
        }

        /// <summary>Fills the named text boxes of a dialog and clicks its button.</summary>
        public static Action<Form> Preencher(string botao, params string[] campoValor)
        {
            return f =>
            {
                for (int i = 0; i < campoValor.Length; i += 2)
                    f.Campo<TextBox>(campoValor[i]).Text = campoValor[i + 1];
                f.Campo<Button>(botao).PerformClick();
            };
        }

        /// <summary>Answers a file dialog with the path.</summary>
        public static Action<Form> Arquivo(string caminho)
        {
            return f =>
            {
                object dialogo = f.Campo<object>("owner");
                BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", privado).GetValue(dialogo)).Text = caminho;
                ((Button)typeof(FileDialog).GetField("openSaveButton", privado).GetValue(dialogo)).PerformClick();
            };
        }

        public void Dispose()
        {
            tmrResposta.Dispose();
        }
    }

    /// <summary>
    /// The device stand-in (stubs/tiie2_device.py) plugged in at /dev/ttyUSB9 with the given
    /// arguments; unplugged when disposed.
    /// </summary>
    sealed class Dispositivo : IDisposable
    {
        public const string Porta = "/dev/ttyUSB9";
        readonly Process processo;

        public Dispositivo(string argumentos = "")
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "stubs", "tiie2_device.py")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            processo = Process.Start(new ProcessStartInfo("python3", Path.Combine(raiz, "stubs", "tiie2_device.py") + " --port " + Porta + " " + argumentos)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            processo.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + processo.Id).WaitForExit();
            processo.WaitForExit();
        }
    }
}
