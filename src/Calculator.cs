using System;
using System.Windows.Forms;

namespace Loop_Calculator
{
    /// <summary>
    /// Calcula a resistência de um cabo a partir da secção e do comprimento, da mesma forma que
    /// calculartensaolaco: resistividade × comprimento / secção. A section above 3 is an AWG
    /// size and is converted to mm² with the same table.
    /// </summary>
    public partial class Calculator : Form
    {
        float resistividade = Convert.ToSingle(0.0172);

        public Calculator(string titulo, string comprimento, string seccao, string resistencia)
        {
            InitializeComponent();
            this.Text = titulo;
            lblcomprimento.Text = comprimento;
            lblseccao.Text = seccao;
            lblresistencia.Text = resistencia;
            cmbseccao.SelectedIndex = 4;
        }

        private void calcular(object sender, EventArgs e)
        {
            float secao;
            if (!float.TryParse(cmbseccao.Text, out secao) || secao <= 0)
            {
                lblres.Text = "";
                return;
            }
            if (secao > 3)
            {
                if (secao.ToString() == "13") secao = (float)(2.63);
                else if (secao.ToString() == "14") secao = (float)(2.08);
                else if (secao.ToString() == "15") secao = (float)(1.65);
                else if (secao.ToString() == "16") secao = (float)(1.31);
                else if (secao.ToString() == "17") secao = (float)(1.04);
                else if (secao.ToString() == "18") secao = (float)(0.82);
                else
                {
                    lblres.Text = "";
                    return;
                }
            }
            float length = Convert.ToSingle(numcomprimento.Value);
            lblres.Text = (Math.Round((resistividade * (length / secao)), 2)).ToString();
        }
    }
}
