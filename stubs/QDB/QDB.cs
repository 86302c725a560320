// Stand-in for the maker's database library QSoft.QDB3.QDB: one query at a time over an SQLite
// file, handed on to Mono.Data.Sqlite. The file is QDB.DbFile (a setting the host may change;
// default raptor.db3 in the working folder). When the file is new, the tables of schema.sql
// (shipped with the plug-in, copied to db/schema.sql beside this assembly, found by its CodeBase
// since test runners load a shadow copy) are created in it.
// SQL text is run as given; values for new SQL go as parameters, written ? in the text.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace QSoft.QDB3
{
    public class QDB : IDisposable
    {
        /// <summary>The database file.</summary>
        public static string DbFile = "raptor.db3";
        /// <summary>The tables created in a new file.</summary>
        private static readonly string SchemaFile = Path.Combine(Path.GetDirectoryName(new Uri(typeof(QDB).Assembly.CodeBase).LocalPath), "db", "schema.sql");

        private SqliteConnection conn;
        private string query;
        private object[] parametri;
        private DataTable tabella;

        public QDB()
        {
            bool nuovo = !File.Exists(DbFile) || new FileInfo(DbFile).Length == 0;
            conn = new SqliteConnection("Data Source=" + DbFile);
            conn.Open();
            if (nuovo)
                Command(File.ReadAllText(SchemaFile), new object[0]).ExecuteNonQuery();
        }

        private SqliteCommand Command(string sql, object[] valori)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (object v in valori)
                cmd.Parameters.Add(new SqliteParameter { Value = v ?? DBNull.Value });
            return cmd;
        }

        /// <summary>Sets the query that the next reads run (once, on the first read).</summary>
        public void SetQuery(string query, params object[] parametri)
        {
            this.query = query;
            this.parametri = parametri;
            tabella = null;
        }

        public DataTable GetDataTable()
        {
            if (tabella == null)
            {
                tabella = new DataTable();
                using (SqliteDataAdapter da = new SqliteDataAdapter(Command(query, parametri)))
                    da.Fill(tabella);
            }
            return tabella;
        }

        /// <summary>The value as text; "" when there is no such row or the value is NULL.</summary>
        public string GetRecordString(int riga, string colonna)
        {
            return GetDataTable().Rows.Count > riga ? Convert.ToString(tabella.Rows[riga][colonna]) : "";
        }

        public string GetRecordString(int riga, int colonna)
        {
            return GetDataTable().Rows.Count > riga ? Convert.ToString(tabella.Rows[riga][colonna]) : "";
        }

        /// <summary>The value as a number; 0 when there is no such row or the value is NULL.</summary>
        public int GetRecordInteger(int riga, string colonna)
        {
            int r;
            int.TryParse(GetRecordString(riga, colonna), out r);
            return r;
        }

        /// <summary>Runs a statement that returns no rows; false when it fails.</summary>
        public bool ExecuteQuery(string query, params object[] parametri)
        {
            try
            {
                using (SqliteCommand cmd = Command(query, parametri))
                    cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Close()
        {
            conn.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
