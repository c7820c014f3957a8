/*
 * Shows the text handed in through sText and lets the user save it to a chosen file or print it.
 * Printing copies the box contents to a fixed temporary file and opens a reader on it that is kept
 * in a field. pd_PrintPage runs once per page and reads on from where the previous page stopped.
 * When the print job ends, the reader is closed and the temporary file is deleted. sText must be
 * set before the form loads, because it is copied only in the Load handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;

namespace DrateLio
{
    public partial class frmMailPreview : Form
    {
        #region Felder und Eigenschaften

        private Font printFont;
        /// <summary>
        /// Opened in ButPrint_Click and read across all pd_PrintPage calls of one job.
        /// </summary>
        private StreamReader streamToPrint;
        public String sText = "";
        /// <summary>
        /// Overwritten at the start of each print and deleted after it.
        /// </summary>
        String sTempPrintFile = @"c:\QUAVENOR\TempPrintMail.txt";
        #endregion Felder und Eigenschaften

        #region Initialisierung
        public frmMailPreview()
        {
            InitializeComponent();
        }


        #endregion Initialisierung

        #region Dialogsteuerung

        /// <summary>
        /// Dialogabbruch.
        /// </summary>
        /// <param name="sender">Auslöser</param>
        /// <param name="e">Eventargumente</param>
        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmMailPreview_Load(object sender, EventArgs e)
        {
            TBPreview.Text = "";
            if (sText.Length > 0)
            {
                TBPreview.Text = sText;
            }
            // Places the caret at the start with nothing selected.
            TBPreview.Select(0, 0);

            ButSave.Focus();
            
        }

        private void ButSave_Click(object sender, EventArgs e)
        {
            DialogResult drcl = DialogResult.OK;
            drcl = DLGSsaveFile.ShowDialog();
            // Cancelling the dialog leaves any file untouched.
            if (drcl != DialogResult.OK) { return; }

            String sPN = DLGSsaveFile.FileName;
            if (File.Exists(sPN)) { File.Delete(sPN); }
            String s = TBPreview.Text;
            File.WriteAllText(sPN, s);
        }

        private void ButPrint_Click(object sender, EventArgs e)
        {
            DialogResult drcl = DialogResult.OK;
            drcl = DLGPrint.ShowDialog();
            if (drcl != DialogResult.OK) { return; }

            // Passing these settings to the PrintDocument makes it print to the printer chosen in
            // the dialog.
            PrinterSettings psd = DLGPrint.PrinterSettings;


            String sPN = sTempPrintFile;
            if (File.Exists(sPN)) { File.Delete(sPN); }
            String s = TBPreview.Text;
            File.WriteAllText(sPN, s);

            printFont = new Font("Arial", 10);
            // The reader must be open before Print, because the page handler reads from it.
            streamToPrint = new StreamReader(sTempPrintFile);
            PrintDocument pd = new PrintDocument();
            pd.PrinterSettings = psd;

            // The handler has to be attached before Print, or no lines would be drawn.
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            try
            {
                pd.Print();
            }
            finally
            {
                // Print returns once all pages have run, or throws when the job fails. Either way
                // the reader is closed here, before the temp file is deleted.
                streamToPrint.Close();

                if (File.Exists(sPN)) { File.Delete(sPN); }
            }

        }

        private void pd_PrintPage(object sender, PrintPageEventArgs ev)
        {
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = ev.MarginBounds.Left;
            float topMargin = ev.MarginBounds.Top;
            string line = null;

            // Only whole lines fit: 900 / 16 = 56.25 gives 56, so lines with count 0 to 55 are
            // drawn and the last one ends inside the bottom margin.
            linesPerPage = (float)Math.Floor(ev.MarginBounds.Height / printFont.GetHeight(ev.Graphics));

            // Ends when the page is full or the reader reaches end of file.
            while (count < linesPerPage && ((line = streamToPrint.ReadLine()) != null))
            {
                // With top margin 100 and line height 16, the line with count 3 is drawn at 148.
                yPos = topMargin + (count * printFont.GetHeight(ev.Graphics));
                ev.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());
                count++;
            }

            // A non-null line means the loop stopped on a full page, so another page event
            // follows.
            ev.HasMorePages = (line != null);
        }

        #endregion Dialogsteuerung
    }
}
