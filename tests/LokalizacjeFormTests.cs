/*
 * Tests the locations dialog on the database named Erp in App.config, opened non-modally through
 * Program.Lokalizacje so the test can type into its fields and click its buttons. Generuj fills
 * the three from/to section pairs and the two separators, then clicks bGeneruj. Wygenerowane
 * returns only the generated addresses, while WSiatce and WBazie give grid rows and database rows
 * in the same "Id Adres" form so they can be compared. The saving tests pick out their own rows by
 * an address prefix (ZAP, ODS).
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DokumentLibraryExample;
using Xunit;

namespace DokumentLibrary.Tests
{
    public class LokalizacjeFormTests
    {
        /// <summary>Opens the dialog as the example does.</summary>
        static LokalizacjeForm Otworz()
        {
            LokalizacjeForm dialog = Program.Lokalizacje();
            dialog.Show();
            return dialog;
        }

        /// <summary>
        /// Types the sections (from, to, for 1, 2 and 3) and the two separators, and clicks Generuj.
        /// </summary>
        static void Generuj(LokalizacjeForm dialog, params string[] teksty)
        {
            // The order of these names fixes the order of Generuj's arguments, so teksty needs at
            // least eight entries.
            string[] pola = { "tS1From", "tS1To", "tS2From", "tS2To", "tS3From", "tS3To", "tSeparator1", "tSeparator2" };
            for (int i = 0; i < pola.Length; i++)
            {
                Formularz.Kontrolka<TextBox>(dialog, pola[i]).Text = teksty[i];
            }
            Formularz.Kliknij(dialog, "bGeneruj");
        }

        /// <summary>The addresses that Generuj adds to a new dialog's grid.</summary>
        static List<string> Wygenerowane(params string[] teksty)
        {
            using (LokalizacjeForm dialog = Otworz())
            {
                Generuj(dialog, teksty);
                // Drops the Id and the space after it; for example, "5 1-A-01" gives "1-A-01".
                return WSiatce(dialog).Select(wiersz => wiersz.Substring(wiersz.IndexOf(' ') + 1)).ToList();
            }
        }

        static DataGridView Siatka(LokalizacjeForm dialog)
        {
            return Formularz.Kontrolka<DataGridView>(dialog, "dataGridView1");
        }

        /// <summary>The grid's rows as "Id Adres".</summary>
        static List<string> WSiatce(LokalizacjeForm dialog)
        {
            // IsNewRow skips the grid's row for new entries, which is there unless
            // AllowUserToAddRows is off, as it is under Mono.
            return Siatka(dialog).Rows.Cast<DataGridViewRow>().Where(wiersz => !wiersz.IsNewRow)
                .Select(wiersz => wiersz.Cells[0].Value + " " + wiersz.Cells[1].Value).ToList();
        }

        static List<string> WBazie(string poczatek)
        {
            return Formularz.Wiersze("Erp", "SELECT Id, Adres FROM ApiLocationList WHERE Adres LIKE @poczatek ORDER BY Id",
                "@poczatek", poczatek + "%");
        }

        [Fact]
        public void GenerujAddsEveryCombinationOfTheSections()
        {
            // The first section varies slowest: 1..2, then A, then 01..03 gives 2 × 1 × 3 = 6
            // addresses, each joined by the separators. An empty To takes From alone.
            Assert.Equal(new[] { "1-A-01", "1-A-02", "1-A-03", "2-A-01", "2-A-02", "2-A-03" },
                Wygenerowane("1", "2", "A", "", "01", "03", "-", "-"));
        }

        [Fact]
        public void SectionsPadToTheToTextTakeASingleValueAndGiveNothingWhenReversed()
        {
            // From 1 to 010 pads each number to the three-character width of the To text. The
            // empty sections and separators add nothing, which gives 001 to 010.
            Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString("000")),
                Wygenerowane("1", "010", "", "", "", "", "", ""));
            // An empty From takes the To value alone, as an empty To takes From, so each section
            // gives one value.
            Assert.Equal(new[] { "7-8-9" }, Wygenerowane("7", "", "", "8", "9", "9", "-", "-"));
            // Section 2 runs from 5 down to 3, so the whole combination gives no address at all.
            Assert.Empty(Wygenerowane("1", "2", "5", "3", "1", "2", "-", "-"));
        }

        [Fact]
        public void ZapiszWritesTheNewEditedAndDeletedAddresses()
        {
            using (LokalizacjeForm dialog = Otworz())
            {
                // Section 1 is ZAP alone and section 2 runs 1..3 with separator "-", which gives
                // ZAP-1, ZAP-2 and ZAP-3.
                Generuj(dialog, "ZAP", "", "1", "3", "", "", "-", "");
                Formularz.Kliknij(dialog, "bSaveDb");
                Assert.Equal(3, WBazie("ZAP").Count);
                // Matching the database rows shows that the saved rows took their database Ids in
                // the grid.
                Assert.Equal(WBazie("ZAP"), WSiatce(dialog));

                // The grid's Delete key removes the selected row through its data source.
                ((BindingSource)Siatka(dialog).DataSource).RemoveAt(0);
                // After the first row is removed, row 0 is ZAP-2. The save then deletes ZAP-1,
                // renames ZAP-2 to ZAP-9 and leaves ZAP-3.
                Siatka(dialog).Rows[0].Cells[1].Value = "ZAP-9";
                Formularz.Kliknij(dialog, "bSaveDb");
                Assert.Equal(new[] { "ZAP-9", "ZAP-3" }, WBazie("ZAP").Select(wiersz => wiersz.Split(' ')[1]));
                Assert.Equal(WBazie("ZAP"), WSiatce(dialog));
            }
        }

        [Fact]
        public void OdswiezShowsWhatTheDatabaseHoldsWithItsIds()
        {
            string id = Formularz.Wiersze("Erp", "INSERT INTO ApiLocationList (Adres) VALUES (@adres); SELECT LAST_INSERT_ID()",
                "@adres", "ODS-1")[0];
            using (LokalizacjeForm dialog = Otworz())
            {
                // Clicked twice: each refresh replaces the grid's rows rather than adding to them,
                // so the grid still equals the whole table.
                Formularz.Kliknij(dialog, "bOdsiwez");
                Formularz.Kliknij(dialog, "bOdsiwez");
                Assert.Contains(id + " ODS-1", WSiatce(dialog));
                Assert.Equal(WBazie(""), WSiatce(dialog));
            }
        }
    }
}
