namespace Loop_Calculator
{
    partial class Calculator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblseccao = new System.Windows.Forms.Label();
            this.cmbseccao = new System.Windows.Forms.ComboBox();
            this.lblcomprimento = new System.Windows.Forms.Label();
            this.numcomprimento = new System.Windows.Forms.NumericUpDown();
            this.lblresistencia = new System.Windows.Forms.Label();
            this.lblres = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numcomprimento)).BeginInit();
            this.SuspendLayout();
            // 
            // lblseccao
            // 
            this.lblseccao.AutoSize = true;
            this.lblseccao.Location = new System.Drawing.Point(12, 15);
            this.lblseccao.Name = "lblseccao";
            this.lblseccao.Size = new System.Drawing.Size(43, 13);
            this.lblseccao.TabIndex = 0;
            this.lblseccao.Text = "Secção";
            // 
            // cmbseccao
            // 
            this.cmbseccao.FormattingEnabled = true;
            this.cmbseccao.Items.AddRange(new object[] {
            "0,5",
            "0,8",
            "1",
            "1,5",
            "2,5",
            "18",
            "17",
            "16",
            "15",
            "14",
            "13"});
            this.cmbseccao.Location = new System.Drawing.Point(170, 12);
            this.cmbseccao.Name = "cmbseccao";
            this.cmbseccao.Size = new System.Drawing.Size(100, 21);
            this.cmbseccao.TabIndex = 1;
            this.cmbseccao.TextChanged += new System.EventHandler(this.calcular);
            // 
            // lblcomprimento
            // 
            this.lblcomprimento.AutoSize = true;
            this.lblcomprimento.Location = new System.Drawing.Point(12, 43);
            this.lblcomprimento.Name = "lblcomprimento";
            this.lblcomprimento.Size = new System.Drawing.Size(69, 13);
            this.lblcomprimento.TabIndex = 2;
            this.lblcomprimento.Text = "Comprimento";
            // 
            // numcomprimento
            // 
            this.numcomprimento.Location = new System.Drawing.Point(170, 41);
            this.numcomprimento.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numcomprimento.Name = "numcomprimento";
            this.numcomprimento.Size = new System.Drawing.Size(100, 20);
            this.numcomprimento.TabIndex = 3;
            this.numcomprimento.Value = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numcomprimento.ValueChanged += new System.EventHandler(this.calcular);
            // 
            // lblresistencia
            // 
            this.lblresistencia.AutoSize = true;
            this.lblresistencia.Location = new System.Drawing.Point(12, 72);
            this.lblresistencia.Name = "lblresistencia";
            this.lblresistencia.Size = new System.Drawing.Size(62, 13);
            this.lblresistencia.TabIndex = 4;
            this.lblresistencia.Text = "Resistência";
            // 
            // lblres
            // 
            this.lblres.AutoSize = true;
            this.lblres.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblres.Location = new System.Drawing.Point(170, 72);
            this.lblres.Name = "lblres";
            this.lblres.Size = new System.Drawing.Size(0, 13);
            this.lblres.TabIndex = 5;
            // 
            // btnok
            // 
            this.btnok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnok.Location = new System.Drawing.Point(195, 100);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(75, 23);
            this.btnok.TabIndex = 6;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            // 
            // Calculator
            // 
            this.AcceptButton = this.btnok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnok;
            this.ClientSize = new System.Drawing.Size(284, 135);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.lblres);
            this.Controls.Add(this.lblresistencia);
            this.Controls.Add(this.numcomprimento);
            this.Controls.Add(this.lblcomprimento);
            this.Controls.Add(this.cmbseccao);
            this.Controls.Add(this.lblseccao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calculator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculator";
            ((System.ComponentModel.ISupportInitialize)(this.numcomprimento)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblseccao;
        private System.Windows.Forms.ComboBox cmbseccao;
        private System.Windows.Forms.Label lblcomprimento;
        private System.Windows.Forms.NumericUpDown numcomprimento;
        private System.Windows.Forms.Label lblresistencia;
        private System.Windows.Forms.Label lblres;
        private System.Windows.Forms.Button btnok;
    }
}
