// Replacement of the Access (Jet) engine on SQLite: the OleDbCommand the program uses. Its Jet SQL
// goes through JetSql.Traduire and runs as a SQLite command; `?` parameters bind in order.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs its text on the connection's SQLite connection after translation, binding each
    /// parameter's Value by position; type, size and direction are not passed on, so output
    /// parameters are never filled.
    /// </summary>
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection _parametres = new OleDbParameterCollection();
        private OleDbTransaction _transaction;

        public OleDbCommand()
        {
            CommandText = "";
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string cmdText) : this()
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText)
        {
            Connection = connection;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection, OleDbTransaction transaction) : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public override string CommandText { get; set; }

        /// <summary>
        /// Defaults to 0 and is never passed on, unlike OleDb, whose default is 30 seconds.
        /// </summary>
        public override int CommandTimeout { get; set; }

        // Every statement the program sends is Text.
        public override CommandType CommandType { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public new OleDbConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (OleDbConnection)value; }
        }

        // As with OleDb, a transaction already committed or rolled back is forgotten.
        public new OleDbTransaction Transaction
        {
            get
            {
                if (_transaction != null && !_transaction.Active)
                {
                    _transaction = null;
                }
                return _transaction;
            }
            set { _transaction = value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OleDbTransaction)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return _parametres; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parametres; }
        }

        /// <summary>
        /// Does nothing here; OleDb tries to cancel a running command.
        /// </summary>
        public override void Cancel()
        {
        }

        /// <summary>
        /// Does nothing here; OleDb prepares the statement on the provider.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand commande = CommandeSqlite())
            {
                return commande.ExecuteNonQuery();
            }
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand commande = CommandeSqlite())
            {
                return commande.ExecuteScalar();
            }
        }

        // The SQLite command is disposed here: Mono.Data.Sqlite then disposes it with its reader when
        // that one closes, so none of its statements is left to the finalizer.
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            using (SqliteCommand commande = CommandeSqlite())
            {
                return commande.ExecuteReader(behavior);
            }
        }

        private SqliteCommand CommandeSqlite()
        {
            if (Connection == null)
            {
                throw new InvalidOperationException("La propriété Connection n'a pas été initialisée.");
            }
            SqliteCommand commande = new SqliteCommand(JetSql.Traduire(CommandText), Connection.Sqlite);
            if (Transaction != null)
            {
                commande.Transaction = Transaction.Sqlite;
            }
            foreach (OleDbParameter parametre in _parametres)
            {
                commande.Parameters.Add(new SqliteParameter { Value = JetSql.Valeur(parametre.Value) });
            }
            return commande;
        }
    }
}
