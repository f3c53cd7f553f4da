// Replacement of the Access (Jet) engine on SQLite: JRO's JetEngine, which compacts the database
// named by one Jet connection string into a new file named by another (SQLite VACUUM INTO).
using System.Data.OleDb;
using System.IO;
using Mono.Data.Sqlite;

namespace JRO
{
    public interface JetEngine
    {
        void CompactDatabase(string SourceConnection, string Destconnection);
    }

    public class JetEngineClass : JetEngine
    {
        public virtual void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string source = JetSql.Fichier(SourceConnection);
            string destination = JetSql.Fichier(Destconnection);
            if (!File.Exists(source))
            {
                throw new FileNotFoundException("Fichier '" + source + "' introuvable.", source);
            }
            // As with Jet, the new database must not exist yet.
            if (File.Exists(destination))
            {
                throw new IOException("La base de données '" + destination + "' existe déjà.");
            }
            using (SqliteConnection connexion = new SqliteConnection("Data Source=" + source))
            {
                connexion.Open();
                using (SqliteCommand commande = connexion.CreateCommand())
                {
                    commande.CommandText = "VACUUM INTO '" + destination.Replace("'", "''") + "'";
                    commande.ExecuteNonQuery();
                }
            }
        }
    }
}
