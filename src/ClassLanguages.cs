using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

namespace appTIIE2
{
    /// <summary>
    /// The program's texts by key, in ClassLanguages.resx (Portuguese, the neutral texts),
    /// ClassLanguages.es.resx and ClassLanguages.en.resx.
    /// </summary>
    public static class ClassLanguages
    {
        private static ResourceManager rmTextos = new ResourceManager(typeof(ClassLanguages));

        /// <summary>
        /// The text of the key in the current UI culture.
        /// </summary>
        public static string RetornaMensagem(string key)
        {
            return rmTextos.GetString(key);
        }

        /// <summary>
        /// Sets the culture and UI culture of the thread, which RetornaMensagem and the form read.
        /// </summary>
        public static void ChangeCulture(Form form, string culture)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
        }
    }
}
