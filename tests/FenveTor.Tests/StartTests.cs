using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FenveTor;
using Xunit;

namespace FenveTor.Tests
{
    public class StartTests
    {
        static DataTable Lire(string Sql)
        {
            DataTable Dt = new DataTable();
            Assert.Equal("", new ClsAccess().LireDonnees(Sql, CommandType.Text, ref Dt));
            return Dt;
        }

        [Fact]
        public void Login_OpensMainWindowForTheUser_AndRegistersTheWorkstation()
        {
            Harness.Reset();
            FrmFenveTor Frm = Harness.Start();
            try
            {
                Assert.Equal(1, Frm.Code_Session);
                Assert.Equal("Admin", Frm.Nom_Session);
                DataTable Pc = Lire("SELECT * FROM TF_Computer WHERE Nom_Computer = '" + Environment.MachineName + "'");
                Assert.Single(Pc.Rows);
                Assert.True(Convert.ToBoolean(Pc.Rows[0]["IsConnect"]));
                Assert.Contains(Frm.MdiChildren, f => f is FrmCalendar);
                Assert.Empty(Harness.Messages);
            }
            finally
            {
                Frm.Dispose();
            }
        }

        [Fact]
        public void Login_WrongPassword_IsRefusedAndAskedAgain()
        {
            Harness.Reset();
            bool Reste = false;
            Harness.When<FrmSession>(s =>
            {
                Harness.Find<Control>(s, "txt_MotPasse").Text = "faux";
                Harness.Click(s, "btn_Connecter");
                Reste = s.Visible;
                Harness.Find<Control>(s, "txt_MotPasse").Text = "admin";
                Harness.Click(s, "btn_Connecter");
            });
            FrmFenveTor Frm = new FrmFenveTor();
            try
            {
                Assert.True(Reste);
                Assert.Contains("Mot de passe incorrect.", Harness.Messages);
                Assert.Equal("Admin", Frm.Nom_Session);
            }
            finally
            {
                Frm.Dispose();
            }
        }
    }
}
