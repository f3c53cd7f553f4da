// Replacement of the Access (Jet) engine on SQLite: the OleDbDataAdapter the program fills its
// DataTables and DataSets with. Filling is System.Data's own, over the OleDbCommand.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, string selectConnectionString)
            : this(new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString)))
        {
        }

        public new OleDbCommand SelectCommand
        {
            get { return (OleDbCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }
}
