// Replacement of the Access (Jet) engine on SQLite: a transaction of an OleDbConnection, held by
// the SQLite transaction it wraps.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : DbTransaction
    {
        private readonly OleDbConnection _connexion;
        internal readonly SqliteTransaction Sqlite;

        internal OleDbTransaction(OleDbConnection connexion, SqliteTransaction sqlite)
        {
            _connexion = connexion;
            Sqlite = sqlite;
        }

        // A committed or rolled back transaction no longer belongs to a connection.
        internal bool Active
        {
            get { return Sqlite.Connection != null; }
        }

        public new OleDbConnection Connection
        {
            get { return Active ? _connexion : null; }
        }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
        }

        public override IsolationLevel IsolationLevel
        {
            get { return Sqlite.IsolationLevel; }
        }

        public override void Commit()
        {
            Sqlite.Commit();
        }

        public override void Rollback()
        {
            Sqlite.Rollback();
        }
    }
}
