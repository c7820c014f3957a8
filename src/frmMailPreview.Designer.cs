using System;
using System.ComponentModel;
using System.Drawing;

namespace DrateLio
{
    partial class frmMailPreview
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailPreview));
            this.TBPreview = new System.Windows.Forms.TextBox();
            this.ButSave = new System.Windows.Forms.Button();
            this.ButPrint = new System.Windows.Forms.Button();
            this.ButExit = new System.Windows.Forms.Button();
            this.DLGSsaveFile = new System.Windows.Forms.SaveFileDialog();
            this.DLGPrint = new System.Windows.Forms.PrintDialog();
            this.SuspendLayout();
            // 
            // TBPreview
            // 
            this.TBPreview.Location = new System.Drawing.Point(12, 12);
            this.TBPreview.Multiline = true;
            this.TBPreview.Name = "TBPreview";
            this.TBPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TBPreview.Size = new System.Drawing.Size(432, 343);
            this.TBPreview.TabIndex = 0;
            // 
            // ButSave
            // 
            this.ButSave.Location = new System.Drawing.Point(12, 361);
            this.ButSave.Name = "ButSave";
            this.ButSave.Size = new System.Drawing.Size(124, 23);
            this.ButSave.TabIndex = 1;
            this.ButSave.Text = "Speichern";
            this.ButSave.UseVisualStyleBackColor = true;
            this.ButSave.Click += new System.EventHandler(this.ButSave_Click);
            // 
            // ButPrint
            // 
            this.ButPrint.Location = new System.Drawing.Point(142, 361);
            this.ButPrint.Name = "ButPrint";
            this.ButPrint.Size = new System.Drawing.Size(109, 23);
            this.ButPrint.TabIndex = 2;
            this.ButPrint.Text = "Drucken";
            this.ButPrint.UseVisualStyleBackColor = true;
            this.ButPrint.Click += new System.EventHandler(this.ButPrint_Click);
            // 
            // ButExit
            // 
            this.ButExit.Location = new System.Drawing.Point(331, 361);
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(113, 23);
            this.ButExit.TabIndex = 3;
            this.ButExit.Text = "Beenden";
            this.ButExit.UseVisualStyleBackColor = true;
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // DLGSsaveFile
            // 
            this.DLGSsaveFile.DefaultExt = "txt";
            this.DLGSsaveFile.FileName = "C:\\gartenia\\Mail.txt";
            this.DLGSsaveFile.Title = "Speichen E-Mail Vorschau ";
            // 
            // DLGPrint
            // 
            this.DLGPrint.UseEXDialog = true;
            // 
            // frmMailPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 397);
            this.Controls.Add(this.ButExit);
            this.Controls.Add(this.ButPrint);
            this.Controls.Add(this.ButSave);
            this.Controls.Add(this.TBPreview);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMailPreview";
            this.Text = "Vorschau";
            this.Load += new System.EventHandler(this.frmMailPreview_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox TBPreview;
        private System.Windows.Forms.Button ButSave;
        private System.Windows.Forms.Button ButPrint;
        private System.Windows.Forms.Button ButExit;
        private System.Windows.Forms.SaveFileDialog DLGSsaveFile;
        private System.Windows.Forms.PrintDialog DLGPrint;
    }
}
