/*
 * Drives the program end to end for each job, starting Program.Main through Ui.Start and answering
 * its forms and dialogs with timers while its message loop runs. The results are checked where
 * they land: in the form's controls, in message box text, in a file, in a printed PDF read with
 * pdftotext and pdfinfo, and in the mail directory. Tests run one at a time because they share
 * Application.OpenForms, the registry key and the mail directory.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrateLio.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md, each through Program.Main as a user drives it.</summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// Directory where delivered mails appear, one file each; J5 and J9 compare its contents
        /// before and after a run.
        /// </summary>
        const string sMailDir = "/var/mail/DrateLio/new";

        /// <summary>
        /// xUnit disposes one instance per test, so this deletes the registry subtree after every
        /// test and no state the program wrote there reaches the next test; false means a missing
        /// key raises no error.
        /// </summary>
        public void Dispose()
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\GARTENIA\DKMLincence", false);
        }

        static string[] Numbers()
        {
            // Both arguments in the prefix form that J1 shows the program accepts and shows
            // read-only.
            return new[] { "SN:" + Ui.SN, "AN:" + Ui.AN };
        }

        static string[] Files(string sDir)
        {
            // Returns an empty array for a missing directory, so a count taken before the first
            // mail or PDF is zero instead of an exception.
            return Directory.Exists(sDir) ? Directory.GetFiles(sDir) : new string[0];
        }

        /// <summary>Fills the form, opens the preview and runs act on it before closing both forms.</summary>
        static void InPreview(Action<Form> act)
        {
            Ui.Start(Numbers(), f =>
            {
                Ui.Fill(f);
                // The preview's answer is armed before the click, because the click returns only
                // after the form it opens has been answered from the message loop; the answer
                // closes the preview so ButExit can end the main form.
                Ui.When(pv => pv is frmMailPreview, pv => { act(pv); Ui.Click(pv, "ButExit"); });
                Ui.Click(f, "ButPreview");
                Ui.Click(f, "ButExit");
            });
        }

        /// <summary>Starts the program, reads both number boxes and ends it with Beenden.</summary>
        static string StartAndReadNumbers(string[] args)
        {
            string sShown = null;
            Ui.Start(args, f =>
            {
                TextBox tSN = (TextBox)f.Controls["TBSN"];
                TextBox tAN = (TextBox)f.Controls["TBAN"];
                // Packs text and ReadOnly of both boxes into one string so one Equal checks all
                // four, e.g. "|False||False" for a start without arguments.
                sShown = tSN.Text + "|" + tSN.ReadOnly + "|" + tAN.Text + "|" + tAN.ReadOnly;
                Ui.Click(f, "ButExit");
            });
            return sShown;
        }

        [Fact]
        public void J1_StartWithNumbers_ShowsThemReadOnly_AndBeendenEnds()
        {
            Assert.Equal(Ui.SN + "|True|" + Ui.AN + "|True", StartAndReadNumbers(Numbers()));
            // Beenden must leave no form open, not just hide the main form.
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void J2_StartWithoutArguments_LeavesNumbersEmptyAndEditable()
        {
            Assert.Equal("|False||False", StartAndReadNumbers(new string[0]));
        }

        [Fact]
        public void J3_StartWithOtherArguments_EndsWithoutAWindow()
        {
            bool bShown = false;
            // The serial number is too short, so Main returns without a window; the act never runs
            // and Start returns when the entry point does.
            Ui.Start(new[] { "SN:short", "AN:x" }, f => { bShown = true; f.Close(); });

            Assert.False(bShown);
        }

        [Fact]
        public void J4_PreviewStoresTheAddress_NextStartFillsTheForm()
        {
            string[] sNames = { "TBFirma", "TBVName", "TBNName", "TBStrasse", "TBNummer", "CBLand", "TBPLZ", "TBStadt", "TBEMail", "TBTel" };
            string sFilled = null;
            // The first start only fills the form and opens the preview; the second start, without
            // arguments, must find the same values in the fields.
            InPreview(pv => { });
            Ui.Start(new string[0], f =>
            {
                sFilled = string.Join("|", sNames.Select(n => f.Controls[n].Text));
                Ui.Click(f, "ButExit");
            });

            Assert.Equal("Gärtnerei Berg|Anna|Berg|Hauptstraße|5|A|12345|Köln|anna@example.org|0221 123", sFilled);
        }

        [Theory]
        [InlineData("ButPreview", "CBLand", "", "fehlende Länderkennung")]
        [InlineData("ButSend", "TBSN", "1234-5678-9012-345", "fehlende oder fehlerhaft Seriennummer")]
        public void J5_FaultyInput_ShowsTheFieldsMessage_FocusesIt_ShowsAndSendsNothing(string sButton, string sField, string sValue, string sMessage)
        {
            // Mail count before the run, so the final assert shows that nothing was sent.
            int iMails = Files(sMailDir).Length;
            string sBox = null;
            bool bFocused = false;
            bool bPreview = false;
            Ui.Start(new string[0], f =>
            {
                Ui.Fill(f);
                f.Controls["TBSN"].Text = Ui.SN;
                f.Controls["TBAN"].Text = Ui.AN;
                f.Controls[sField].Text = sValue;
                // The error box answer is armed before the click and disposes its own timer once
                // it fires.
                Ui.When(b => b.Text == "Eingabe Fehler", b => { sBox = Ui.BoxText(b); b.Close(); });
                // The using disposes the preview watcher right after the click, so it cannot fire
                // on a later form.
                using (Ui.When(pv => pv is frmMailPreview, pv => { bPreview = true; pv.Close(); }))
                {
                    Ui.Click(f, sButton);
                }
                bFocused = f.Controls[sField].Focused;
                Ui.Click(f, "ButExit");
            });

            Assert.Equal(sMessage, sBox);
            Assert.True(bFocused);
            Assert.False(bPreview);
            Assert.Equal(iMails, Files(sMailDir).Length);
        }

        [Fact]
        public void J6_Preview_ShowsRecipientSubjectAndBody()
        {
            string sText = null;
            InPreview(pv => { sText = pv.Controls["TBPreview"].Text; });

            // The header part, then recipient and name lines; the name line joins first and last
            // name with one space.
            Assert.StartsWith("E-Mail an:\r\nfreischaltung@activation.example\r\nBetreff:\r\nSI-Anforderung " + Ui.SN + "\r\n\r\n"
                + "Freischaltung für:\r\nGärtnerei Berg\r\nAnna Berg\r\nHauptstraße 5\r\nA 12345 Köln\r\n", sText);
            // TBMobil was emptied by Fill, so the Mobil line has nothing after its colon.
            Assert.Contains("Tel: 0221 123\r\nMobil: \r\n\r\nSeriennummer: \r\n" + Ui.SN + "\r\nAnforderungsnummer: \r\n" + Ui.AN + "\r\n", sText);
        }

        [Theory]
        [InlineData(".txt")]
        [InlineData("")]
        public void J7_Save_WritesThePreviewTextToTheChosenFile_AddingTxtToANameWithout(string sTyped)
        {
            // A unique name in the temp folder with no extension, so both cases must end in the
            // same name plus ".txt".
            string sFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string sText = null;
            InPreview(pv =>
            {
                sText = pv.Controls["TBPreview"].Text;
                Ui.When(d => d.Text == "Speichen E-Mail Vorschau ", d =>
                {
                    // The save dialog's combo box that holds the default path is the one the name
                    // is typed into.
                    d.Controls.OfType<ComboBox>().Single(c => c.Text == @"C:\gartenia\Mail.txt").Text = sFile + sTyped;
                    d.Controls.OfType<Button>().Single(c => c.Text == "Save").PerformClick();
                });
                Ui.Click(pv, "ButSave");
            });

            Assert.Equal(sText, File.ReadAllText(sFile + ".txt"));
            File.Delete(sFile + ".txt");
        }

        static string Tool(string sFile, string sArgs)
        {
            // Output is read to its end before WaitForExit, so a full output pipe cannot block the
            // child.
            Process p = Process.Start(new ProcessStartInfo(sFile, sArgs) { UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            // Null on a nonzero exit code, which lets J8's loop keep waiting.
            return p.ExitCode == 0 ? s : null;
        }

        [Fact]
        public void J8_Print_PrintsEveryPageOfThePreviewToThePrinter()
        {
            string sDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            string[] sBefore = Files(sDir);
            string sText = null;
            InPreview(pv =>
            {
                // Forty more lines make the text longer than one page.
                pv.Controls["TBPreview"].Text += string.Join("\r\n", Enumerable.Range(1, 40).Select(i => "Zeile " + i));
                sText = pv.Controls["TBPreview"].Text;
                Ui.When(d => d.Text == "Print", d => d.Controls.OfType<Button>().Single(c => c.Text == "OK").PerformClick());
                Ui.Click(pv, "ButPrint");
            });

            string sPdf = null;
            string sInfo = null;
            // Polls every 100 ms for up to 60 s until exactly one new PDF exists and pdfinfo reads
            // it; SingleOrDefault throws if two new files appear.
            for (int i = 0; i < 600 && sInfo == null; i++)
            {
                System.Threading.Thread.Sleep(100);
                sPdf = Files(sDir).Except(sBefore).SingleOrDefault();
                sInfo = sPdf == null ? null : Tool("pdfinfo", sPdf);
            }
            Assert.True(int.Parse(Regex.Match(sInfo, @"Pages:\s+(\d+)").Groups[1].Value) > 1);
            string sPrinted = Tool("pdftotext", sPdf + " -");
            Assert.Contains("E-Mail an:", sPrinted);
            Assert.Contains("Zeile 40", sPrinted);
            // Page 1 holds only the whole lines that end inside the bottom margin.
            int iOnPage1 = Array.IndexOf(sText.Split(new[] { "\r\n" }, StringSplitOptions.None), Tool("pdftotext", "-f 2 -l 2 " + sPdf + " -").Split('\n')[0]);
            // Distinct word tops of page 2 in order of first appearance; the gap between the first
            // two is the line pitch.
            float[] fTops = Regex.Matches(Tool("pdftotext", "-bbox -f 2 -l 2 " + sPdf + " -"), "<word [^>]*yMin=\"([0-9.]+)\"").Cast<Match>()
                .Select(m => float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).Distinct().ToArray();
            PageSettings ps = new PrintDocument().DefaultPageSettings;
            // Page 1's lines times the pitch must be positive and fit the paper height less both
            // margins, e.g. 30 lines at pitch 12 give 360.
            Assert.InRange(iOnPage1 * (fTops[1] - fTops[0]), 1, ps.PaperSize.Height - ps.Margins.Top - ps.Margins.Bottom);
        }

        [Fact]
        public void J9_Send_DeliversTheRequestToTheMailServer()
        {
            string[] sBefore = Files(sMailDir);
            string sBox = null;
            Ui.Start(Numbers(), f =>
            {
                Ui.Fill(f);
                Ui.When(b => b.Text == "E-Mail Sender", b => { sBox = Ui.BoxText(b); b.Close(); });
                Ui.Click(f, "ButSend");
                Ui.Click(f, "ButExit");
            });

            string sMail = File.ReadAllText(Files(sMailDir).Except(sBefore).Single());
            int iBody = sMail.IndexOf("\n\n");
            // The header includes its final newline, so each header line can be matched with its
            // trailing "\n".
            string sHeader = sMail.Substring(0, iBody + 1);
            // The body after the first blank line is Base64; the leading newlines are whitespace
            // that FromBase64String skips, and UTF-8 decoding brings the umlauts back.
            string sBody = Encoding.UTF8.GetString(Convert.FromBase64String(sMail.Substring(iBody)));
            Assert.Equal("E-Mail wurde versand", sBox);
            Assert.Contains("X-MailFrom: info@activation.example\n", sHeader);
            Assert.Contains("X-RcptTo: freischaltung@activation.example\n", sHeader);
            Assert.Contains("Subject: SI-Anforderung " + Ui.SN + "\n", sHeader);
            Assert.StartsWith("Freischaltung für:\r\nGärtnerei Berg\r\nAnna Berg\r\nHauptstraße 5\r\nA 12345 Köln\r\n", sBody);
        }
    }
}
