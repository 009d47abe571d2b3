namespace DokumentLibrary
{
    partial class LokalizacjeForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adresDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.apiLocationListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsKonfiguracja = new DokumentLibraryCore.dsKonfiguracja();
            this.bOdsiwez = new System.Windows.Forms.Button();
            this.bSaveDb = new System.Windows.Forms.Button();
            this.tS1From = new System.Windows.Forms.TextBox();
            this.tS1To = new System.Windows.Forms.TextBox();
            this.Sekcja1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tS2To = new System.Windows.Forms.TextBox();
            this.tS2From = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tS3To = new System.Windows.Forms.TextBox();
            this.tS3From = new System.Windows.Forms.TextBox();
            this.tSeparator1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.bGeneruj = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tSeparator2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apiLocationListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKonfiguracja)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.adresDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.apiLocationListBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(488, 456);
            this.dataGridView1.TabIndex = 0;
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "Id";
            this.idDataGridViewTextBoxColumn.HeaderText = "Id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // adresDataGridViewTextBoxColumn
            // 
            this.adresDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.adresDataGridViewTextBoxColumn.DataPropertyName = "Adres";
            this.adresDataGridViewTextBoxColumn.HeaderText = "Adres";
            this.adresDataGridViewTextBoxColumn.Name = "adresDataGridViewTextBoxColumn";
            // 
            // apiLocationListBindingSource
            // 
            this.apiLocationListBindingSource.DataMember = "ApiLocationList";
            this.apiLocationListBindingSource.DataSource = this.dsKonfiguracja;
            // 
            // dsKonfiguracja
            // 
            this.dsKonfiguracja.DataSetName = "dsKonfiguracja";
            this.dsKonfiguracja.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bOdsiwez
            // 
            this.bOdsiwez.Location = new System.Drawing.Point(21, 12);
            this.bOdsiwez.Name = "bOdsiwez";
            this.bOdsiwez.Size = new System.Drawing.Size(203, 27);
            this.bOdsiwez.TabIndex = 1;
            this.bOdsiwez.Text = "Odśwież/Pobierz";
            this.bOdsiwez.UseVisualStyleBackColor = true;
            this.bOdsiwez.Click += new System.EventHandler(this.bOdsiwez_Click);
            // 
            // bSaveDb
            // 
            this.bSaveDb.Location = new System.Drawing.Point(308, 12);
            this.bSaveDb.Name = "bSaveDb";
            this.bSaveDb.Size = new System.Drawing.Size(192, 27);
            this.bSaveDb.TabIndex = 2;
            this.bSaveDb.Text = "Zapisz w bazie";
            this.bSaveDb.UseVisualStyleBackColor = true;
            this.bSaveDb.Click += new System.EventHandler(this.bSaveDb_Click);
            // 
            // tS1From
            // 
            this.tS1From.Location = new System.Drawing.Point(592, 62);
            this.tS1From.Name = "tS1From";
            this.tS1From.Size = new System.Drawing.Size(77, 22);
            this.tS1From.TabIndex = 3;
            // 
            // tS1To
            // 
            this.tS1To.Location = new System.Drawing.Point(678, 62);
            this.tS1To.Name = "tS1To";
            this.tS1To.Size = new System.Drawing.Size(77, 22);
            this.tS1To.TabIndex = 4;
            // 
            // Sekcja1
            // 
            this.Sekcja1.AutoSize = true;
            this.Sekcja1.Location = new System.Drawing.Point(524, 62);
            this.Sekcja1.Name = "Sekcja1";
            this.Sekcja1.Size = new System.Drawing.Size(62, 17);
            this.Sekcja1.TabIndex = 5;
            this.Sekcja1.Text = "Sekcja 1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(524, 127);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 17);
            this.label1.TabIndex = 8;
            this.label1.Text = "Sekcja 2";
            // 
            // tS2To
            // 
            this.tS2To.Location = new System.Drawing.Point(678, 127);
            this.tS2To.Name = "tS2To";
            this.tS2To.Size = new System.Drawing.Size(77, 22);
            this.tS2To.TabIndex = 7;
            // 
            // tS2From
            // 
            this.tS2From.Location = new System.Drawing.Point(592, 127);
            this.tS2From.Name = "tS2From";
            this.tS2From.Size = new System.Drawing.Size(77, 22);
            this.tS2From.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(524, 199);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Sekcja 3";
            // 
            // tS3To
            // 
            this.tS3To.Location = new System.Drawing.Point(678, 199);
            this.tS3To.Name = "tS3To";
            this.tS3To.Size = new System.Drawing.Size(77, 22);
            this.tS3To.TabIndex = 10;
            // 
            // tS3From
            // 
            this.tS3From.Location = new System.Drawing.Point(592, 199);
            this.tS3From.Name = "tS3From";
            this.tS3From.Size = new System.Drawing.Size(77, 22);
            this.tS3From.TabIndex = 9;
            // 
            // tSeparator1
            // 
            this.tSeparator1.Location = new System.Drawing.Point(655, 90);
            this.tSeparator1.Name = "tSeparator1";
            this.tSeparator1.Size = new System.Drawing.Size(100, 22);
            this.tSeparator1.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(524, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 17);
            this.label3.TabIndex = 13;
            this.label3.Text = "Separator1";
            // 
            // bGeneruj
            // 
            this.bGeneruj.Location = new System.Drawing.Point(536, 297);
            this.bGeneruj.Name = "bGeneruj";
            this.bGeneruj.Size = new System.Drawing.Size(219, 37);
            this.bGeneruj.TabIndex = 14;
            this.bGeneruj.Text = "Generuj";
            this.bGeneruj.UseVisualStyleBackColor = true;
            this.bGeneruj.Click += new System.EventHandler(this.bGeneruj_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(533, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 17);
            this.label4.TabIndex = 16;
            this.label4.Text = "Separator2";
            // 
            // tSeparator2
            // 
            this.tSeparator2.Location = new System.Drawing.Point(655, 155);
            this.tSeparator2.Name = "tSeparator2";
            this.tSeparator2.Size = new System.Drawing.Size(100, 22);
            this.tSeparator2.TabIndex = 15;
            // 
            // LokalizacjeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 513);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tSeparator2);
            this.Controls.Add(this.bGeneruj);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tSeparator1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tS3To);
            this.Controls.Add(this.tS3From);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tS2To);
            this.Controls.Add(this.tS2From);
            this.Controls.Add(this.Sekcja1);
            this.Controls.Add(this.tS1To);
            this.Controls.Add(this.tS1From);
            this.Controls.Add(this.bSaveDb);
            this.Controls.Add(this.bOdsiwez);
            this.Controls.Add(this.dataGridView1);
            this.Name = "LokalizacjeForm";
            this.Text = "LokalizacjeForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apiLocationListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsKonfiguracja)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button bOdsiwez;
        private System.Windows.Forms.Button bSaveDb;
        private System.Windows.Forms.TextBox tS1From;
        private System.Windows.Forms.TextBox tS1To;
        private System.Windows.Forms.Label Sekcja1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tS2To;
        private System.Windows.Forms.TextBox tS2From;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tS3To;
        private System.Windows.Forms.TextBox tS3From;
        private System.Windows.Forms.TextBox tSeparator1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button bGeneruj;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tSeparator2;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn adresDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource apiLocationListBindingSource;
        private DokumentLibraryCore.dsKonfiguracja dsKonfiguracja;
    }
}
