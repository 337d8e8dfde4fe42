using System.Reflection;
using System.Windows.Forms;

namespace Loop_Calculator
{
    /// <summary>
    /// Acerca de: nome do programa, versão (a da assembly) e uma linha sobre o que faz.
    /// </summary>
    partial class AboutBox1 : Form
    {
        public AboutBox1(string titulo, string produto, string versao, string descricao)
        {
            InitializeComponent();
            this.Text = titulo;
            this.labelProductName.Text = produto;
            this.labelVersion.Text = versao + " " + Assembly.GetExecutingAssembly().GetName().Version;
            this.labelDescription.Text = descricao;
        }
    }
}
