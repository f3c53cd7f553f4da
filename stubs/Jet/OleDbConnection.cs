// Replacement of the Access (Jet) engine on SQLite: the OleDbConnection the program uses, opening
// the SQLite file named by the Jet connection string's "Data Source" through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Sqlite = new SqliteConnection();

        static OleDbConnection()
        {
            JetSql.EnregistrerFonctions();
        }

        public OleDbConnection()
        {
            ConnectionString = "";
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // The provider and the password are read and set aside: only the file counts.
        public override string ConnectionString { get; set; }

        public override string Database
        {
            get { return ""; }
        }

        public override string DataSource
        {
            get { return JetSql.Fichier(ConnectionString); }
        }

        public override string ServerVersion
        {
            get { return Sqlite.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public override void Open()
        {
            // Jet fails on a missing file where SQLite would create an empty one.
            string fichier = JetSql.Fichier(ConnectionString);
            if (!File.Exists(fichier))
            {
                throw new FileNotFoundException("Fichier '" + fichier + "' introuvable.", fichier);
            }
            Sqlite.ConnectionString = "Data Source=" + fichier;
            Sqlite.Open();
        }

        public override void Close()
        {
            Sqlite.Close();
        }

        public new OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return BeginTransaction();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Sqlite.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
