using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FenveTor;

namespace FenveTor.Tests
{
    /// <summary>
    /// Drives the program as a user would: a fresh database for each test, answers to the modal
    /// windows it opens (login, dialogs, message boxes), and its controls found by name.
    /// </summary>
    static class Harness
    {
        static readonly string BD = Path.Combine(Application.StartupPath, "BD", "FenveTor.mdb");
        static readonly string Seed = Path.Combine(Application.StartupPath, "BD", "FenveTor.seed");
        static readonly List<Func<Form, bool>> Answers = new List<Func<Form, bool>>();
        [ThreadStatic] static Timer Poll;

        /// <summary>Message boxes shown since the last Reset, text only.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>A question box whose text holds one of these gets No instead of Yes (until the next Reset).</summary>
        public static readonly List<string> Refus = new List<string>();

        /// <summary>A new database from the seed, the registry settings, no pending answers.</summary>
        public static void Reset()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            if (!File.Exists(Seed))
                File.Copy(BD, Seed);
            File.Copy(Seed, BD, true);
            Answers.Clear();
            Messages.Clear();
            Refus.Clear();
            string Dossiers = Path.Combine(Application.StartupPath, "Dossiers");
            if (Directory.Exists(Dossiers))
                Directory.Delete(Dossiers, true);
            ClsRegister Register = new ClsRegister();
            foreach (string Cle in new[] { "Photos", "Radios", "Courriers", "Etats" })
            {
                string Chemin = Path.Combine(Dossiers, Cle);
                Directory.CreateDirectory(Chemin);
                Register.SaveRegister("Chemin_" + Cle, Chemin);
            }
            Register.SaveRegister("BD", BD);
            if (Poll == null)
            {
                // An exception that reaches the message loop is recorded, not shown in a dialog.
                Application.ThreadException += (o, e) => Messages.Add("! " + e.Exception);
                Poll = new Timer { Interval = 50 };
                Poll.Tick += delegate { Answer(); };
                Poll.Start();
            }
        }

        /// <summary>The next window of type T that opens gets this answer.</summary>
        public static void When<T>(Action<T> act) where T : Form
        {
            Answers.Add(f =>
            {
                T t = f as T;
                if (t == null) return false;
                // Run from the window's queue, not inside the timer's tick, so that a modal
                // window the answer opens is answered in turn.
                t.BeginInvoke((MethodInvoker)(() => act(t)));
                return true;
            });
        }

        static void Answer()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || f.IsDisposed) continue;
                if (f.GetType().Name == "MessageBoxForm")
                {
                    FieldInfo Texte = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(Texte == null ? f.Text : (string)Texte.GetValue(f));
                    f.DialogResult = !Messages.Last().Contains("?") ? DialogResult.OK
                        : Refus.Any(r => Messages.Last().Contains(r)) ? DialogResult.No : DialogResult.Yes;
                    f.Close();
                    continue;
                }
                Func<Form, bool> Reponse = Answers.FirstOrDefault(a => a(f));
                if (Reponse != null)
                    Answers.Remove(Reponse);
            }
        }

        /// <summary>Starts the program as Program.Main does, logging in with the seeded user.</summary>
        public static FrmFenveTor Start(string Motpasse = "admin")
        {
            When<FrmSession>(s =>
            {
                Find<Control>(s, "txt_MotPasse").Text = Motpasse;
                Click(s, "btn_Connecter");
            });
            FrmFenveTor Frm = new FrmFenveTor();
            Frm.Show();
            Pump();
            return Frm;
        }

        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            Control[] Trouves = Parent.Controls.Find(Name, true);
            if (Trouves.Length == 0)
                throw new InvalidOperationException(Name + " not found in " + Parent.Name);
            return (T)Trouves[0];
        }

        public static void Click(Control Parent, string Name)
        {
            Control c = Find<Control>(Parent, Name);
            Button b = c as Button;
            if (b != null) b.PerformClick();
            else c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Lets pending window messages and timers run.</summary>
        public static void Pump(int Millisecondes = 150)
        {
            DateTime Fin = DateTime.Now.AddMilliseconds(Millisecondes);
            while (DateTime.Now < Fin)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static IEnumerable<Control> Descendants(Control Parent)
        {
            foreach (Control c in Parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c))
                    yield return d;
            }
        }

        /// <summary>Clicks a toolbar item (a BarItem field of the form or page) as the user does: only a shown, enabled one.</summary>
        public static void ClickItem(Control Owner, string Name)
        {
            FieldInfo Champ = null;
            for (Type t = Owner.GetType(); t != null && Champ == null; t = t.BaseType)
                Champ = t.GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            if (Champ == null)
                throw new InvalidOperationException(Name + " not found in " + Owner.Name);
            DevExpress.XtraBars.BarItem Item = (DevExpress.XtraBars.BarItem)Champ.GetValue(Owner);
            if (Item.Visibility == DevExpress.XtraBars.BarItemVisibility.Never || !Item.Enabled)
                throw new InvalidOperationException(Name + " is not shown");
            Item.PerformClick();
            Pump();
        }

        /// <summary>Captions of the group headers and items a navigation bar shows.</summary>
        public static List<string> NavShown(Control Parent)
        {
            return Descendants(Parent).Where(c => c is Button && c.Parent is DevExpress.XtraNavBar.NavBarControl).Select(c => c.Text).ToList();
        }

        /// <summary>Clicks the group header or item a navigation bar shows with this caption.</summary>
        public static void ClickNav(Control Parent, string Caption)
        {
            Button b = Descendants(Parent).OfType<Button>().FirstOrDefault(c => c.Parent is DevExpress.XtraNavBar.NavBarControl && c.Text == Caption);
            if (b == null)
                throw new InvalidOperationException(Caption + " not shown in " + Parent.Name);
            b.PerformClick();
            Pump();
        }

        /// <summary>The next print preview window: its page text goes to the action, then it closes.</summary>
        public static void WhenPreview(Action<string> act)
        {
            Answers.Add(f =>
            {
                if (f.GetType().Name != "PreviewForm") return false;
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    act(Descendants(f).First(c => c.GetType().Name == "PreviewPage").Text);
                    f.Close();
                }));
                return true;
            });
        }

        /// <summary>The next folder dialog (FolderBrowserDialog) is answered OK with this folder.</summary>
        public static void WhenFolder(string Chemin)
        {
            Answers.Add(f =>
            {
                FieldInfo Owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                FolderBrowserDialog Dialog = Owner == null ? null : Owner.GetValue(f) as FolderBrowserDialog;
                if (Dialog == null) return false;
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    Dialog.SelectedPath = Chemin;
                    f.DialogResult = DialogResult.OK;
                }));
                return true;
            });
        }

        /// <summary>The next open-file dialog: the file's path is typed in its name box, then Open.</summary>
        public static void WhenFile(string Chemin)
        {
            Answers.Add(f =>
            {
                FieldInfo Owner = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (Owner == null || !(Owner.GetValue(f) is OpenFileDialog)) return false;
                f.BeginInvoke((MethodInvoker)(() =>
                {
                    f.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = Chemin;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }));
                return true;
            });
        }
    }
}
