/*
 * Collects a customer's address and contact details together with a serial number and a request
 * number, checks them, and turns them into a plain-text activation request that is either sent by
 * SMTP or shown in a preview window. The caller sets bParam, sSN and sAN before the form loads;
 * the Load handler then pre-fills the address fields from the registry and, depending on bParam,
 * locks or clears the two number boxes. Both the send and the preview buttons run ChekInput first,
 * which copies every input into the private string fields that MakeEMailBoddy later reads, so that
 * order must be kept. After a successful check, WriteReg stores the current inputs back to the
 * registry, and only the send path calls SendMail.
 */
namespace DrateLio
{
    public partial class FrmActivationMail : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds designer components; Dispose releases it only when it is not null.
        /// </summary>
        private global::System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.TextBox TBDesc;
        private global::System.Windows.Forms.TextBox TBEMail;
        private global::System.Windows.Forms.Label lEMail;
        private global::System.Windows.Forms.TextBox TBMobil;
        private global::System.Windows.Forms.TextBox TBTel;
        private global::System.Windows.Forms.Label labelStern;
        private global::System.Windows.Forms.Label LTel;
        private global::System.Windows.Forms.TextBox TBNummer;
        private global::System.Windows.Forms.TextBox TBStrasse;
        private global::System.Windows.Forms.Label LStrasseNr;
        private global::System.Windows.Forms.TextBox TBStadt;
        private global::System.Windows.Forms.Label LStadt;
        private global::System.Windows.Forms.TextBox TBPLZ;
        private global::System.Windows.Forms.Label LLand;
        private global::System.Windows.Forms.ComboBox CBLand;
        private global::System.Windows.Forms.TextBox TBNName;
        private global::System.Windows.Forms.Label LNName;
        private global::System.Windows.Forms.TextBox TBVName;
        private global::System.Windows.Forms.Label LVName;
        private global::System.Windows.Forms.TextBox TBFirma;
        private global::System.Windows.Forms.Label LFirma1;
        private global::System.Windows.Forms.Label LSN;
        private global::System.Windows.Forms.TextBox TBSN;
        private global::System.Windows.Forms.Button ButSend;
        private global::System.Windows.Forms.Button ButExit;
        private global::System.Windows.Forms.Label LAN;
        private global::System.Windows.Forms.TextBox TBAN;
        private global::System.Windows.Forms.Button ButPreview;

        // Public used ariables for exchange data
        public bool bParam;
        /// <summary>
        /// Serial number supplied by the caller; it is shown only when it is exactly 19 characters
        /// long, and ChekInput later overwrites it with the text of TBSN.
        /// </summary>
        public string sSN = "";
        /// <summary>
        /// Request number supplied by the caller, with the same 19-character rule as sSN; ChekInput
        /// replaces it with the text of TBAN.
        /// </summary>
        public string sAN = "";

        /// <summary>
        /// This field and the ones below hold a copy of the form inputs taken by ChekInput;
        /// MakeEMailBoddy reads these copies, not the controls.
        /// </summary>
        private string sFirma = "";
        private string sVName = "";
        private string sNName = "";
        private string sStrasse = "";
        private string sNummer = "";
        private string sLand = "";
        private string sPLZ = "";
        private string sStadt = "";
        private string sEMail = "";
        private string sTBTel = "";
        private string sTBMobil = "";

        // eMailServerData
        private string sEMailHost = "mail.activation.example";
        private string sEMailPW = "<smtp-password>";
        /// <summary>
        /// User name for the SMTP credential, paired with sEMailPW in SendMail.
        /// </summary>
        private string sEMailKonto = "info";
        /// <summary>
        /// Recipient of every request mail; the preview also shows it in its header.
        /// </summary>
        private string sEMailKontoTo = "freischaltung@activation.example";
        /// <summary>
        /// Sender address placed in the From field of the message.
        /// </summary>
        private string sEMailKontoFrom = "info@activation.example";

