namespace DrateLio
{
	public partial class FrmActivationMail : global::System.Windows.Forms.Form
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FrmActivationMail));
            this.TBDesc = new System.Windows.Forms.TextBox();
            this.TBEMail = new System.Windows.Forms.TextBox();
            this.lEMail = new System.Windows.Forms.Label();
            this.TBMobil = new System.Windows.Forms.TextBox();
            this.TBTel = new System.Windows.Forms.TextBox();
            this.labelStern = new System.Windows.Forms.Label();
            this.LTel = new System.Windows.Forms.Label();
            this.TBNummer = new System.Windows.Forms.TextBox();
            this.TBStrasse = new System.Windows.Forms.TextBox();
            this.LStrasseNr = new System.Windows.Forms.Label();
            this.TBStadt = new System.Windows.Forms.TextBox();
            this.LStadt = new System.Windows.Forms.Label();
            this.TBPLZ = new System.Windows.Forms.TextBox();
            this.LLand = new System.Windows.Forms.Label();
            this.CBLand = new System.Windows.Forms.ComboBox();
            this.TBNName = new System.Windows.Forms.TextBox();
            this.LNName = new System.Windows.Forms.Label();
            this.TBVName = new System.Windows.Forms.TextBox();
            this.LVName = new System.Windows.Forms.Label();
            this.TBFirma = new System.Windows.Forms.TextBox();
            this.LFirma1 = new System.Windows.Forms.Label();
            this.LSN = new System.Windows.Forms.Label();
            this.TBSN = new System.Windows.Forms.TextBox();
            this.ButSend = new System.Windows.Forms.Button();
            this.ButExit = new System.Windows.Forms.Button();
            this.LAN = new System.Windows.Forms.Label();
            this.TBAN = new System.Windows.Forms.TextBox();
            this.ButPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TBDesc
            // 
            this.TBDesc.BackColor = global::System.Drawing.SystemColors.Info;
            this.TBDesc.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBDesc.Location = new global::System.Drawing.Point(10, 7);
            this.TBDesc.Multiline = true;
            this.TBDesc.Name = "TBDesc";
            this.TBDesc.Size = new global::System.Drawing.Size(541, 29);
            this.TBDesc.TabIndex = 65;
            this.TBDesc.Text = "Freischaltung per E-Mail anfordern";
            // 
            // TBEMail
            // 
            this.TBEMail.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBEMail.Location = new global::System.Drawing.Point(156, 258);
            this.TBEMail.Name = "TBEMail";
            this.TBEMail.Size = new global::System.Drawing.Size(403, 20);
            this.TBEMail.TabIndex = 62;
            // 
            // lEMail
            // 
            this.lEMail.BackColor = global::System.Drawing.SystemColors.Control;
            this.lEMail.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lEMail.Location = new global::System.Drawing.Point(11, 262);
            this.lEMail.Name = "lEMail";
            this.lEMail.Size = new global::System.Drawing.Size(117, 16);
            this.lEMail.TabIndex = 74;
            this.lEMail.Text = "E-Mail*:";
            // 
            // TBMobil
            // 
            this.TBMobil.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBMobil.Location = new global::System.Drawing.Point(359, 284);
            this.TBMobil.Name = "TBMobil";
            this.TBMobil.Size = new global::System.Drawing.Size(200, 20);
            this.TBMobil.TabIndex = 64;
            // 
            // TBTel
            // 
            this.TBTel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBTel.Location = new global::System.Drawing.Point(156, 284);
            this.TBTel.Name = "TBTel";
            this.TBTel.Size = new global::System.Drawing.Size(198, 20);
            this.TBTel.TabIndex = 63;
            // 
            // labelStern
            // 
            this.labelStern.BackColor = global::System.Drawing.SystemColors.Control;
            this.labelStern.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.labelStern.Location = new global::System.Drawing.Point(10, 312);
            this.labelStern.Name = "labelStern";
            this.labelStern.Size = new global::System.Drawing.Size(102, 16);
            this.labelStern.TabIndex = 73;
            this.labelStern.Text = "* Pflichtfelder";
            // 
            // LTel
            // 
            this.LTel.BackColor = global::System.Drawing.SystemColors.Control;
            this.LTel.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LTel.Location = new global::System.Drawing.Point(11, 285);
            this.LTel.Name = "LTel";
            this.LTel.Size = new global::System.Drawing.Size(117, 16);
            this.LTel.TabIndex = 72;
            this.LTel.Text = "Telefon* / Mobil *:";
            // 
            // TBNummer
            // 
            this.TBNummer.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBNummer.Location = new global::System.Drawing.Point(502, 181);
            this.TBNummer.Name = "TBNummer";
            this.TBNummer.Size = new global::System.Drawing.Size(57, 20);
            this.TBNummer.TabIndex = 58;
            // 
            // TBStrasse
            // 
            this.TBStrasse.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBStrasse.Location = new global::System.Drawing.Point(158, 180);
            this.TBStrasse.Name = "TBStrasse";
            this.TBStrasse.Size = new global::System.Drawing.Size(338, 20);
            this.TBStrasse.TabIndex = 57;
            // 
            // LStrasseNr
            // 
            this.LStrasseNr.BackColor = global::System.Drawing.SystemColors.Control;
            this.LStrasseNr.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LStrasseNr.Location = new global::System.Drawing.Point(11, 184);
            this.LStrasseNr.Name = "LStrasseNr";
            this.LStrasseNr.Size = new global::System.Drawing.Size(117, 16);
            this.LStrasseNr.TabIndex = 71;
            this.LStrasseNr.Text = "Strasse* / Nr*:";
            // 
            // TBStadt
            // 
            this.TBStadt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBStadt.Location = new global::System.Drawing.Point(156, 232);
            this.TBStadt.Name = "TBStadt";
            this.TBStadt.Size = new global::System.Drawing.Size(403, 20);
            this.TBStadt.TabIndex = 61;
            // 
            // LStadt
            // 
            this.LStadt.BackColor = global::System.Drawing.SystemColors.Control;
            this.LStadt.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LStadt.Location = new global::System.Drawing.Point(9, 235);
            this.LStadt.Name = "LStadt";
            this.LStadt.Size = new global::System.Drawing.Size(117, 16);
            this.LStadt.TabIndex = 70;
            this.LStadt.Text = "Stadt / Gemeinde*:";
            // 
            // TBPLZ
            // 
            this.TBPLZ.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBPLZ.Location = new global::System.Drawing.Point(229, 207);
            this.TBPLZ.Name = "TBPLZ";
            this.TBPLZ.Size = new global::System.Drawing.Size(74, 20);
            this.TBPLZ.TabIndex = 60;
            // 
            // LLand
            // 
            this.LLand.BackColor = global::System.Drawing.SystemColors.Control;
            this.LLand.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LLand.Location = new global::System.Drawing.Point(11, 209);
            this.LLand.Name = "LLand";
            this.LLand.Size = new global::System.Drawing.Size(117, 16);
            this.LLand.TabIndex = 69;
            this.LLand.Text = "Land* / PLZ*:";
            // 
            // CBLand
            // 
            this.CBLand.BackColor = global::System.Drawing.Color.White;
            this.CBLand.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.CBLand.FormattingEnabled = true;
            this.CBLand.Items.AddRange(new object[] {
            "A",
            "AFG",
            "AL",
            "AND",
            "ANG",
            "ARM",
            "AUS",
            "AZ",
            "B",
            "BD",
            "BDS",
            "BF",
            "BG",
            "BIH",
            "BOL",
            "BR",
            "BRN",
            "BRU",
            "BS",
            "BW",
            "BY",
            "C",
            "CAM",
            "CDN",
            "CH",
            "CI",
            "CL",
            "CO",
            "CR",
            "CY",
            "CZ",
            "D",
            "DJI",
            "DK",
            "DOM",
            "DY",
            "DZ",
            "E",
            "EAK",
            "EAT",
            "EAU",
            "EC",
            "ER",
            "ES",
            "EST",
            "ET",
            "ETH",
            "F",
            "FIN",
            "",
            "FJI",
            "FL",
            "FO",
            "FSM",
            "G",
            "GB",
            "",
            "GBA",
            "GBG",
            "GBJ",
            "GBM",
            "GBZ",
            "GCA",
            "GE",
            "GH",
            "GR",
            "GUY",
            "H",
            "HK",
            "HN",
            "HR",
            "I",
            "IL",
            "",
            "IND",
            "IR",
            "IRL",
            "IRQ",
            "IS",
            "J",
            "JA",
            "JOR",
            "K",
            "KS",
            "KWT",
            "KZ",
            "L",
            "LAO",
            "LS",
            "LT",
            "LV",
            "M",
            "MA",
            "MAL",
            "MC",
            "MD",
            "MEX",
            "MGL",
            "MK",
            "MOC",
            "MS",
            "MW",
            "MYA",
            "N",
            "NA",
            "NAM",
            "NAU",
            "NIC",
            "NL",
            "NZ",
            "",
            "OM",
            "P",
            "PA",
            "PE",
            "PK",
            "PL",
            "PY",
            "Q",
            "RA",
            "RC",
            "RCA",
            "RCB",
            "RCH",
            "RH",
            "RI",
            "RIM",
            "RL",
            "RM",
            "RMM",
            "RN",
            "RO",
            "ROK",
            "ROU",
            "RP",
            "RSM",
            "RT",
            "RUS",
            "RWA",
            "S",
            "SA",
            "SCG",
            "SD",
            "SGP",
            "SK",
            "SLO",
            "SME",
            "SN",
            "SO",
            "SY",
            "SYR",
            "T",
            "TJ",
            "TM",
            "TN",
            "TR",
            "TT",
            "UA",
            "UAE",
            "USA",
            "UZ",
            "V",
            "VN",
            "WAG",
            "WAL",
            "WAN",
            "WD",
            "WG",
            "WL",
            "WS",
            "WV",
            "Y",
            "YV",
            "Z",
            "ZA",
            "ZW"});
            this.CBLand.Location = new global::System.Drawing.Point(157, 206);
            this.CBLand.Name = "CBLand";
            this.CBLand.Size = new global::System.Drawing.Size(66, 21);
            this.CBLand.TabIndex = 59;
            this.CBLand.Tag = "D";
            this.CBLand.Text = "D";
            // 
            // TBNName
            // 
            this.TBNName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBNName.Location = new global::System.Drawing.Point(158, 155);
            this.TBNName.Name = "TBNName";
            this.TBNName.Size = new global::System.Drawing.Size(403, 20);
            this.TBNName.TabIndex = 56;
            // 
            // LNName
            // 
            this.LNName.BackColor = global::System.Drawing.SystemColors.Control;
            this.LNName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LNName.Location = new global::System.Drawing.Point(11, 158);
            this.LNName.Name = "LNName";
            this.LNName.Size = new global::System.Drawing.Size(117, 16);
            this.LNName.TabIndex = 68;
            this.LNName.Text = "Nachname:";
            // 
            // TBVName
            // 
            this.TBVName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBVName.Location = new global::System.Drawing.Point(159, 128);
            this.TBVName.Name = "TBVName";
            this.TBVName.Size = new global::System.Drawing.Size(403, 20);
            this.TBVName.TabIndex = 55;
            // 
            // LVName
            // 
            this.LVName.BackColor = global::System.Drawing.SystemColors.Control;
            this.LVName.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LVName.Location = new global::System.Drawing.Point(11, 131);
            this.LVName.Name = "LVName";
            this.LVName.Size = new global::System.Drawing.Size(117, 16);
            this.LVName.TabIndex = 67;
            this.LVName.Text = "Vorname:";
            // 
            // TBFirma
            // 
            this.TBFirma.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBFirma.Location = new global::System.Drawing.Point(160, 103);
            this.TBFirma.Name = "TBFirma";
            this.TBFirma.Size = new global::System.Drawing.Size(403, 20);
            this.TBFirma.TabIndex = 54;
            // 
            // LFirma1
            // 
            this.LFirma1.BackColor = global::System.Drawing.SystemColors.Control;
            this.LFirma1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LFirma1.Location = new global::System.Drawing.Point(11, 106);
            this.LFirma1.Name = "LFirma1";
            this.LFirma1.Size = new global::System.Drawing.Size(117, 16);
            this.LFirma1.TabIndex = 66;
            this.LFirma1.Text = "Firma*: ";
            // 
            // LSN
            // 
            this.LSN.AutoSize = true;
            this.LSN.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LSN.Location = new global::System.Drawing.Point(10, 53);
            this.LSN.Name = "LSN";
            this.LSN.Size = new global::System.Drawing.Size(105, 13);
            this.LSN.TabIndex = 53;
            this.LSN.Text = "Ihre Seriennummer*: ";
            // 
            // TBSN
            // 
            this.TBSN.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBSN.Location = new global::System.Drawing.Point(160, 51);
            this.TBSN.Name = "TBSN";
            this.TBSN.ReadOnly = true;
            this.TBSN.Size = new global::System.Drawing.Size(403, 20);
            this.TBSN.TabIndex = 52;
            // 
            // ButSend
            // 
            this.ButSend.Location = new global::System.Drawing.Point(280, 307);
            this.ButSend.Name = "ButSend";
            this.ButSend.Size = new global::System.Drawing.Size(205, 23);
            this.ButSend.TabIndex = 51;
            this.ButSend.Text = "E-Mail senden";
            this.ButSend.UseVisualStyleBackColor = true;
            this.ButSend.Click += new global::System.EventHandler(this.ButSend_Click);
            // 
            // ButExit
            // 
            this.ButExit.Location = new global::System.Drawing.Point(491, 307);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new global::System.Drawing.Size(67, 23);
            this.ButExit.TabIndex = 50;
            this.ButExit.Text = "Beenden";
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new global::System.EventHandler(this.ButExit_Click);
            // 
            // LAN
            // 
            this.LAN.AutoSize = true;
            this.LAN.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.LAN.Location = new global::System.Drawing.Point(10, 79);
            this.LAN.Name = "LAN";
            this.LAN.Size = new global::System.Drawing.Size(138, 13);
            this.LAN.TabIndex = 76;
            this.LAN.Text = "Ihre Anforderungsnummer*: ";
            // 
            // TBAN
            // 
            this.TBAN.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.TBAN.Location = new global::System.Drawing.Point(160, 77);
            this.TBAN.Name = "TBAN";
            this.TBAN.ReadOnly = true;
            this.TBAN.Size = new global::System.Drawing.Size(403, 20);
            this.TBAN.TabIndex = 75;
            // 
            // ButPreview
            // 
            this.ButPreview.Location = new global::System.Drawing.Point(154, 307);
            this.ButPreview.Name = "ButPreview";
            this.ButPreview.Size = new global::System.Drawing.Size(118, 23);
            this.ButPreview.TabIndex = 77;
            this.ButPreview.Text = "E-Mail - Vorschau";
            this.ButPreview.UseVisualStyleBackColor = true;
            this.ButPreview.Click += new global::System.EventHandler(this.ButPreview_Click);
            // 
            // FrmActivationMail
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(575, 337);
            this.Controls.Add(this.ButPreview);
            this.Controls.Add(this.LAN);
            this.Controls.Add(this.TBAN);
            this.Controls.Add(this.TBDesc);
            this.Controls.Add(this.TBEMail);
            this.Controls.Add(this.lEMail);
            this.Controls.Add(this.TBMobil);
            this.Controls.Add(this.TBTel);
            this.Controls.Add(this.labelStern);
            this.Controls.Add(this.LTel);
            this.Controls.Add(this.TBNummer);
            this.Controls.Add(this.TBStrasse);
            this.Controls.Add(this.LStrasseNr);
            this.Controls.Add(this.TBStadt);
            this.Controls.Add(this.LStadt);
            this.Controls.Add(this.TBPLZ);
            this.Controls.Add(this.LLand);
            this.Controls.Add(this.CBLand);
            this.Controls.Add(this.TBNName);
            this.Controls.Add(this.LNName);
            this.Controls.Add(this.TBVName);
            this.Controls.Add(this.LVName);
            this.Controls.Add(this.TBFirma);
            this.Controls.Add(this.LFirma1);
            this.Controls.Add(this.LSN);
            this.Controls.Add(this.TBSN);
            this.Controls.Add(this.ButSend);
            this.Controls.Add(this.ButExit);
            this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmActivationMail";
            this.Text = "Informationen für Aktivierung";
            this.Load += new global::System.EventHandler(this.FrmActivationMail_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
