// Replacement of the Access (Jet) engine on SQLite: the translator of the Jet SQL the program
// sends into SQLite's, the reading of a Jet connection string, and the Jet functions that the
// program's SQL calls, registered on every SQLite connection.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // The one format dates are stored in: the one Mono.Data.Sqlite writes for a DateTime
        // parameter (without fraction), e.g. 2024-03-05 14:30:00. Text order is date order.
        internal const string FormatDate = "yyyy-MM-dd HH:mm:ss";

        private static readonly Regex Jetons = new Regex(
            @"'(?:[^']|'')*'|#[^#]*#|\[[^\]]*\]|[\p{L}_][\p{L}\p{N}_]*|\d+(?:\.\d+)?|\s+|.",
            RegexOptions.Compiled);

        // d/M/yyyy with an optional H:mm or H:mm:ss.
        private static readonly Regex DateBarre = new Regex(
            @"^(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?)?$");

        // The year, or month and year, that the statistics match on a date's text: '%/2024%',
        // '%/03/2024%'.
        private static readonly Regex LikeAnnee = new Regex(@"^%/(?:(\d{2})/)?(\d{4})%$");

        #region " Connection string "

        // The file named by "Data Source=", with backslashes read as '/'.
        internal static string Fichier(string connectionString)
        {
            foreach (string partie in (connectionString ?? "").Split(';'))
            {
                int egal = partie.IndexOf('=');
                if (egal > 0 && partie.Substring(0, egal).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return partie.Substring(egal + 1).Trim().Trim('"').Replace('\\', '/');
                }
            }
            return "";
        }

        #endregion

        #region " Parameters "

        // A date parameter is stored as the date literals are, in FormatDate.
        internal static object Valeur(object valeur)
        {
            if (valeur is DateTime)
            {
                return ((DateTime)valeur).ToString(FormatDate, CultureInfo.InvariantCulture);
            }
            return valeur ?? DBNull.Value;
        }

        #endregion

        #region " Translation "

        internal static string Traduire(string jet)
        {
            List<string> jetons = new List<string>();
            foreach (Match m in Jetons.Matches(jet ?? ""))
            {
                jetons.Add(m.Value);
            }

            List<string> sortie = new List<string>();
            string precedent = "";      // last significant Jet token
            string limite = null;       // n of TOP n
            bool apresWhere = false;
            bool texteSuivant = false;  // the operand after & becomes text

            for (int i = 0; i < jetons.Count; i++)
            {
                string jeton = jetons[i];
                if (jeton.Trim() == "")
                {
                    sortie.Add(jeton);
                    continue;
                }
                string mot = jeton.ToUpperInvariant();
                int j = Suivant(jetons, i);
                string suivant = j < jetons.Count ? jetons[j] : "";
                string resultat = jeton;
                bool enTexte = texteSuivant;
                texteSuivant = false;

                if (jeton[0] == '\'')
                {
                    resultat = precedent.ToUpperInvariant() == "LIKE" ? Like(jeton) : DateTexte(jeton);
                }
                else if (jeton[0] == '#' && jeton.Length > 1)
                {
                    resultat = DateJet(jeton);
                }
                else if (jeton[0] == '[' || char.IsLetter(jeton[0]) || jeton[0] == '_')
                {
                    if (mot == "TRUE")
                    {
                        resultat = "1";
                    }
                    else if (mot == "FALSE")
                    {
                        resultat = "0";
                    }
                    else if (mot == "LEN" && suivant == "(")
                    {
                        resultat = "length";
                    }
                    else if (mot == "TOP" && precedent.ToUpperInvariant() == "SELECT" && suivant != "" && char.IsDigit(suivant[0]))
                    {
                        // TOP n goes to the end as LIMIT n.
                        limite = suivant;
                        i = j;
                        precedent = jeton;
                        continue;
                    }
                    else
                    {
                        if (mot == "WHERE")
                        {
                            apresWhere = true;
                        }
                        if (jeton[0] == '[' && jeton.Contains("."))
                        {
                            // [Patients.Nom_Pat] is the column Nom_Pat of Patients.
                            resultat = "[" + jeton.Substring(1, jeton.Length - 2).Replace(".", "].[") + "]";
                        }
                        if (enTexte && suivant != "(")
                        {
                            resultat = "JetTexte(" + resultat + ")";
                        }
                    }
                }
                else if (jeton == "*" && precedent.ToUpperInvariant() == "DELETE")
                {
                    // DELETE * FROM
                    resultat = "";
                }
                else if (jeton == "&")
                {
                    // Jet's & joins the text of its operands: a Null is empty, a date reads as the
                    // locale writes it. A name on either side goes through JetTexte.
                    int k = sortie.FindLastIndex(s => s.Trim() != "");
                    if (k >= 0 && (sortie[k][0] == '[' || char.IsLetter(sortie[k][0])) && !sortie[k].StartsWith("JetTexte("))
                    {
                        sortie[k] = "JetTexte(" + sortie[k] + ")";
                    }
                    resultat = "||";
                    texteSuivant = true;
                }
                else if (jeton == "+" && (precedent.StartsWith("'") || suivant.StartsWith("'")))
                {
                    // + next to a string literal joins text.
                    resultat = "||";
                }
                else if (jeton == "/")
                {
                    // Jet's / divides as floating point.
                    resultat = "*1.0/";
                }
                else if (jeton == "=" && apresWhere && suivant == "-" && Suivant(jetons, j) < jetons.Count && jetons[Suivant(jetons, j)] == "1")
                {
                    // = -1 is Jet's True: a Yes/No column holds 1 here, -1 if written by Jet.
                    resultat = "IN (1,-1)";
                    i = Suivant(jetons, j);
                }
                sortie.Add(resultat);
                precedent = jeton;
            }

            string sql = string.Concat(sortie.ToArray());
            if (limite != null)
            {
                sql = sql.TrimEnd().TrimEnd(';') + " LIMIT " + limite;
            }
            return sql;
        }

        private static int Suivant(List<string> jetons, int i)
        {
            int j = i + 1;
            while (j < jetons.Count && jetons[j].Trim() == "")
            {
                j++;
            }
            return j;
        }

        // #M/d/yyyy[ H:mm[:ss]]# read month first; when that is no date, day first (#31/12/2023#).
        private static string DateJet(string jeton)
        {
            Match m = DateBarre.Match(jeton.Substring(1, jeton.Length - 2).Trim());
            if (!m.Success)
            {
                return jeton;
            }
            string date = Date(m, 2, 1) ?? Date(m, 1, 2);
            return date ?? jeton;
        }

        // 'dd/MM/yyyy[ HH:mm[:ss]]' is a date written in the French locale, which Jet reads as one.
        private static string DateTexte(string jeton)
        {
            Match m = DateBarre.Match(jeton.Substring(1, jeton.Length - 2));
            return m.Success ? (Date(m, 1, 2) ?? jeton) : jeton;
        }

        // LIKE on a date matches its text: '%/03/2024%' becomes '2024-03-%', and a whole date
        // the date itself.
        private static string Like(string jeton)
        {
            Match m = LikeAnnee.Match(jeton.Substring(1, jeton.Length - 2));
            if (m.Success)
            {
                return "'" + m.Groups[2].Value + "-" + (m.Groups[1].Success ? m.Groups[1].Value + "-" : "") + "%'";
            }
            return DateTexte(jeton);
        }

        private static string Date(Match m, int groupeJour, int groupeMois)
        {
            int jour = int.Parse(m.Groups[groupeJour].Value);
            int mois = int.Parse(m.Groups[groupeMois].Value);
            int annee = int.Parse(m.Groups[3].Value);
            int heure = m.Groups[4].Success ? int.Parse(m.Groups[4].Value) : 0;
            int minute = m.Groups[5].Success ? int.Parse(m.Groups[5].Value) : 0;
            int seconde = m.Groups[6].Success ? int.Parse(m.Groups[6].Value) : 0;
            if (mois < 1 || mois > 12 || jour < 1 || jour > DateTime.DaysInMonth(annee, mois) || heure > 23 || minute > 59 || seconde > 59)
            {
                return null;
            }
            return "'" + new DateTime(annee, mois, jour, heure, minute, seconde).ToString(FormatDate, CultureInfo.InvariantCulture) + "'";
        }

        #endregion

        #region " Jet functions "

        internal static void EnregistrerFonctions()
        {
            SqliteFunction.RegisterFunction(typeof(FonctionMonth));
            SqliteFunction.RegisterFunction(typeof(FonctionDay));
            SqliteFunction.RegisterFunction(typeof(FonctionJetTexte));
        }

        // A stored date (its text in FormatDate), or nothing.
        internal static DateTime? LireDate(object valeur)
        {
            DateTime date;
            string texte = valeur as string;
            if (texte != null && texte.Length >= 10 && texte[4] == '-'
                && DateTime.TryParse(texte, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        [SqliteFunction(Name = "Month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class FonctionMonth : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? date = LireDate(args[0]);
                return date.HasValue ? (object)(long)date.Value.Month : null;
            }
        }

        [SqliteFunction(Name = "Day", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class FonctionDay : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? date = LireDate(args[0]);
                return date.HasValue ? (object)(long)date.Value.Day : null;
            }
        }

        // The text & gives an operand: "" for Null, a date as the locale writes it (05/03/2024,
        // with the time when there is one), a number with the locale's decimal sign.
        [SqliteFunction(Name = "JetTexte", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class FonctionJetTexte : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object valeur = args[0];
                if (valeur == null || valeur is DBNull)
                {
                    return "";
                }
                DateTime? date = LireDate(valeur);
                if (date.HasValue)
                {
                    return date.Value.ToString(date.Value.TimeOfDay == TimeSpan.Zero ? "d" : "G", CultureInfo.CurrentCulture);
                }
                return Convert.ToString(valeur, CultureInfo.CurrentCulture);
            }
        }

        #endregion
    }
}