        //registry values für userdata
        private string sRegKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\GARTENIA\DKMLincence";
        /// <summary>
        /// Scratch value name shared by ReadReg and WriteReg, which set it before each registry
        /// access, so its initial value is replaced before any shown use.
        /// </summary>
        private string sRegName = "ContainerPath";
        /// <summary>
        /// Default passed to Registry.GetValue; it is reset before each read, and ReadReg sets it
        /// to "D" for the country value.
        /// </summary>
        private string sDef = "C:\\GARTENIA\\Daten\\Container";

        //eMailSubjekt
        private string sSubjekt = "Test Max bitte weiterleiten";

        /// <summary>
        /// Builds the controls; data loading waits for the Load event so that the caller's bParam,
        /// sSN and sAN are already set.
        /// </summary>
        public FrmActivationMail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the subject from the caller's serial, pre-fills the address fields from the
        /// registry, then decides whether the two number boxes are locked with the caller's values
        /// or cleared for typing.
        /// </summary>
        private void FrmActivationMail_Load(object sender, global::System.EventArgs e)
        {
            // Uses sSN as passed in; MakeEMailBoddy rebuilds the subject after ChekInput has
            // refreshed sSN, so the mail carries the number shown in TBSN.
            sSubjekt = "SI-Anforderung " + sSN;
            ReadReg();
            if (bParam)
            {
                TBSN.ReadOnly = true;
                TBAN.ReadOnly = true;
                // A value of any other length leaves the box empty, so the next check stops at
                // code -1.
                if (sSN.Length == 19)
                {
                    TBSN.Text = sSN;
                }
                if (sAN.Length == 19)
                {
                    TBAN.Text = sAN;
                }
            }
            else
            {
                // The designer makes both boxes read-only; this branch clears them and unlocks
                // them so the user can type the numbers.
                TBSN.Text = "";
                TBAN.Text = "";
                TBSN.ReadOnly = false;
                TBAN.ReadOnly = false;
            }
        }

