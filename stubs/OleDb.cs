// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OleDb.4.0, Extended Properties=Excel 8.0), which
// Mono does not have ("OleDb is not implemented"). It is compiled into the exe, where these two classes
// take the place of Mono's System.Data.OleDb ones, and it holds only what Main_Load calls. As Jet does
// for "Select * from [Sheet$A1:H210];" it opens the workbook named by Data Source, takes the sheet and
// the cell range from the query, uses the range's first row as column names and fills the other rows
// in as string rows. The .xls itself is parsed by the ExcelDataReader package.
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        /// <summary>
        /// The workbook file, from "Data Source=...;". The code builds it with backslashes, so these
        /// are turned into the platform's separator.
        /// </summary>
        internal string DataSource;

        public OleDbConnection(string connectionString)
        {
            foreach (string parte in connectionString.Split(';'))
            {
                int i = parte.IndexOf('=');
                if (i > 0 && parte.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    DataSource = parte.Substring(i + 1).Trim().Replace('\\', Path.DirectorySeparatorChar);
            }
        }

        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new FileNotFoundException("Workbook not found", DataSource);
        }

        public void Close()
        {
        }
    }

    public class OleDbDataAdapter
    {
        OleDbConnection conexao;
        string folha, inicio, fim;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            // [Plan1$A1:H210]: sheet name, then the first and last cell of the range.
            string alvo = selectCommandText.Substring(selectCommandText.IndexOf('[') + 1);
            alvo = alvo.Substring(0, alvo.IndexOf(']'));
            folha = alvo.Substring(0, alvo.IndexOf('$'));
            inicio = alvo.Substring(alvo.IndexOf('$') + 1).Split(':')[0];
            fim = alvo.Substring(alvo.IndexOf('$') + 1).Split(':')[1];
            conexao = selectConnection;
        }

        public int Fill(DataTable dataTable)
        {
            int col1, lin1, col2, lin2;
            celula(inicio, out col1, out lin1);
            celula(fim, out col2, out lin2);

            // Sheet rows 0..lin2, each as the values ExcelDataReader gives (null for an empty cell).
            List<object[]> linhas = new List<object[]>();
            bool encontrada = false;
            using (FileStream fs = File.Open(conexao.DataSource, FileMode.Open, FileAccess.Read))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateBinaryReader(fs))
            {
                do
                {
                    if (!reader.Name.Equals(folha, StringComparison.OrdinalIgnoreCase)) continue;
                    encontrada = true;
                    while (linhas.Count <= lin2 && reader.Read())
                    {
                        object[] valores = new object[reader.FieldCount];
                        for (int i = 0; i < valores.Length; i++)
                            valores[i] = reader.GetValue(i);
                        linhas.Add(valores);
                    }
                    break;
                } while (reader.NextResult());
            }
            if (!encontrada)
                throw new InvalidOperationException("Sheet " + folha + " not found");

            // First row of the range: column names. An empty or repeated name becomes F1, F2, ...
            // after its place in the range, as Jet names them.
            string[] nomes = new string[col2 - col1 + 1];
            for (int c = 0; c < nomes.Length; c++)
            {
                object v = valor(linhas, lin1, col1 + c);
                nomes[c] = v == null ? "" : v.ToString();
                if (nomes[c] == "" || Array.IndexOf(nomes, nomes[c], 0, c) >= 0)
                    nomes[c] = "F" + (c + 1).ToString();
                if (!dataTable.Columns.Contains(nomes[c]))
                    dataTable.Columns.Add(nomes[c], typeof(string));
            }

            // Every other row of the range, empty ones included; an empty cell is DBNull.
            for (int l = lin1 + 1; l <= lin2; l++)
            {
                DataRow row = dataTable.NewRow();
                for (int c = 0; c < nomes.Length; c++)
                {
                    object v = valor(linhas, l, col1 + c);
                    row[nomes[c]] = v == null || v.ToString() == "" ? (object)DBNull.Value : v.ToString();
                }
                dataTable.Rows.Add(row);
            }
            return lin2 - lin1;
        }

        static object valor(List<object[]> linhas, int l, int c)
        {
            if (l < linhas.Count && c < linhas[l].Length)
                return linhas[l][c];
            return null;
        }

        /// <summary>
        /// "H210" gives column 7 and row 209, both counted from 0.
        /// </summary>
        static void celula(string nome, out int coluna, out int linha)
        {
            int i = 0;
            coluna = 0;
            while (i < nome.Length && char.IsLetter(nome[i]))
            {
                coluna = coluna * 26 + (char.ToUpper(nome[i]) - 'A' + 1);
                i++;
            }
            coluna--;
            linha = int.Parse(nome.Substring(i)) - 1;
        }
    }
}
