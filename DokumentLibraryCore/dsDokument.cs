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
        /// Empties Naglowki and fills it over conn with the rows of query that cond keeps.
        /// </summary>
        public void getNagFromDataBaseFiltr(MySqlConnection conn, string cond, string query)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Marks the header as imported in the remote database of the schema.
        /// </summary>
        public static void ustawJakoZaimportowane(NaglowkiRow nag, dsSchematyImportu.ImportSchematRow schemat)
        {
            throw new NotImplementedException();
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
        }
    }
}