        /// <summary>
        /// Closes the form without saving or sending anything.
        /// </summary>
        private void ButExit_Click(object sender, global::System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Copies all inputs into the fields, then checks them in a fixed order and stops at the
        /// first failure: serial (-1), request number (-2), company (-3), street (-4), house number
        /// (-5), country (-6), postcode (-7), city (-8), e-mail (-9), phone (-10). On failure sMeld
        /// gets the message and oError the control to focus; success returns 1. For example, valid
        /// numbers with an empty company give -3 with TBFirma.
        /// </summary>
        private int ChekInput(ref string sMeld, ref object oError)
        {
            int iRetVal = 0;

            oError = null;
            sMeld = "";

            // The copy happens before any check, so the fields are updated even when validation
            // fails.
            sSN = TBSN.Text;
            sAN = TBAN.Text;
            sFirma = TBFirma.Text;
            sVName = TBVName.Text;
            sNName = TBNName.Text;
            sStrasse = TBStrasse.Text;
            sNummer = TBNummer.Text;
            // Reads the combo box text, so a typed code that is not in the list is also accepted.
            sLand = CBLand.Text;
            sPLZ = TBPLZ.Text;
            sStadt = TBStadt.Text;
            sEMail = TBEMail.Text;
            sTBTel = TBTel.Text;
            sTBMobil = TBMobil.Text;

            //SN
            if (sSN.Length != 19)
            {
                //nack
                sMeld = "fehlende oder fehlerhaft Seriennummer";
                iRetVal = -1;
                oError = TBSN;
                return iRetVal;
            }
            // Only the length is tested; any 19 characters pass, whatever they contain.
            if (sAN.Length != 19)
            {
                //nack
                sMeld = "fehlende oder fehlerhaft Anforderungsnnummer";
                iRetVal = -2;
                oError = TBAN;
                return iRetVal;
            }
            if (sFirma.Length <= 0)
            {
                //nack
                sMeld = "fehlender Firmenname";
                iRetVal = -3;
                oError = TBFirma;
                return iRetVal;
            }
            if (sStrasse.Length <= 0)
            {
                //nack
                sMeld = "fehlender Strassenname";
                iRetVal = -4;
                oError = TBStrasse;
                return iRetVal;
            }
            if (sNummer.Length <= 0)
            {
                //nack
                sMeld = "fehlende Hausnummer";
                iRetVal = -5;
                oError = TBNummer;
                return iRetVal;
            }
            if (sLand.Length <= 0)
            {
                //nack
                sMeld = "fehlende Länderkennung";
                iRetVal = -6;
                // The only error control that is a ComboBox; the button handlers branch on -6 for
                // that reason.
                oError = CBLand;
                return iRetVal;
            }
            if (sPLZ.Length <= 0)
            {
                //nack
                sMeld = "fehlende Postleitzahl";
                iRetVal = -7;
                oError = TBPLZ;
                return iRetVal;
            }
            if (sStadt.Length <= 0)
            {
                //nack
                sMeld = "fehlender Städtename";
                iRetVal = -8;
                oError = TBStadt;
                return iRetVal;
            }
            if (sEMail.Length <= 0)
            {
                //nack
                sMeld = "fehlende E-Mail-Adresse";
                iRetVal = -9;
                oError = TBEMail;
                return iRetVal;
            }
            // Fails only when both numbers are empty; either one alone is enough, and the error
            // focuses the telephone box.
            if ((sTBTel.Length <= 0) && (sTBMobil.Length <= 0))
            {
                //nack
                sMeld = "fehlender Telefonnummer (Tel/Mobil";
                iRetVal = -10;
                oError = TBTel;
                return iRetVal;
            }

            // Reached only after every check has passed.
            iRetVal = 1;
            return iRetVal;
        }

        /// <summary>
        /// Validates the inputs, and on success builds the body without the preview header, saves
        /// the inputs to the registry and sends the mail.
        /// </summary>
        private void ButSend_Click(object sender, global::System.EventArgs e)
        {
            string sMsg = "";
            int iErrorCode = 0;
            string sMeld = "";
            object oError = null;
            global::System.Windows.Forms.TextBox oTextbox = null;

            //fields check
            iErrorCode = ChekInput(ref sMeld, ref oError);
            if (iErrorCode < 0)
            {
                global::System.Windows.Forms.MessageBox.Show(sMeld, "Eingabe Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                // oError is cast to TextBox for every code except -6, because for -6 it holds
                // CBLand, a ComboBox, and the cast would throw InvalidCastException.
                if ((oError != null) && (iErrorCode != -6))
                {
                    oTextbox = (global::System.Windows.Forms.TextBox)oError;
                    oTextbox.Focus();
                }
                if ((oError != null) && (iErrorCode == -6))
                {
                    CBLand.Focus();
                }
            }
            else
            {
                if (iErrorCode == 0)
                {
                    return;
                }
                // false leaves out the recipient and subject header, since those go into the
                // message fields instead of the body.
                iErrorCode = MakeEMailBoddy(false, ref sMsg);
                // Inputs are stored before sending, so they are kept even if the send fails.
                WriteReg();
                iErrorCode = SendMail(sMsg);
                // Confirms only on 1; SendMail returns 0 when a setting is empty and -1 on an
                // exception, and neither case shows a message.
                if (iErrorCode == 1)
                {
                    global::System.Windows.Forms.MessageBox.Show("E-Mail wurde versand", "E-Mail Sender", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Builds a CRLF-separated body from the fields filled by ChekInput, with an optional
        /// recipient and subject header when bVorschau is true, and returns the body length through
        /// the return value and the text through sRetBoddy.
        /// </summary>
        public int MakeEMailBoddy(bool bVorschau, ref string sRetBoddy)
        {
            sRetBoddy = "";
            int iRetVal = 0;
            // Rebuilt here so the subject follows the serial that ChekInput has just read from
            // TBSN.
            sSubjekt = "SI-Anforderung " + sSN;
            global::System.Text.StringBuilder sSb = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder sSbName = new global::System.Text.StringBuilder();
            global::System.Text.StringBuilder sSbOrt = new global::System.Text.StringBuilder();
            string sName = "";
            string sOrt = "";

            if (bVorschau)
            {
                //Mail to
                sSb.Append("E-Mail an:");
                sSb.Append("\r\n");
                sSb.Append(sEMailKontoTo);
                sSb.Append("\r\n");

                sSb.Append("Betreff:");
                sSb.Append("\r\n");
                sSb.Append(sSubjekt);
                sSb.Append("\r\n");
                sSb.Append("\r\n");
            }

            //userinfo
            sSb.Append("Freischaltung für:");
            sSb.Append("\r\n");
            sSb.Append(sFirma);
            sSb.Append("\r\n");
            // First and last name are joined by one space, and empty parts are skipped: with only
            // a last name the line holds just that name, and with both empty the name line is left
            // out.
            if (sVName.Length > 0)
            {
                if (sSbName.Length > 0)
                {
                    sSbName.Append(" ");
                }
                sSbName.Append(sVName);
            }
            if (sNName.Length > 0)
            {
                if (sSbName.Length > 0)
                {
                    sSbName.Append(" ");
                }
                sSbName.Append(sNName);
            }
            sName = sSbName.ToString();
            if (sName.Length > 0)
            {
                sSb.Append(sName);
                sSb.Append("\r\n");
            }

            // Street and number are always joined by one space.
            sSb.Append(sStrasse + " " + sNummer);
            sSb.Append("\r\n");

            // Country code, postcode and city go on one line, separated by single spaces.
            sSbOrt.Append(sLand);
            sSbOrt.Append(" ");
            sSbOrt.Append(sPLZ);
            sSbOrt.Append(" ");
            sSbOrt.Append(sStadt);
            sOrt = sSbOrt.ToString();
            sSb.Append(sOrt);
            sSb.Append("\r\n");
            sSb.Append("\r\n");

            sSb.Append("Antwort E-Mail:");
            sSb.Append("\r\n");
            sSb.Append(sEMail);
            sSb.Append("\r\n");
            // Both phone lines are always written, even when one number is empty, leaving just the
            // label.
            sSb.Append("Tel: " + sTBTel + "\r\n");
            sSb.Append("Mobil: " + sTBMobil + "\r\n");
            sSb.Append("\r\n");

            //serials
            sSb.Append("Seriennummer: ");
            sSb.Append("\r\n");
            sSb.Append(sSN);
            sSb.Append("\r\n");

            sSb.Append("Anforderungsnummer: ");
            sSb.Append("\r\n");
            sSb.Append(sAN);
            sSb.Append("\r\n");

            sSb.Append("Freischaltnummer: ");
            sSb.Append("\r\n");
            // The line after this label is a fixed literal, not taken from any field.
            sSb.Append("OOOO-OOOO-OOOO-OOOO");
            sSb.Append("\r\n");
            sSb.Append("\r\n");
            sSb.Append("\r\n");

            // From here on the text is fixed greeting and signature, with no field values.
            sSb.Append("Sehr geehrte Damen und Herren,");
            sSb.Append("\r\n");
            sSb.Append("\r\n");

            sSb.Append("Ihre Freischaltanforderung wird schnellstmöglich bearbeitet");
            sSb.Append("\r\n");
            sSb.Append("und Ihnen an Ihre Email-Adresse übermittelt.");
            sSb.Append("\r\n");
            sSb.Append("\r\n");

            sSb.Append("Die weiteren Schritte zur abschließenden Freischaltung werden Ihnen dabei zugesandt.");
            sSb.Append("\r\n");
            sSb.Append("\r\n");
            sSb.Append("Vielen Dank und Beste Grüße");
            sSb.Append("\r\n");
            sSb.Append("- Ihr QUAVENOR Team -");
            sSb.Append("\r\n");

            sSb.Append("\r\n");
            sSb.Append("QUAVENOR GmbH");
            sSb.Append("\r\n");
            sSb.Append("GARTENIA Unternehmensgruppe");
            sSb.Append("\r\n");
            sSb.Append("Musterstraße 1");
            sSb.Append("\r\n");
            sSb.Append("00000 Musterstadt");
            sSb.Append("\r\n");
            sSb.Append("\r\n");
            sSb.Append("Tel.: +49 (0)000 0000 0");
            sSb.Append("\r\n");
            sSb.Append("Fax.: +49 (0)000 0000 200");
            sSb.Append("\r\n");
            sSb.Append("Mail: info@activation.example");
            sSb.Append("\r\n");
            sSb.Append("Web: www.activation.example    www.key.example    www.vendor.example");
            sSb.Append("\r\n");

            sRetBoddy = sSb.ToString();
            // Returns the body length; the preview treats a positive value as success.
            iRetVal = sRetBoddy.Length;

            return iRetVal;
        }

        /// <summary>
        /// Runs the same checks and error focus as the send button, then builds the body with the
        /// header, saves the inputs and shows the text in a modal preview; no mail is sent.
        /// </summary>
        private void ButPreview_Click(object sender, global::System.EventArgs e)
        {
            string sMsg = "";
            int iErrorCode = 0;
            string sMeld = "";
            object oError = null;
            global::System.Windows.Forms.TextBox oTextbox = null;
            // Created before validation, so it exists even when the checks fail and it is never
            // shown.
            frmMailPreview oFrm = new frmMailPreview();

            //fields check
            iErrorCode = ChekInput(ref sMeld, ref oError);
            if (iErrorCode < 0)
            {
                global::System.Windows.Forms.MessageBox.Show(sMeld, "Eingabe Fehler", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand);
                if ((oError != null) && (iErrorCode != -6))
                {
                    oTextbox = (global::System.Windows.Forms.TextBox)oError;
                    oTextbox.Focus();
                }
                if ((oError != null) && (iErrorCode == -6))
                {
                    CBLand.Focus();
                }
            }
            else
            {
                if (iErrorCode == 0)
                {
                    return;
                }
                // true adds the recipient and subject lines, so the preview shows what the mail
                // will carry.
                iErrorCode = MakeEMailBoddy(true, ref sMsg);
                WriteReg();
                if (iErrorCode > 0)
                {
                    oFrm.sText = sMsg;
                    oFrm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Stores 11 inputs as string values named LicFirma through LicMobil under sRegKey, reading
        /// each one back right away. It reads the controls directly rather than the copied fields.
        /// Each value has its own try block, so one failure does not stop the rest, and the method
        /// returns 0.
        /// </summary>
        private int WriteReg()
        {
            int iRetVal = 0;
            string sSet = "";

            //infos for filllform
            sRegName = "LicFirma";
            sDef = "";
            sSet = TBFirma.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                // The read-back result is not used afterwards; if the key does not exist, GetValue
                // returns null and ToString throws, which the catch below takes.
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                // The exception is swallowed and the next value is still attempted.
                string sMsg = ex.Message;
            }

            sRegName = "LicVName";
            sDef = "";
            sSet = TBVName.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicNName";
            sDef = "";
            sSet = TBNName.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicStrasse";
            sDef = "";
            sSet = TBStrasse.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicNummer";
            sDef = "";
            sSet = TBNummer.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicLand";
            sDef = "";
            sSet = CBLand.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicPLZ";
            sDef = "";
            sSet = TBPLZ.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            sRegName = "LicStadt";
            sDef = "";
            sSet = TBStadt.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }

            sRegName = "LicEMail";
            sDef = "";
            sSet = TBEMail.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }

            sRegName = "LicTel";
            sDef = "";
            sSet = TBTel.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }

            sRegName = "LicMobil";
            sDef = "";
            sSet = TBMobil.Text;
            try
            {
                Microsoft.Win32.Registry.SetValue(sRegKey, sRegName, sSet);
                string sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();    //checkwrite value
            }
            catch (global::System.Exception ex)
            {
                string sMsg = ex.Message;
            }
            return iRetVal;
        }

        /// <summary>
        /// Reads the same 11 values WriteReg writes and puts each non-empty one into its control; a
        /// missing, empty or failing value leaves the control as the designer set it. It returns 0.
        /// </summary>
        private int ReadReg()
        {
            int iRetVal = 0;
            string sMessage = "";
            string sResult = "";

            //infos for filllform
            sRegName = "LicFirma";
            sDef = "";
            try
            {
                // GetValue returns null when the key is missing, so ToString throws and the catch
                // turns this into an empty result.
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                // sResult is shared by all reads, so it must be reset here; otherwise the previous
                // value would be written into this control.
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBFirma.Text = sResult;
            }

            sRegName = "LicVName";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBVName.Text = sResult;
            }

            sRegName = "LicNName";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBNName.Text = sResult;
            }

            sRegName = "LicStrasse";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBStrasse.Text = sResult;
            }

            sRegName = "LicNummer";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBNummer.Text = sResult;
            }

            sRegName = "LicLand";
            // With the default "D", a missing country value yields the same code the designer puts
            // in the combo box.
            sDef = "D";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                CBLand.Text = sResult;
            }

            sRegName = "LicPLZ";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBPLZ.Text = sResult;
            }

