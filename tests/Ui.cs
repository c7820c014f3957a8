using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DrateLio.Tests
{
    /// <summary>
    /// Drives the program as a user would: each answer is a Windows Forms Timer of the test's own
    /// message loop that acts once on the first open form that matches.
    /// </summary>
    static class Ui
    {
        public const string SN = "1234-5678-9012-3456";
        public const string AN = "ABCD-EFGH-IJKL-MNOP";

        static Ui()
        {
            // A fault in a handler then ends Program.Main instead of opening Mono's error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public static Timer When(Func<Form, bool> match, Action<Form> act)
        {
            Timer t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && match(o));
                if (f == null) { return; }
                t.Dispose();
                act(f);
            };
            t.Start();
            return t;
        }

        /// <summary>Calls Program.Main with args and runs act on the main form once it is open.</summary>
        public static void Start(string[] args, Action<Form> act)
        {
            using (When(f => f is FrmActivationMail, act))
            {
                typeof(FrmActivationMail).Assembly.EntryPoint.Invoke(null, new object[] { args });
            }
        }

        public static void Click(Form f, string sName)
        {
            ((Button)f.Controls[sName]).PerformClick();
        }

        /// <summary>Fills the address fields, an umlaut among them.</summary>
        public static void Fill(Form f)
        {
            f.Controls["TBFirma"].Text = "Gärtnerei Berg";
            f.Controls["TBVName"].Text = "Anna";
            f.Controls["TBNName"].Text = "Berg";
            f.Controls["TBStrasse"].Text = "Hauptstraße";
            f.Controls["TBNummer"].Text = "5";
            f.Controls["CBLand"].Text = "A";
            f.Controls["TBPLZ"].Text = "12345";
            f.Controls["TBStadt"].Text = "Köln";
            f.Controls["TBEMail"].Text = "anna@example.org";
            f.Controls["TBTel"].Text = "0221 123";
            f.Controls["TBMobil"].Text = "";
        }

        /// <summary>The message of Mono's MessageBox form.</summary>
        public static string BoxText(Form f)
        {
            return (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }
    }
}
