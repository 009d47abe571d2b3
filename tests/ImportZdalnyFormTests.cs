/*
 * Tests the remote import dialog against the database named Remote in App.config, with the schema
 * from Program.Schemat, whose condition keeps only headers with TrN_Zaimportowany = 0. Zapytaj
 * opens the dialog through Ask and runs the simulated user from the Shown event, because Ask opens
 * the dialog modally. IdWSiatce and IdZBazy read the ids from the grid and from the database, so
 * each test can compare the two. The marking test changes the database, so the tests depend on it
 * holding both marked and unmarked headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using DokumentLibraryCore;
using DokumentLibraryExample;
using Xunit;

namespace DokumentLibrary.Tests
{
    public class ImportZdalnyFormTests
    {
        /// <summary>
        /// Asks as the example does; while the dialog is open, the user does what is given, which
        /// ends by closing it.
        /// </summary>
        static ImportZdalnyRes Zapytaj(dsDokument dok, Action<ImportZdalnyForm> uzytkownik)
        {
            using (ImportZdalnyForm dialog = new ImportZdalnyForm())
            {
                ExceptionDispatchInfo blad = null;
                // An exception in the user's steps is caught and the dialog closed, so a failing
                // assertion ends Ask instead of leaving the dialog open.
                dialog.Shown += (s, e) =>
                {
                    try
                    {
                        uzytkownik(dialog);
                    }
                    catch (Exception ex)
                    {
                        // ExceptionDispatchInfo keeps the original stack trace when the exception
                        // is thrown again after Ask returns.
                        blad = ExceptionDispatchInfo.Capture(ex);
                        dialog.Close();
                    }
                };
                ImportZdalnyRes res = ((ImportZdalnyInterface)dialog).Ask(dok, Program.Schemat());
                if (blad != null)
                {
                    blad.Throw();
                }
                return res;
            }
        }

        static List<string> IdWSiatce(ImportZdalnyForm dialog)
        {
            // The first column holds the header ids, which the comparisons with IdZBazy rely on.
            return Formularz.Kontrolka<DataGridView>(dialog, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Select(wiersz => wiersz.Cells[0].Value.ToString()).ToList();
        }

        static List<string> IdZBazy(int zaimportowany)
        {
            return Formularz.Wiersze("Remote", "SELECT TrN_TrNID FROM Naglowki WHERE TrN_Zaimportowany = @zaimportowany ORDER BY TrN_TrNID",
                "@zaimportowany", zaimportowany);
        }

        [Fact]
        public void ZaczytajShowsTheHeadersThatTheConditionKeeps()
        {
            dsDokument dok = new dsDokument();
            List<string> widoczne = null;
            Zapytaj(dok, dialog =>
            {
                Formularz.Kliknij(dialog, "button1");
                widoczne = IdWSiatce(dialog);
                dialog.Close();
            });

            List<string> niezaimportowane = IdZBazy(0);
            // Both states must be present, or matching the unmarked ids would not show that the
            // condition filters anything out.
            Assert.NotEmpty(niezaimportowane);
            Assert.NotEmpty(IdZBazy(1));
            // The grid's ids are sorted numerically to match IdZBazy's ORDER BY TrN_TrNID; for
            // example, grid ids "12", "3" become "3", "12", where a string sort would keep "12"
            // first.
            Assert.Equal(niezaimportowane, widoczne.OrderBy(id => int.Parse(id)));
            Assert.Equal(niezaimportowane.Count, dok.Tables["Naglowki"].Rows.Count);
        }

        [Fact]
        public void OznaczMarksTheSelectedHeadersAndTakesThemOutOfTheGrid()
        {
            List<string> przed = null;
            List<string> po = null;
            Zapytaj(new dsDokument(), dialog =>
            {
                Formularz.Kliknij(dialog, "button1");
                przed = IdWSiatce(dialog);
                DataGridView siatka = Formularz.Kontrolka<DataGridView>(dialog, "dataGridView1");
                // Exactly the first two rows are selected, so the grid needs at least two unmarked
                // headers.
                siatka.ClearSelection();
                siatka.Rows[0].Selected = true;
                siatka.Rows[1].Selected = true;
                Formularz.Kliknij(dialog, "bOznaczImp");
                po = IdWSiatce(dialog);
                dialog.Close();
            });

            // The remaining rows keep their order, so ids 3, 4, 5, 6 before marking leave 5, 6
            // after.
            Assert.Equal(przed.Skip(2), po);
            Assert.Contains(przed[0], IdZBazy(1));
            Assert.Contains(przed[1], IdZBazy(1));
        }

        [Fact]
        public void AskReturnsZapisAndTheCheckboxOnlyThroughZapiszDoErp()
        {
            ImportZdalnyRes zapisany = Zapytaj(new dsDokument(), dialog =>
            {
                // The box is checked in both cases, so the second case shows that closing without
                // button2 returns false for both fields.
                Formularz.Kontrolka<CheckBox>(dialog, "checkBox1").Checked = true;
                Formularz.Kliknij(dialog, "button2");
            });
            Assert.True(zapisany.Zapis);
            Assert.True(zapisany.EkranPosredni);

            ImportZdalnyRes zamkniety = Zapytaj(new dsDokument(), dialog =>
            {
                Formularz.Kontrolka<CheckBox>(dialog, "checkBox1").Checked = true;
                dialog.Close();
            });
            Assert.False(zamkniety.Zapis);
            Assert.False(zamkniety.EkranPosredni);
        }

        [Fact]
        public void EmptyConditionKeepsAllHeadersAndEachLoadReplacesTheLast()
        {
            // Calls dsDokument directly, without the dialog. The second load, with an empty
            // condition, must clear the table first: with 3 unmarked and 4 marked headers the
            // table holds 7 rows, not 3 + 7 = 10.
            dsSchematyImportu.ImportSchematRow schemat = Program.Schemat();
            dsDokument dok = new dsDokument();
            Erp.PolaczRemoteSql(schemat);
            dok.getNagFromDataBaseFiltr(Erp.remoteConn, schemat.Isc_ImpNagCond, schemat.Isc_ImpNagQuery);
            dok.getNagFromDataBaseFiltr(Erp.remoteConn, "", schemat.Isc_ImpNagQuery);

            Assert.Equal(IdZBazy(0).Count + IdZBazy(1).Count, dok.Tables["Naglowki"].Rows.Count);
        }
    }
}
