using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.IO.Compression;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace FenveTor
{
    public class ClsAccess
    {
        public string CheminBD;
        private string ConnectionString;
        private OleDbConnection _OleDbConnexion = new OleDbConnection();
        private OleDbCommand _OleDbCommand = new OleDbCommand();

        ClsRegister Register = new ClsRegister();

        private OleDbTransaction _OleDbTransaction;

        internal string OpenBaseDonnees()
        {
            OpenFileDialog Dialog = new OpenFileDialog();
            try
            {
                SelectBaseDonnees();
                return "";
            }
            catch (Exception ex)
            {
                return (Application.ProductName.ToString() + " - Erreur:" + ex.Message);
            }
        }
        internal bool SelectBaseDonnees()
        {
            CheminBD = (Application.StartupPath + "\\BD\\FenveTor.mdb");
            if (_OleDbConnexion.State != ConnectionState.Closed)
            {
                _OleDbConnexion.Close();
            }
            try
            {   
                ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + CheminBD + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
                _OleDbConnexion.ConnectionString = ConnectionString;
                _OleDbConnexion.Open();
                return true;
            }
            catch 
            {
                return false;
            }
        }
        internal void CompacterBaseDonnees()
        {
             JRO.JetEngine Engine = new JRO.JetEngineClass();
             try
             {
                 string DBName, DBOrigine, DBTemp = "";
                 string SourceDbPath = Application.StartupPath + "\\BD\\FenveTor.mdb";
                 string ModelDBName = Path.GetFileName(SourceDbPath.ToString());
                 DirectoryInfo dirinfos = new DirectoryInfo(Path.GetTempPath());
                 DBTemp = dirinfos.FullName.ToString() + "\\" + ModelDBName.ToString();
                 ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + SourceDbPath + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
                 DBOrigine = ConnectionString.ToString();
                 DBName = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DBTemp.ToString() + "; Jet OLEDB:Database Password='YOUR_DB_PASSWORD'";
                 CloseBaseDonnees();
                 Engine.CompactDatabase(DBOrigine, DBName);
                 System.IO.File.Copy(DBTemp, SourceDbPath, true);
                 System.IO.File.Delete(DBTemp);  
                 OpenBaseDonnees();
                 MessageBox.Show("Compactage la base de données avec succès", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch (Exception ex)
             {
                 MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
             }
             finally
             {              
                 Engine = null;
             }
        }
        internal void SauvegarderBaseDonnees()
        {
            SaveFileDialog SaveFile = new SaveFileDialog();
            try
            {
                string Chemin_Save_DB;
                string SourceDbPath = Application.StartupPath + "\\BD\\FenveTor.mdb";
                Chemin_Save_DB = Register.ReadRegister("Chemin_Save_DB", "");
                FolderBrowserDialog Dialog = new FolderBrowserDialog();
                Dialog.ShowNewFolderButton = true;
                if (Chemin_Save_DB != "" && Directory.Exists(Chemin_Save_DB) == true)
                {
                    Dialog.SelectedPath = Chemin_Save_DB;
                }
                else
                {
                    Dialog.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                }
                DialogResult result = Dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    System.IO.File.Copy(SourceDbPath.ToString(), Dialog.SelectedPath + "\\" + "FenveTor_Backup.mdb", true);
                    Register.SaveRegister("Chemin_Save_DB", Dialog.SelectedPath);
                    MessageBox.Show("Sauvgarde la base de données avec succès", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                SaveFile.Dispose();
                SaveFile = null;
            }
        }
        internal string LireDonnees(string ReqSQL, CommandType TypeReq, ref DataTable TableRes)
        {
            try
            {
                bool Verif = SelectBaseDonnees();
                if (Verif == true)
                {
                    OleDbDataAdapter Adapter = new OleDbDataAdapter(ReqSQL, ConnectionString);
                    Adapter.SelectCommand.CommandType = TypeReq;
                    Adapter.Fill(TableRes);                   
                    return "";
                }
                else
                {

                    return ("Erreur d'ouverture la base de données");
                }
            }
            catch (Exception e)
            {
                return (e.Message);
            }
            finally
            {
                CloseBaseDonnees();
            }
        }
        internal string LireDonnees(string ReqSQL, CommandType TypeReq, ref int Num_RDV)
        {
           
            try
            {
                bool Verif = SelectBaseDonnees();
                if (Verif == true)
                {
                    OleDbDataAdapter Adapter = new OleDbDataAdapter(ReqSQL, ConnectionString);
                    _OleDbCommand.Connection = _OleDbConnexion;
                    _OleDbCommand.CommandText = ReqSQL;
                    _OleDbCommand.CommandType = TypeReq;
                    _OleDbCommand.ExecuteNonQuery();
                    if (_OleDbCommand.ExecuteScalar() == System.DBNull.Value)
                    {
                        Num_RDV = 0;
                    }
                    else
                    {
                        Num_RDV = Convert.ToInt32(_OleDbCommand.ExecuteScalar());
                    }                 
                    return "";
                }
                else
                {

                    return ("Erreur d'ouverture la base de données");
                }
            }
            catch (Exception e)
            {
                return (e.Message);
            }
            finally
            {
                CloseBaseDonnees();
            }
        }
        internal string LireDonnees2(string ReqSQL, CommandType TypeReq, ref DataTable TableRes)
        {
            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(ReqSQL, ConnectionString);
                Adapter.SelectCommand.CommandType = TypeReq;
                Adapter.Fill(TableRes);
                return "";
            }
            catch (Exception e)
            {
                return (e.Message);
            }
        }
        internal string LireDonnees2(string ReqSQL, CommandType TypeReq, ref int Num_RDV)
        {
           
            try
            {
                OleDbDataAdapter Adapter = new OleDbDataAdapter(ReqSQL, ConnectionString);
                _OleDbCommand.Connection = _OleDbConnexion;
                _OleDbCommand.CommandText = ReqSQL;
                _OleDbCommand.CommandType = TypeReq;
                _OleDbCommand.ExecuteNonQuery();
                if (_OleDbCommand.ExecuteScalar() == System.DBNull.Value)
                {
                    Num_RDV = 0;
                }
                else
                {
                    Num_RDV = Convert.ToInt32(_OleDbCommand.ExecuteScalar());
                }
                return "";
            }
            catch (Exception e)
            {
                return (e.Message);
            }
        }
        internal string MAJDonnees(string ReqSQL, CommandType TypeReq)
        {
            try
            {
                bool Verif = SelectBaseDonnees();
                if (Verif == true)
                {
                    _OleDbTransaction = _OleDbConnexion.BeginTransaction();
                    _OleDbCommand.Connection = _OleDbConnexion;
                    _OleDbCommand.CommandText = ReqSQL;
                    _OleDbCommand.CommandType = TypeReq;
                    _OleDbCommand.Transaction = _OleDbTransaction;
                    _OleDbCommand.ExecuteNonQuery();
                    _OleDbTransaction.Commit();
                    return "";
                }
                else
                {

                    return ("Erreur d'ouverture la base de données");
                }
            }
            catch (Exception e)
            {
                _OleDbTransaction.Rollback();
                return (e.Message.ToString());
            }
            finally 
            {
                CloseBaseDonnees();
            }
        }
        internal string MAJDonnees2(string ReqSQL, CommandType TypeReq)
        {
            try
            {
                _OleDbTransaction = _OleDbConnexion.BeginTransaction();
                _OleDbCommand.Connection = _OleDbConnexion;
                _OleDbCommand.CommandText = ReqSQL;
                _OleDbCommand.CommandType = TypeReq;
                _OleDbCommand.Transaction = _OleDbTransaction;
                _OleDbCommand.ExecuteNonQuery();
                _OleDbTransaction.Commit();
                return "";
            }
            catch (Exception e)
            {
                if (_OleDbTransaction != null && _OleDbTransaction.Connection != null)
                    _OleDbTransaction.Rollback();
                return (e.Message.ToString());
            }
        }
        internal string LireDonnees(string ReqSQL, CommandType TypeReq, ref DataTable TableRes, params OleDbParameter[] Parametres)
        {
            try
            {
                if (SelectBaseDonnees() == false)
                    return ("Erreur d'ouverture la base de données");
                OleDbDataAdapter Adapter = new OleDbDataAdapter(ReqSQL, ConnectionString);
                Adapter.SelectCommand.CommandType = TypeReq;
                Adapter.SelectCommand.Parameters.AddRange(Parametres);
                Adapter.Fill(TableRes);
                return "";
            }
            catch (Exception e)
            {
                return (e.Message);
            }
            finally
            {
                CloseBaseDonnees();
            }
        }
        internal string MAJDonnees(string ReqSQL, CommandType TypeReq, params OleDbParameter[] Parametres)
        {
            try
            {
                _OleDbCommand.Parameters.AddRange(Parametres);
                return MAJDonnees(ReqSQL, TypeReq);
            }
            finally
            {
                _OleDbCommand.Parameters.Clear();
            }
        }
        internal void CloseBaseDonnees()
        {
            _OleDbConnexion.Close();
        }
        internal string CreateMD5Hash(string input)
        {
            try
            {
                MD5 md5Hash = MD5.Create();
                byte[] data = md5Hash.ComputeHash(Encoding.ASCII.GetBytes(input));
                StringBuilder sBuilder = new StringBuilder();
                for (int i = 0; i < data.Length; i++)
                {
                    sBuilder.Append(data[i].ToString("X2"));
                }
                return sBuilder.ToString();
            }
            catch (Exception ex)
            {
                return (Application.ProductName.ToString() + " - Erreur:" + ex.Message);
            }
        }
        internal bool IsConnected(string Nom_Ordinateur)
        {
            try
            {
                TcpClient tcpClient = new TcpClient(Nom_Ordinateur, 80);
                tcpClient.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
