using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada da aplicação. Um ficheiro .lcl passado na linha de comandos é aberto
        /// pelo formulário principal.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main(args));
        }
    }
}
