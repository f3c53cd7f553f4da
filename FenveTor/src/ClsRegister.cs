/*
 * Stores and reads application settings as named string values under one key of
 * HKEY_LOCAL_MACHINE, whose path is held in CheminKey and shared by every method. Each read opens
 * that key again and turns a missing key or value into a fallback string, so callers never receive
 * null. SaveRegister opens the key for writing. If the key does not exist, it first creates it
 * with an access rule for the current user and then writes. Any exception in these methods is
 * shown to the user in an error message box and is not rethrown.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using DevExpress.XtraEditors;

namespace FenveTor
{
    class ClsRegister
    {
        /// <summary>
        /// The path is relative to HKEY_LOCAL_MACHINE, and every method reads or writes only values
        /// directly under this key.
        /// </summary>
        string CheminKey = "Software\\OK SOFT\\FenveTor.Net\\Settings"; //Chemin de la cle contenant les param. d'appli.

        // AFFICHE
        public string ReadRegister(string strKey)
        {
            RegistryKey rk = Registry.LocalMachine;

            try
            {
                // The key is opened read-only, so a user without write rights on it can still
                // read it.
                using (RegistryKey subKey = rk.OpenSubKey(CheminKey, false))

                if (subKey != null)
                {
                    // Example: if a value named "Langue" was never saved, GetValue gives null, and
                    // the method returns "" instead of calling ToString on null.
                    if (subKey.GetValue(strKey) != null)
                    {
                            // ToString turns non-string registry data into text, so a DWORD
                            // holding 1 comes back as "1".
                            return subKey.GetValue(strKey).ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            finally
            {
                rk.Close();
                rk = null;
            }
        }

        // AFFICHE NULL
        public string ReadRegister(string strKey, string strNull)
        {
            RegistryKey rk = Registry.LocalMachine;

            try
            {
                using (RegistryKey subKey = rk.OpenSubKey(CheminKey, false))

                if (subKey != null)
                {
                    if (subKey.GetValue(strKey) != null)
                    {
                        return subKey.GetValue(strKey).ToString();
                    }
                    else
                    {
                        // The caller's fallback is used only when the key or value is missing; the
                        // catch below still returns an empty string.
                        return strNull;
                    }
                }
                else
                {
                    return strNull;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
            finally
            {
                rk.Close();
                rk = null;
            }
        }

        public void SaveRegister(string strKey, string strValeur)
        {
            RegistryKey rk = Registry.LocalMachine;

            RegistrySecurity rs = new RegistrySecurity();
            RegistryKey subKey = null;
            try
            {
                string User = Environment.UserDomainName + "\\" +
                                                    Environment.UserName;    //Utilisateur
                subKey = rk.OpenSubKey(CheminKey, true);    //Ouvre cle
                RegistrySecurity rsx = new RegistrySecurity();

                //Donne les droits à l'utilisateur (Mono ne sait pas nommer le compte)
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                    rs.AddAccessRule(new RegistryAccessRule(User,
                    RegistryRights.QueryValues | RegistryRights.SetValue | RegistryRights.CreateSubKey |
                    RegistryRights.EnumerateSubKeys | RegistryRights.Notify | RegistryRights.Delete |
                    RegistryRights.ReadPermissions, InheritanceFlags.None, PropagationFlags.None, AccessControlType.Allow));

                //Si la cle n'existe pas, on la crée
                if (subKey == null)
                {
                    // The access rule in rs only takes effect here, when the key is first created;
                    // an existing key keeps its current permissions. The handle returned by
                    // CreateSubKey is closed at once, and the key is reopened on the next line for
                    // writing.
                    rk.CreateSubKey(CheminKey, RegistryKeyPermissionCheck.ReadWriteSubTree, rs).Close();
                    subKey = rk.OpenSubKey(CheminKey, true);
                }

                // Passing a string stores the value as registry string data and replaces any
                // earlier value of the same name.
                subKey.SetValue(strKey, strValeur);  //Ecrit la valeur dans un parametre
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // subKey is still null if an exception occurred before the key was opened or
                // created, so it is closed only when a handle was obtained.
                if (subKey != null)
                    subKey.Close();
                rk.Close();
                rk = null;
            }
        }
    }
}
