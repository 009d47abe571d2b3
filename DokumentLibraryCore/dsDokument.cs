using System;
using System.Data;
using MySqlConnector;

namespace DokumentLibraryCore
{
    /// <summary>
    /// A document: its headers (Naglowki) as the remote database gives them.
    /// </summary>
    public class dsDokument : DataSet
    {
        public dsDokument()
        {
            DataSetName = "dsDokument";
            Tables.Add(new NaglowkiDataTable());
        }

        /// <summary>
        /// Empties Naglowki and fills it over conn with the rows of query that cond keeps. Both are
        /// the schema's own SQL; an empty cond keeps all rows.
        /// </summary>
        public void getNagFromDataBaseFiltr(MySqlConnection conn, string cond, string query)
        {
            string sql = string.IsNullOrWhiteSpace(cond) ? query : "SELECT * FROM (" + query + ") AS nag WHERE " + cond;
            DataTable naglowki = Tables["Naglowki"];
            naglowki.Clear();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(sql, conn))
            {
                adapter.Fill(naglowki);
            }
        }

        /// <summary>
        /// Marks the header as imported in the remote database: runs the schema's mark command over
        /// Erp.remoteConn with the header's id as @TrN_TrNID.
        /// </summary>
        public static void ustawJakoZaimportowane(NaglowkiRow nag, dsSchematyImportu.ImportSchematRow schemat)
        {
            using (MySqlCommand oznacz = new MySqlCommand(schemat.Isc_ImpNagMarkQuery, Erp.remoteConn))
            {
                oznacz.Parameters.AddWithValue("@TrN_TrNID", nag.TrN_TrNID);
                Erp.remoteConn.Open();
                try
                {
                    oznacz.ExecuteNonQuery();
                }
                finally
                {
                    Erp.remoteConn.Close();
                }
            }
        }

        private class NaglowkiDataTable : DataTable
        {
            public NaglowkiDataTable() : base("Naglowki")
            {
                Columns.Add("TrN_TrNID", typeof(int));
                Columns.Add("MAG_Symbol", typeof(string));
                Columns.Add("TrN_TypDokumentu", typeof(int));
                Columns.Add("TrN_Anulowany", typeof(int));
                Columns.Add("TrN_Rodzaj", typeof(int));
                Columns.Add("TrN_DataDok", typeof(DateTime));
                Columns.Add("TrN_DataWys", typeof(DateTime));
                Columns.Add("TrN_DataOpe", typeof(DateTime));
                Columns.Add("TrN_NumerPelny", typeof(string));
                Columns.Add("TrN_PodNipKraj", typeof(string));
                Columns.Add("TrN_PodNipE", typeof(string));
                Columns.Add("TrN_PodmiotGLN", typeof(string));
                Columns.Add("TrN_RazemNetto", typeof(decimal));
                Columns.Add("TrN_RazemVAT", typeof(decimal));
                Columns.Add("TrN_RazemBrutto", typeof(decimal));
            }

            protected override Type GetRowType()
            {
                return typeof(NaglowkiRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new NaglowkiRow(builder);
            }
        }

        public class NaglowkiRow : DataRow
        {
            internal NaglowkiRow(DataRowBuilder builder) : base(builder)
            {
            }

            public int TrN_TrNID
            {
                get { return (int)this["TrN_TrNID"]; }
            }
        }
    }
}
