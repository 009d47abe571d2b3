/*
 * Dialog that collects VAT-register import settings: year, month, register name, an optional
 * portion size and a save-each flag, each exposed through a read-only property that reads its
 * control. On load it pre-fills the previous month and takes the register from
 * dsKsiegowosc.DefaultRejestrVAT, and edits to the register box write straight back to that
 * setting. Only the Pobierz button sets OK before closing.
 */
using System;
using System.Windows.Forms;

namespace DokumentLibrary
{
    public class ImportRejestrVatInfo : Form
    {
        /// <summary>
        /// Closing the window any other way leaves this false.
        /// </summary>
        private bool ok;

        private System.ComponentModel.IContainer components;
        private NumericUpDown nudRok;
        private NumericUpDown nudMiesiac;
        private Label label1;
        private Label label2;
        private Button bPobierz;
        private Label label3;
        private Label label4;
        private TextBox tRejestr;
        private NumericUpDown nudPorcje;
        private CheckBox cbPorcjami;
        private CheckBox cbSaveEach;

        public ImportRejestrVatInfo()
        {
            this.InitializeComponent();
        }

        private void ImportRejestrVatInfo_Load(object sender, EventArgs e)
        {
            // AddMonths(-1) also rolls the year back, so in January this gives month 12 of the
            // previous year; the year must stay within the designer range 2014–2100 or the
            // NumericUpDown assignment throws.
            nudMiesiac.Value = DateTime.Now.AddMonths(-1).Month;
            nudRok.Value = DateTime.Now.AddMonths(-1).Year;
            tRejestr.Text = dsKsiegowosc.DefaultRejestrVAT;
        }

        private void tRejestr_TextChanged(object sender, EventArgs e)
        {
            // The shared default changes on every edit, even if the dialog is then closed without
            // Pobierz.
            dsKsiegowosc.DefaultRejestrVAT = this.tRejestr.Text;
        }

        public int Miesiac {get{return (int)nudMiesiac.Value;}}
        public int Rok { get { return (int)nudRok.Value; } }
        public bool OK { get { return ok; } }

        public bool SaveEach { get { return cbSaveEach.Checked; } }

        /// <summary>
        /// Returns 0 when portioning is off; a checked box with the count set to 0 also gives 0.
        /// </summary>
        public int Porcje { get {
                if (cbPorcjami.Checked)
                {
                    return (int)nudPorcje.Value;
                }
                else
                {
                    return 0;
                }
            } }

        private void bPobierz_Click(object sender, EventArgs e)
        {
            this.ok = true;
            this.Close();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cbPorcjami_CheckedChanged(object sender, EventArgs e)
        {
            this.nudPorcje.Enabled = cbPorcjami.Checked;
        }
        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.nudRok = new System.Windows.Forms.NumericUpDown();
            this.nudMiesiac = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.bPobierz = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tRejestr = new System.Windows.Forms.TextBox();
            this.nudPorcje = new System.Windows.Forms.NumericUpDown();
            this.cbPorcjami = new System.Windows.Forms.CheckBox();
            this.cbSaveEach = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudRok)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiac)).BeginInit();
            this.nudPorcje.BeginInit();
            this.SuspendLayout();
            // 
            // nudRok
            // 
            this.nudRok.Location = new System.Drawing.Point(45, 10);
            this.nudRok.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nudRok.Minimum = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            this.nudRok.Name = "nudRok";
            this.nudRok.Size = new System.Drawing.Size(54, 20);
            this.nudRok.TabIndex = 0;
            this.nudRok.Value = new decimal(new int[] {
            2014,
            0,
            0,
            0});
            // 
            // nudMiesiac
            // 
            this.nudMiesiac.Location = new System.Drawing.Point(154, 10);
            this.nudMiesiac.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMiesiac.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMiesiac.Name = "nudMiesiac";
            this.nudMiesiac.Size = new System.Drawing.Size(51, 20);
            this.nudMiesiac.TabIndex = 1;
            this.nudMiesiac.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(105, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Miesiac";
            // 
            // bPobierz
            // 
            this.bPobierz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPobierz.Location = new System.Drawing.Point(414, 10);
            this.bPobierz.Name = "bPobierz";
            this.bPobierz.Size = new System.Drawing.Size(114, 23);
            this.bPobierz.TabIndex = 4;
            this.bPobierz.Text = "Pobierz";
            this.bPobierz.UseVisualStyleBackColor = true;
            this.bPobierz.Click += new System.EventHandler(this.bPobierz_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(516, 34);
            this.label3.TabIndex = 5;
            this.label3.Text = "Procedura usuwa wszystkie zapisy w danym miesiącu we wskazanym rejestrze oraz roz" +
    "poczyna import zapisów według roku i miesiąca deklaracji";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(211, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Rejestr";
            // 
            // tRejestr
            // 
            this.tRejestr.Location = new System.Drawing.Point(257, 10);
            this.tRejestr.Name = "tRejestr";
            this.tRejestr.Size = new System.Drawing.Size(142, 20);
            this.tRejestr.TabIndex = 7;
            this.tRejestr.TextChanged += new System.EventHandler(this.tRejestr_TextChanged);
            // 
            // nudPorcje
            // 
            this.nudPorcje.Location = new System.Drawing.Point(257, 36);
            this.nudPorcje.Name = "nudPorcje";
            this.nudPorcje.Size = new System.Drawing.Size(85, 20);
            this.nudPorcje.TabIndex = 8;
            this.nudPorcje.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPorcje.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // cbPorcjami
            // 
            this.cbPorcjami.AutoSize = true;
            this.cbPorcjami.Checked = true;
            this.cbPorcjami.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPorcjami.Location = new System.Drawing.Point(146, 37);
            this.cbPorcjami.Name = "cbPorcjami";
            this.cbPorcjami.Size = new System.Drawing.Size(105, 17);
            this.cbPorcjami.TabIndex = 9;
            this.cbPorcjami.Text = "Importuj porcjami";
            this.cbPorcjami.UseVisualStyleBackColor = true;
            this.cbPorcjami.CheckedChanged += new System.EventHandler(this.cbPorcjami_CheckedChanged);
            // 
            // cbSaveEach
            // 
            this.cbSaveEach.AutoSize = true;
            this.cbSaveEach.Checked = true;
            this.cbSaveEach.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSaveEach.Location = new System.Drawing.Point(393, 39);
            this.cbSaveEach.Name = "cbSaveEach";
            this.cbSaveEach.Size = new System.Drawing.Size(135, 17);
            this.cbSaveEach.TabIndex = 10;
            this.cbSaveEach.Text = "Zapis po kazym zapisie";
            this.cbSaveEach.UseVisualStyleBackColor = true;

            // 
            // ImportRejestrVatInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 138);
            this.Controls.Add(this.cbSaveEach);
            this.Controls.Add(this.cbPorcjami);
            this.Controls.Add(this.nudPorcje);
            this.Controls.Add(this.tRejestr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bPobierz);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudMiesiac);
            this.Controls.Add(this.nudRok);
            this.Name = "ImportRejestrVatInfo";
            this.Text = "Import Rejestr Vat Ustawienia";
            this.Load += new System.EventHandler(this.ImportRejestrVatInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudRok)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMiesiac)).EndInit();
            this.nudPorcje.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
