// Stand-in for the typed data set and table adapters that Visual Studio generates from the
// program's Access database (LoopDataSet.xsd). Hand-written and kept small. The Access database is
// not available, so the adapters keep the catalogue and the settings in LoopData.xml beside the
// exe (DataSet.ReadXml / WriteXml) and do the reading, selecting and writing themselves.
// Tables, column ordinals and keys are those the program reads.
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Loop_Calculator
{
    public class LoopDataSet : DataSet
    {
        public LoopDataSet()
        {
            // WriteXml writes the data set name as the root element of the data file.
            this.DataSetName = "LoopDataSet";
            // The code stores texts such as "2,5" (cable section) into numeric columns, and the
            // columns convert them with this culture, whatever the machine's culture is.
            this.Locale = new CultureInfo("pt-PT");
            // Each table is added once and also kept in its property. The adapters look tables up
            // by TableName in a new LoopDataSet, so each name given to base() must match the
            // element name used in the data file.
            this.Tables.Add(this.Lang = new LangDataTable());
            this.Tables.Add(this.Painel = new PainelDataTable());
            this.Tables.Add(this.Interface = new InterfaceDataTable());
            this.Tables.Add(this.Dispositivos = new DispositivosDataTable());
            this.Tables.Add(this.SirenesConv = new SirenesConvDataTable());
            this.Tables.Add(this.Sistema = new SistemaDataTable());
            this.Tables.Add(this.SistemaInterface = new SistemaInterfaceDataTable());
            this.Tables.Add(this.Sirenes = new SirenesDataTable());
            this.Tables.Add(this.Acessorios = new AcessoriosDataTable());
            this.Tables.Add(this.Lacos = new LacosDataTable());
            this.Tables.Add(this.Laco = new LacoDataTable());
        }

        /// <summary>
        /// The table properties are set only in the constructor and always point at the tables in
        /// this set.
        /// </summary>
        public LangDataTable Lang { get; private set; }
        public PainelDataTable Painel { get; private set; }
        public InterfaceDataTable Interface { get; private set; }
        public DispositivosDataTable Dispositivos { get; private set; }
        public SirenesConvDataTable SirenesConv { get; private set; }
        public SistemaDataTable Sistema { get; private set; }
        public SistemaInterfaceDataTable SistemaInterface { get; private set; }
        public SirenesDataTable Sirenes { get; private set; }
        public AcessoriosDataTable Acessorios { get; private set; }
        public LacosDataTable Lacos { get; private set; }
        public LacoDataTable Laco { get; private set; }

        /// <summary>
        /// Common part of the tables: the columns, given as name/type pairs in ordinal order, the
        /// primary key and the typed Count.
        /// </summary>
        public class TabelaBase : DataTable
        {
            /// <summary>
            /// colunas alternates a column name and its Type, and the pair order fixes the column
            /// ordinals that the rest of the program reads by number. In Laco, for example, falha
            /// is the eighth pair, so it is column 7, and observacoes is column 10. An odd-length
            /// list fails at colunas[i + 1].
            /// </summary>
            protected TabelaBase(string nome, params object[] colunas) : base(nome)
            {
                for (int i = 0; i < colunas.Length; i += 2)
                    this.Columns.Add((string)colunas[i], (Type)colunas[i + 1]);
            }

            /// <summary>
            /// Count mirrors Rows.Count. It is hidden from designers and property grids.
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get { return this.Rows.Count; }
            }

            /// <summary>
            /// Sets the primary key from column names. Rows.Find in Gravar searches by this key,
            /// and the key also rejects a second row with the same key values. Each table that has
            /// an Update adapter sets one.
            /// </summary>
            protected void Chave(params string[] nomes)
            {
                this.PrimaryKey = Array.ConvertAll(nomes, n => this.Columns[n]);
            }
        }

        public class LangDataTable : TabelaBase
        {
            public LangDataTable() : base("Lang",
                "lingua", typeof(short), "moeda", typeof(string), "orcamento", typeof(bool), "id", typeof(short))
            {
                this.Chave("id");
            }
        }

        public class PainelDataTable : TabelaBase
        {
            /// <summary>
            /// Column 9, ifonte, is the loop supply that PainelTableAdapter uses to tell main
            /// panels from the other rows.
            /// </summary>
            public PainelDataTable() : base("Painel",
                "idpainel", typeof(short), "nome", typeof(string), "lacos", typeof(short), "iquis", typeof(float),
                "ialarm", typeof(float), "isirenesmax", typeof(float), "iauxmax", typeof(short), "familia", typeof(string),
                "repetidoresmax", typeof(short), "ifonte", typeof(float), "preco", typeof(decimal), "canais", typeof(short),
                "slotsdg", typeof(short), "slotsint", typeof(short), "slotsmistos", typeof(short), "bateriamax", typeof(float),
                "tipo", typeof(string), "foto", typeof(byte[]))
            {
                this.Chave("idpainel");
            }

            /// <summary>
            /// GetRowType and NewRowFromBuilder make the rows this table creates PainelRow
            /// instances, which the foto property needs. The other catalogue tables do the same
            /// with their own row classes.
            /// </summary>
            protected override Type GetRowType() { return typeof(PainelRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new PainelRow(builder); }
        }

        public class InterfaceDataTable : TabelaBase
        {
            public InterfaceDataTable() : base("Interface",
                "idinterface", typeof(short), "nome", typeof(string), "corrente", typeof(float), "consulta", typeof(string),
                "preco", typeof(decimal), "slot", typeof(string), "canais", typeof(short), "foto", typeof(byte[]))
            {
                this.Chave("idinterface");
            }

            protected override Type GetRowType() { return typeof(InterfaceRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new InterfaceRow(builder); }
        }

        public class DispositivosDataTable : TabelaBase
        {
            public DispositivosDataTable() : base("Dispositivos",
                "iddispositivo", typeof(short), "grupo", typeof(string), "nome", typeof(string), "maximo", typeof(short),
                "iquis", typeof(float), "ialarm", typeof(float), "descricao", typeof(string), "preco", typeof(decimal),
                "slot", typeof(string), "referencia", typeof(string), "ligacao", typeof(string), "foto", typeof(byte[]))
            {
                this.Chave("iddispositivo");
            }

            protected override Type GetRowType() { return typeof(DispositivosRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DispositivosRow(builder); }
        }

        public class SirenesConvDataTable : TabelaBase
        {
            public SirenesConvDataTable() : base("SirenesConv",
                "idsirene", typeof(short), "grupo", typeof(string), "nome", typeof(string), "maximo", typeof(short),
                "iquis", typeof(float), "ialarm", typeof(float), "descricao", typeof(string), "preco", typeof(decimal),
                "foto", typeof(byte[]))
            {
                this.Chave("idsirene");
            }

            protected override Type GetRowType() { return typeof(SirenesConvRow); }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SirenesConvRow(builder); }
        }

        public class SistemaDataTable : TabelaBase
        {
            /// <summary>
            /// Sistema sets no primary key, so several rows may share an idsistema.
            /// </summary>
            public SistemaDataTable() : base("Sistema",
                "idsistema", typeof(int), "ordem", typeof(int), "numlacos", typeof(short), "painel", typeof(string),
                "iquis", typeof(float), "ialarm", typeof(float), "iaux", typeof(float), "tempomanut", typeof(float),
                "tempoalarme", typeof(float), "bateria", typeof(float), "falha", typeof(bool), "falhasirenes", typeof(bool),
                "falhaoutra", typeof(bool), "idpainel", typeof(short))
            {
            }

            /// <summary>
            /// The indexer returns a row by position in Rows, not by idsistema.
            /// </summary>
            public DataRow this[int index]
            {
                get { return this.Rows[index]; }
            }
        }

        public class SistemaInterfaceDataTable : TabelaBase
        {
            /// <summary>
            /// The corrente column (ordinal 3) holds the unit current and quantidade (ordinal 1)
            /// the count. Callers multiply the two.
            /// </summary>
            public SistemaInterfaceDataTable() : base("SistemaInterface",
                "idsistema", typeof(int), "quantidade", typeof(short), "interface", typeof(string), "corrente", typeof(float),
                "idinterface", typeof(short))
            {
            }
        }

        public class SirenesDataTable : TabelaBase
        {
            public SirenesDataTable() : base("Sirenes",
                "idsistema", typeof(int), "quantidade", typeof(short), "modelo", typeof(string), "iquis", typeof(float),
                "ialarm", typeof(float))
            {
                // With this key, a second row for the same system and model is rejected rather
                // than added.
                this.Chave("idsistema", "modelo");
            }
        }

        public class AcessoriosDataTable : TabelaBase
        {
            public AcessoriosDataTable() : base("Acessorios",
                "idsistema", typeof(int), "quantidade", typeof(short), "modelo", typeof(string), "iquis", typeof(float),
                "ialarm", typeof(float), "iddispositivo", typeof(short))
            {
            }
        }

        public class LacosDataTable : TabelaBase
        {
            /// <summary>
            /// The key allows one row per device name per loop of a system. quantidade (column 2)
            /// multiplies the unit currents in columns 5 and 6.
            /// </summary>
            public LacosDataTable() : base("Lacos",
                "idsistema", typeof(int), "numlaco", typeof(short), "quantidade", typeof(short), "grupo", typeof(string),
                "dispositivo", typeof(string), "iquis", typeof(float), "ialarm", typeof(float), "imagem", typeof(object))
            {
                this.Chave("idsistema", "numlaco", "dispositivo");
            }
        }

        public class LacoDataTable : TabelaBase
        {
            public LacoDataTable() : base("Laco",
                "idsistema", typeof(int), "numlaco", typeof(short), "seccao", typeof(float), "comprimento", typeof(short),
                "tap", typeof(short), "testechao", typeof(bool), "testecurto", typeof(bool), "falha", typeof(bool),
                "iquis", typeof(float), "ialarm", typeof(float), "observacoes", typeof(string))
            {
                // There is one row per loop of a system. numlaco holds 1-based loop numbers.
                this.Chave("idsistema", "numlaco");
            }
        }

        /// <summary>
        /// Catalogue row with the product picture picBoxprod binds to. No picture is shipped, so
        /// foto is null when the cell is empty.
        /// </summary>
        public class FotoRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so only the table classes in this assembly create these
            /// rows, through NewRowFromBuilder.
            /// </summary>
            internal FotoRow(DataRowBuilder rb) : base(rb)
            {
            }

            public byte[] foto
            {
                // IsNull catches DBNull, so an empty cell yields null rather than failing the
                // cast.
                get { return this.IsNull("foto") ? null : (byte[])this["foto"]; }
            }
        }

        public class PainelRow : FotoRow
        {
            internal PainelRow(DataRowBuilder rb) : base(rb) { }
        }

        public class InterfaceRow : FotoRow
        {
            internal InterfaceRow(DataRowBuilder rb) : base(rb) { }
        }

        public class DispositivosRow : FotoRow
        {
            internal DispositivosRow(DataRowBuilder rb) : base(rb) { }
        }

        public class SirenesConvRow : FotoRow
        {
            internal SirenesConvRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace Loop_Calculator.LoopDataSetTableAdapters
{
    /// <summary>
    /// Common part of the five adapters: every Fill reads the data file into a fresh data set and
    /// copies the wanted rows; every Update merges the table's changes into the file by primary key.
    /// </summary>
    public class AdaptadorBase : Component
    {
        /// <summary>
        /// The path is rebuilt on every call and always points at LoopData.xml in the application's
        /// startup folder.
        /// </summary>
        static string Ficheiro
        {
            get { return Path.Combine(Application.StartupPath, "LoopData.xml"); }
        }

        /// <summary>
        /// Each call builds a new data set and reads the whole file from disk, so every Fill and
        /// Update sees the file as it is at that moment. If the file is missing, ReadXml throws,
        /// and the exception reaches the caller.
        /// </summary>
        static LoopDataSet Ler()
        {
            LoopDataSet dados = new LoopDataSet();
            // IgnoreSchema keeps the column types declared in the table classes and ignores any
            // schema in the file.
            dados.ReadXml(Ficheiro, XmlReadMode.IgnoreSchema);
            // AcceptChanges marks every loaded row as Unchanged, the baseline that the row states
            // in Encher and Gravar start from.
            dados.AcceptChanges();
            return dados;
        }

        /// <summary>
        /// Clears the table, then copies the file's rows that pass the first filter, then those
        /// that pass the second, and so on. Returns the row count.
        /// </summary>
        protected static int Encher(DataTable tabela, params Predicate<DataRow>[] filtros)
        {
            // The file is read before Clear, so a failed read leaves the caller's table as it was.
            DataTable origem = Ler().Tables[tabela.TableName];
            tabela.Clear();
            // The filters run one after another, each over every source row. The filled rows
            // therefore come grouped by filter: all rows passing the first filter, then all
            // passing the second.
            foreach (Predicate<DataRow> filtro in filtros)
                foreach (DataRow linha in origem.Rows)
                    if (filtro(linha)) tabela.ImportRow(linha);
            // The table was cleared first, so this is the number of rows copied.
            return tabela.Rows.Count;
        }

        /// <summary>
        /// Writes the table's added, changed and deleted rows into the file and accepts them.
        /// Returns the number of rows written.
        /// </summary>
        protected static int Gravar(DataTable tabela)
        {
            // A fresh copy of the file is read, so file rows absent from the caller's table, such
            // as those left out by a filtered Fill, are written back unchanged.
            LoopDataSet dados = Ler();
            DataTable destino = dados.Tables[tabela.TableName];
            int escritas = 0;

            foreach (DataRow linha in tabela.Rows)
            {
                // Unchanged rows are neither written nor counted.
                if (linha.RowState == DataRowState.Unchanged) continue;

                // An added row has only Current values. Modified and deleted rows are looked up by
                // their Original key, so a row whose key was edited is still found under its old
                // key. For example, idpainel changed from 3 to 7 finds and overwrites the file row
                // 3.
                DataRowVersion versao = linha.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original;
                // The key values are taken in PrimaryKey order, which is the order Find expects.
                DataRow antiga = destino.Rows.Find(Array.ConvertAll(tabela.PrimaryKey, c => linha[c, versao]));

                if (linha.RowState == DataRowState.Deleted)
                {
                    // A deleted row that is no longer in the file needs nothing done, but it is
                    // still counted.
                    if (antiga != null) antiga.Delete();
                }
                else if (antiga == null) destino.Rows.Add(linha.ItemArray);
                else antiga.ItemArray = linha.ItemArray;
                // escritas counts every row that is not Unchanged, whether it was added, updated
                // or deleted.
                escritas++;
            }
            // The whole data set is written back, replacing the file, including the tables this
            // call did not touch.
            dados.WriteXml(Ficheiro);
            // AcceptChanges runs only after the write succeeds. If WriteXml throws, the table
            // keeps its pending changes and Update can be called again.
            tabela.AcceptChanges();
            return escritas;
        }
    }

    public class LangTableAdapter : AdaptadorBase
    {
        /// <summary>
        /// Lang is filled with every row in the file.
        /// </summary>
        public int Fill(LoopDataSet.LangDataTable dataTable) { return Encher(dataTable, r => true); }

        public int Update(LoopDataSet.LangDataTable dataTable) { return Gravar(dataTable); }
    }

    /// <summary>
    /// Junior is central 1 and Juno central 2; the column familia tells the families apart. Main
    /// panels are the family's PANEL rows with a loop supply (ifonte > 0). The Rep queries give
    /// the whole family, PANEL rows first, so Rows[0] is a main panel.
    /// </summary>
    public class PainelTableAdapter : AdaptadorBase
    {
        static int Principais(DataTable tabela, string familia)
        {
            // All three conditions use exact, case-sensitive comparisons. Because of the && chain,
            // ifonte is converted only for PANEL rows of the family, and each of those must hold a
            // value, since Convert.ToSingle fails on DBNull.
            return Encher(tabela, r => r["familia"].ToString() == familia && r["tipo"].ToString() == "PANEL" && Convert.ToSingle(r["ifonte"]) > 0);
        }

        static int Familia(DataTable tabela, string familia)
        {
            // The first filter takes the family's PANEL rows and the second everything else in
            // that family. A row with an empty tipo reads as "" and goes into the second group.
            return Encher(tabela, r => r["familia"].ToString() == familia && r["tipo"].ToString() == "PANEL",
                r => r["familia"].ToString() == familia && r["tipo"].ToString() != "PANEL");
        }

        public int Fill(LoopDataSet.PainelDataTable dataTable) { return Encher(dataTable, r => true); }

        public int FillByJuniorMain(LoopDataSet.PainelDataTable dataTable) { return Principais(dataTable, "JUNIOR"); }

        public int FillByJunoMain(LoopDataSet.PainelDataTable dataTable) { return Principais(dataTable, "JUNO"); }

        public int FillByJuniorRep(LoopDataSet.PainelDataTable dataTable) { return Familia(dataTable, "JUNIOR"); }

        public int FillByJunoRep(LoopDataSet.PainelDataTable dataTable) { return Familia(dataTable, "JUNO"); }

        public int Update(LoopDataSet.PainelDataTable dataTable) { return Gravar(dataTable); }
    }

    /// <summary>
    /// The column consulta is "INT" for the INT cards and the QUART row, "ADV" for the J-NET-ADV
    /// cards.
    /// </summary>
    public class InterfaceTableAdapter : AdaptadorBase
    {
        public int FillByInt(LoopDataSet.InterfaceDataTable dataTable)
        {
            // Only rows whose consulta is exactly "INT" are copied.
            return Encher(dataTable, r => r["consulta"].ToString() == "INT");
        }

        public int FillByINTADV(LoopDataSet.InterfaceDataTable dataTable)
        {
            // A single filter is used, so INT and ADV rows keep their order in the file rather
            // than being grouped.
            return Encher(dataTable, r => r["consulta"].ToString() == "INT" || r["consulta"].ToString() == "ADV");
        }

        public int Update(LoopDataSet.InterfaceDataTable dataTable) { return Gravar(dataTable); }
    }

    public class DispositivosTableAdapter : AdaptadorBase
    {
        /// <summary>
        /// Dispositivos is filled with every row, unfiltered.
        /// </summary>
        public int Fill(LoopDataSet.DispositivosDataTable dataTable) { return Encher(dataTable, r => true); }

        public int Update(LoopDataSet.DispositivosDataTable dataTable) { return Gravar(dataTable); }
    }

    public class SirenesConvTableAdapter : AdaptadorBase
    {
        /// <summary>
        /// SirenesConv is filled with every row, unfiltered.
        /// </summary>
        public int Fill(LoopDataSet.SirenesConvDataTable dataTable) { return Encher(dataTable, r => true); }

        public int Update(LoopDataSet.SirenesConvDataTable dataTable) { return Gravar(dataTable); }
    }
}
