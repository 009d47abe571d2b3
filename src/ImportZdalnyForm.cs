/*
 * Modal window that loads document headers from a remote SQL source described by an import schema,
 * lets the user mark rows as imported, and reports whether to save. Ask stores the caller's
 * dsDokument and schema, shows the form, and after it closes returns Zapisz and OknaPosrednie as
 * an ImportZdalnyRes. button1 connects through Erp, queries headers with the schema's condition
 * and query, and rebinds the grid. bOznaczImp marks the selected rows and reloads, and button2
 * records the choice and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DokumentLibraryCore;

namespace DokumentLibrary
{
    public class ImportZdalnyForm : Form, ImportZdalnyInterface
    {
        /// <summary>
        /// Set true only by button2_Click and returned as ImportZdalnyRes.Zapis.
        /// </summary>
        public bool Zapisz;
        public bool OknaPosrednie;
        public dsSchematyImportu.ImportSchematRow schemat;

        private System.ComponentModel.IContainer components;
        private Button button1;
        private DataGridView dataGridView1;
        private CheckBox checkBox1;
        private Button button2;
        /// <summary>
        /// Created and bound in InitializeComponent, then replaced in Ask by the caller's dataset,
        /// so button1 queries into the caller's own object.
        /// </summary>
        public dsDokument dsDokument1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn trNTrNIDDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn MAG_Symbol;
        private DataGridViewTextBoxColumn trNTypDokumentuDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNAnulowanyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNRodzajDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNDataDokDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNDataWysDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNDataOpeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNNumerPelnyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNPodNipKrajDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNPodNipEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNPodmiotGLNDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNRazemNettoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNRazemVATDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn trNRazemBruttoDataGridViewTextBoxColumn;
        private Button bOznaczImp;

        public ImportZdalnyRes Ask(dsDokument dok, dsSchematyImportu.ImportSchematRow schemat)
        {
            this.schemat = schemat;
            this.dsDokument1 = dok;
            // ShowDialog blocks until the form closes, so the result below reflects the button
            // used; on a fresh form, closing without button2 returns both flags false.
            this.ShowDialog();
            ImportZdalnyRes Zwroc = new ImportZdalnyRes();
            Zwroc.Zapis = this.Zapisz;
            Zwroc.EkranPosredni = this.OknaPosrednie;

            return Zwroc;
        }

        public ImportZdalnyForm()
        {
            InitializeComponent();
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Runs on every click with the schema stored by Ask, so this handler depends on Ask
            // having set schemat.
            Erp.PolaczRemoteSql(schemat);
            dsDokument1.getNagFromDataBaseFiltr(Erp.remoteConn, schemat.Isc_ImpNagCond, schemat.Isc_ImpNagQuery);
            odswiezKontrolke();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            OknaPosrednie = checkBox1.Checked;
            Zapisz = true;
            this.Close();
        }

        /// <summary>
        /// Clearing both DataSource properties first makes the binding drop the dataset bound in
        /// InitializeComponent and pick up the one Ask assigned; until this runs the grid still
        /// shows that earlier dataset.
        /// </summary>
        private void odswiezKontrolke()
        {
            dataGridView1.DataSource = null;
            bindingSource1.DataSource = null;
            bindingSource1.DataSource = dsDokument1;
            bindingSource1.DataMember = "Naglowki";
            dataGridView1.DataSource = bindingSource1;
        }

        private void bOznaczImp_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                // An exception stops the loop, so rows after the failing one stay unmarked; the
                // message is shown and the list is still reloaded.
                try
                {
                    foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                    {
                        // Grid rows are bound through bindingSource1 to DataRowView items, whose
                        // Row is cast to NaglowkiRow.
                        dsDokument.ustawJakoZaimportowane((dsDokument.NaglowkiRow)((DataRowView)row.DataBoundItem).Row,schemat);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                // Reconnects and re-runs the header query so the grid reflects the database after
                // marking.
                button1_Click(null, null);
                
            }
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
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.trNTrNIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAG_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNTypDokumentuDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNAnulowanyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNRodzajDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNDataDokDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNDataWysDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNDataOpeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNNumerPelnyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNPodNipKrajDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNPodNipEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNPodmiotGLNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNRazemNettoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNRazemVATDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trNRazemBruttoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dsDokument1 = new DokumentLibraryCore.dsDokument();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.bOznaczImp = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDokument1)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(21, 226);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(152, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Zaczytaj Dokuemty";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trNTrNIDDataGridViewTextBoxColumn,
            this.MAG_Symbol,
            this.trNTypDokumentuDataGridViewTextBoxColumn,
            this.trNAnulowanyDataGridViewTextBoxColumn,
            this.trNRodzajDataGridViewTextBoxColumn,
            this.trNDataDokDataGridViewTextBoxColumn,
            this.trNDataWysDataGridViewTextBoxColumn,
            this.trNDataOpeDataGridViewTextBoxColumn,
            this.trNNumerPelnyDataGridViewTextBoxColumn,
            this.trNPodNipKrajDataGridViewTextBoxColumn,
            this.trNPodNipEDataGridViewTextBoxColumn,
            this.trNPodmiotGLNDataGridViewTextBoxColumn,
            this.trNRazemNettoDataGridViewTextBoxColumn,
            this.trNRazemVATDataGridViewTextBoxColumn,
            this.trNRazemBruttoDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(772, 190);
            this.dataGridView1.TabIndex = 1;
            // 
            // trNTrNIDDataGridViewTextBoxColumn
            // 
            this.trNTrNIDDataGridViewTextBoxColumn.DataPropertyName = "TrN_TrNID";
            this.trNTrNIDDataGridViewTextBoxColumn.HeaderText = "TrN_TrNID";
            this.trNTrNIDDataGridViewTextBoxColumn.Name = "trNTrNIDDataGridViewTextBoxColumn";
            this.trNTrNIDDataGridViewTextBoxColumn.Visible = false;
            // 
            // MAG_Symbol
            // 
            this.MAG_Symbol.DataPropertyName = "MAG_Symbol";
            this.MAG_Symbol.HeaderText = "MAG_Symbol";
            this.MAG_Symbol.Name = "MAG_Symbol";
            // 
            // trNTypDokumentuDataGridViewTextBoxColumn
            // 
            this.trNTypDokumentuDataGridViewTextBoxColumn.DataPropertyName = "TrN_TypDokumentu";
            this.trNTypDokumentuDataGridViewTextBoxColumn.HeaderText = "TrN_TypDokumentu";
            this.trNTypDokumentuDataGridViewTextBoxColumn.Name = "trNTypDokumentuDataGridViewTextBoxColumn";
            // 
            // trNAnulowanyDataGridViewTextBoxColumn
            // 
            this.trNAnulowanyDataGridViewTextBoxColumn.DataPropertyName = "TrN_Anulowany";
            this.trNAnulowanyDataGridViewTextBoxColumn.HeaderText = "TrN_Anulowany";
            this.trNAnulowanyDataGridViewTextBoxColumn.Name = "trNAnulowanyDataGridViewTextBoxColumn";
            this.trNAnulowanyDataGridViewTextBoxColumn.Visible = false;
            // 
            // trNRodzajDataGridViewTextBoxColumn
            // 
            this.trNRodzajDataGridViewTextBoxColumn.DataPropertyName = "TrN_Rodzaj";
            this.trNRodzajDataGridViewTextBoxColumn.HeaderText = "TrN_Rodzaj";
            this.trNRodzajDataGridViewTextBoxColumn.Name = "trNRodzajDataGridViewTextBoxColumn";
            this.trNRodzajDataGridViewTextBoxColumn.Visible = false;
            // 
            // trNDataDokDataGridViewTextBoxColumn
            // 
            this.trNDataDokDataGridViewTextBoxColumn.DataPropertyName = "TrN_DataDok";
            this.trNDataDokDataGridViewTextBoxColumn.HeaderText = "TrN_DataDok";
            this.trNDataDokDataGridViewTextBoxColumn.Name = "trNDataDokDataGridViewTextBoxColumn";
            // 
            // trNDataWysDataGridViewTextBoxColumn
            // 
            this.trNDataWysDataGridViewTextBoxColumn.DataPropertyName = "TrN_DataWys";
            this.trNDataWysDataGridViewTextBoxColumn.HeaderText = "TrN_DataWys";
            this.trNDataWysDataGridViewTextBoxColumn.Name = "trNDataWysDataGridViewTextBoxColumn";
            // 
            // trNDataOpeDataGridViewTextBoxColumn
            // 
            this.trNDataOpeDataGridViewTextBoxColumn.DataPropertyName = "TrN_DataOpe";
            this.trNDataOpeDataGridViewTextBoxColumn.HeaderText = "TrN_DataOpe";
            this.trNDataOpeDataGridViewTextBoxColumn.Name = "trNDataOpeDataGridViewTextBoxColumn";
            // 
            // trNNumerPelnyDataGridViewTextBoxColumn
            // 
            this.trNNumerPelnyDataGridViewTextBoxColumn.DataPropertyName = "TrN_NumerPelny";
            this.trNNumerPelnyDataGridViewTextBoxColumn.HeaderText = "TrN_NumerPelny";
            this.trNNumerPelnyDataGridViewTextBoxColumn.Name = "trNNumerPelnyDataGridViewTextBoxColumn";
            // 
            // trNPodNipKrajDataGridViewTextBoxColumn
            // 
            this.trNPodNipKrajDataGridViewTextBoxColumn.DataPropertyName = "TrN_PodNipKraj";
            this.trNPodNipKrajDataGridViewTextBoxColumn.HeaderText = "TrN_PodNipKraj";
            this.trNPodNipKrajDataGridViewTextBoxColumn.Name = "trNPodNipKrajDataGridViewTextBoxColumn";
            // 
            // trNPodNipEDataGridViewTextBoxColumn
            // 
            this.trNPodNipEDataGridViewTextBoxColumn.DataPropertyName = "TrN_PodNipE";
            this.trNPodNipEDataGridViewTextBoxColumn.HeaderText = "TrN_PodNipE";
            this.trNPodNipEDataGridViewTextBoxColumn.Name = "trNPodNipEDataGridViewTextBoxColumn";
            // 
            // trNPodmiotGLNDataGridViewTextBoxColumn
            // 
            this.trNPodmiotGLNDataGridViewTextBoxColumn.DataPropertyName = "TrN_PodmiotGLN";
            this.trNPodmiotGLNDataGridViewTextBoxColumn.HeaderText = "TrN_PodmiotGLN";
            this.trNPodmiotGLNDataGridViewTextBoxColumn.Name = "trNPodmiotGLNDataGridViewTextBoxColumn";
            // 
            // trNRazemNettoDataGridViewTextBoxColumn
            // 
            this.trNRazemNettoDataGridViewTextBoxColumn.DataPropertyName = "TrN_RazemNetto";
            this.trNRazemNettoDataGridViewTextBoxColumn.HeaderText = "TrN_RazemNetto";
            this.trNRazemNettoDataGridViewTextBoxColumn.Name = "trNRazemNettoDataGridViewTextBoxColumn";
            // 
            // trNRazemVATDataGridViewTextBoxColumn
            // 
            this.trNRazemVATDataGridViewTextBoxColumn.DataPropertyName = "TrN_RazemVAT";
            this.trNRazemVATDataGridViewTextBoxColumn.HeaderText = "TrN_RazemVAT";
            this.trNRazemVATDataGridViewTextBoxColumn.Name = "trNRazemVATDataGridViewTextBoxColumn";
            // 
            // trNRazemBruttoDataGridViewTextBoxColumn
            // 
            this.trNRazemBruttoDataGridViewTextBoxColumn.DataPropertyName = "TrN_RazemBrutto";
            this.trNRazemBruttoDataGridViewTextBoxColumn.HeaderText = "TrN_RazemBrutto";
            this.trNRazemBruttoDataGridViewTextBoxColumn.Name = "trNRazemBruttoDataGridViewTextBoxColumn";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Naglowki";
            this.bindingSource1.DataSource = this.dsDokument1;
            // 
            // dsDokument1
            // 
            this.dsDokument1.DataSetName = "dsDokument";
            this.dsDokument1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(649, 230);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(135, 17);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Pokaz Okna Pośrednie";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(484, 224);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(159, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Zapisz do ERP";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // bOznaczImp
            // 
            this.bOznaczImp.Location = new System.Drawing.Point(179, 226);
            this.bOznaczImp.Name = "bOznaczImp";
            this.bOznaczImp.Size = new System.Drawing.Size(150, 23);
            this.bOznaczImp.TabIndex = 4;
            this.bOznaczImp.Text = "Oznacz jaki zaimportowane";
            this.bOznaczImp.UseVisualStyleBackColor = true;
            this.bOznaczImp.Click += new System.EventHandler(this.bOznaczImp_Click);
            // 
            // ImportZdalnyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 261);
            this.Controls.Add(this.bOznaczImp);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Name = "ImportZdalnyForm";
            this.Text = "ImportZdalnyForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDokument1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