            sRegName = "LicStadt";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBStadt.Text = sResult;
            }

            sRegName = "LicEMail";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBEMail.Text = sResult;
            }

            sRegName = "LicTel";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBTel.Text = sResult;
            }

            sRegName = "LicMobil";
            sDef = "";
            try
            {
                sResult = Microsoft.Win32.Registry.GetValue(sRegKey, sRegName, sDef).ToString();
            }
            catch (global::System.Exception ex)
            {
                sMessage = ex.Message;
                sResult = "";
            }
            if (sResult.Length > 0)
            {
                TBMobil.Text = sResult;
            }

            if (sMessage.Length > 0)
            {
                sMessage = "";
            }
            return iRetVal;
        }

        /// <summary>
        /// Sends sBoddy to the fixed recipient using the stored host and credentials. Returns 1
        /// after a successful send, -1 if building or sending the message throws, and 0 if the
        /// subject, body or any setting is empty.
        /// </summary>
        private int SendMail(string sBoddy)
        {
            int iRetVal = 0;
            global::System.Net.Mail.MailMessage mMessage = null;
            global::System.Net.Mail.SmtpClient smtpClient = null;

            // The single & evaluates every operand, which changes nothing here because each one is
            // only a length test.
            if ((sSubjekt.Length > 0) & (sEMailKontoTo.Length > 0) & (sEMailKontoFrom.Length > 0) & (sBoddy.Length > 0) &
                (sEMailHost.Length > 0) & (sEMailPW.Length > 0) & (sEMailKonto.Length > 0))
            {
                mMessage = new global::System.Net.Mail.MailMessage();
                smtpClient = new global::System.Net.Mail.SmtpClient();
                try
                {
                    mMessage.From = new global::System.Net.Mail.MailAddress(sEMailKontoFrom);
                    mMessage.To.Add(new global::System.Net.Mail.MailAddress(sEMailKontoTo));
                    mMessage.Subject = sSubjekt;
                    // UTF-8 keeps the umlauts in the fixed body text intact.
                    mMessage.BodyEncoding = global::System.Text.Encoding.UTF8;
                    mMessage.Body = sBoddy;
                    smtpClient.Host = sEMailHost;
                    // The account name and password are sent as SMTP credentials; the port is left
                    // at the SmtpClient default.
                    smtpClient.Credentials = new global::System.Net.NetworkCredential(sEMailKonto, sEMailPW);
                    smtpClient.Send(mMessage);

                    mMessage = null;
                    smtpClient = null;
                }
                catch (global::System.Exception ex)
                {
                    string sMsg = ex.Message;
                    iRetVal = -1;
                    return iRetVal;
                }
                // Reached only when Send did not throw.
                iRetVal = 1;
            }
            return iRetVal;
        }

        //This method is called by the Dispose method.
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose and only if the container
            // was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
