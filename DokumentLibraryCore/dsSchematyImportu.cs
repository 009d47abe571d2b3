/*
 * Holds import schemas as typed rows in one table, ImportSchemat, whose four string columns carry
 * the remote connection string, the header query, its filter condition and the mark command. The
 * table makes NewRow build an ImportSchematRow, so callers cast NewRow's result and work through
 * the typed properties. Erp.PolaczRemoteSql, dsDokument.getNagFromDataBaseFiltr and
 * dsDokument.ustawJakoZaimportowane read these properties.
 */
using System;
using System.Data;

namespace DokumentLibraryCore
{
    /// <summary>
    /// Import schemas: where the remote documents come from and which SQL reads and marks them.
    /// </summary>
    public class dsSchematyImportu : DataSet
    {
        public dsSchematyImportu()
        {
            DataSetName = "dsSchematyImportu";
            Tables.Add(new ImportSchematDataTable());
        }

        private class ImportSchematDataTable : DataTable
        {
            public ImportSchematDataTable() : base("ImportSchemat")
            {
                Columns.Add("Isc_RemoteSqlConn", typeof(string));
                Columns.Add("Isc_ImpNagQuery", typeof(string));
                Columns.Add("Isc_ImpNagCond", typeof(string));
                Columns.Add("Isc_ImpNagMarkQuery", typeof(string));
            }

            protected override Type GetRowType()
            {
                return typeof(ImportSchematRow);
            }

            /// <summary>
            /// Overriding both GetRowType and NewRowFromBuilder is what lets the cast of NewRow's
            /// result to ImportSchematRow succeed; without them NewRow gives a plain DataRow and
            /// the cast throws.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ImportSchematRow(builder);
            }
        }

        public class ImportSchematRow : DataRow
        {
            internal ImportSchematRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Isc_RemoteSqlConn
            {
                // A DBNull cell reads back as null through "as string" instead of throwing as a
                // cast would. A null condition then counts as empty in getNagFromDataBaseFiltr, so
                // all headers are kept.
                get { return this["Isc_RemoteSqlConn"] as string; }
                set { this["Isc_RemoteSqlConn"] = value; }
            }

            public string Isc_ImpNagQuery
            {
                get { return this["Isc_ImpNagQuery"] as string; }
                set { this["Isc_ImpNagQuery"] = value; }
            }

            public string Isc_ImpNagCond
            {
                get { return this["Isc_ImpNagCond"] as string; }
                set { this["Isc_ImpNagCond"] = value; }
            }

            public string Isc_ImpNagMarkQuery
            {
                get { return this["Isc_ImpNagMarkQuery"] as string; }
                set { this["Isc_ImpNagMarkQuery"] = value; }
            }
        }
    }
}
