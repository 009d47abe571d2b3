using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DokumentLibrary;
using DokumentLibraryCore;
using MySqlConnector;

namespace DokumentLibraryExample
{
    /// <summary>
    /// Does the host program's part: opens the dialog named by the argument, modally, and prints
    /// what the caller reads from it when it closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "vat":
                    using (ImportRejestrVatInfo vat = new ImportRejestrVatInfo())
                    {
                        vat.ShowDialog();
                        Console.WriteLine("OK={0} Rok={1} Miesiac={2} Porcje={3} SaveEach={4} DefaultRejestrVAT={5}",
                            vat.OK, vat.Rok, vat.Miesiac, vat.Porcje, vat.SaveEach, dsKsiegowosc.DefaultRejestrVAT);
                    }
                    return 0;
                case "zdalny":
                    dsDokument dok = new dsDokument();
                    ImportZdalnyInterface import = new ImportZdalnyForm();
                    ImportZdalnyRes res = import.Ask(dok, Schemat());
                    Console.WriteLine("Zapis={0} EkranPosredni={1} Naglowki={2}",
                        res.Zapis, res.EkranPosredni, dok.Tables["Naglowki"].Rows.Count);
                    return 0;
                case "lokalizacje":
                    using (LokalizacjeForm lokalizacje = Lokalizacje())
                    {
                        lokalizacje.ShowDialog();
                    }
                    return 0;
                default:
                    Console.Error.WriteLine("usage: DokumentLibraryExample vat|zdalny|lokalizacje");
                    return 2;
            }
        }

        /// <summary>
        /// The locations dialog on the host's connection to the ERP database. Mono's DataGridView
        /// turns its row for new entries into a pending row of the list as soon as a bound list gets
        /// its first row, and then shows one row less than the list holds; so under Mono the grid
        /// gets no such row (rows are still generated, edited and deleted).
        /// </summary>
        public static LokalizacjeForm Lokalizacje()
        {
            Erp.conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["Erp"].ConnectionString);
            LokalizacjeForm lokalizacje = new LokalizacjeForm();
            if (Type.GetType("Mono.Runtime") != null)
            {
                ((DataGridView)lokalizacje.Controls["dataGridView1"]).AllowUserToAddRows = false;
            }
            return lokalizacje;
        }

        /// <summary>
        /// The import schema of the remote database (stubs/remote.sql): its not yet imported headers,
        /// and the command that marks one as imported.
        /// </summary>
        public static dsSchematyImportu.ImportSchematRow Schemat()
        {
            DataTable schematy = new dsSchematyImportu().Tables["ImportSchemat"];
            dsSchematyImportu.ImportSchematRow schemat = (dsSchematyImportu.ImportSchematRow)schematy.NewRow();
            schemat.Isc_RemoteSqlConn = ConfigurationManager.ConnectionStrings["Remote"].ConnectionString;
            schemat.Isc_ImpNagQuery = "SELECT * FROM Naglowki";
            schemat.Isc_ImpNagCond = "TrN_Zaimportowany = 0";
            schemat.Isc_ImpNagMarkQuery = "UPDATE Naglowki SET TrN_Zaimportowany = 1 WHERE TrN_TrNID = @TrN_TrNID";
            schematy.Rows.Add(schemat);
            return schemat;
        }
    }
}
