using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

// The dialogs share static state (the connections, the default register) and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DokumentLibrary.Tests
{
    static class Formularz
    {
        /// <summary>The dialog's control of that name, as the user reaches it.</summary>
        public static T Kontrolka<T>(Control dialog, string nazwa) where T : Control
        {
            return (T)dialog.Controls.Find(nazwa, true)[0];
        }

        public static void Kliknij(Control dialog, string przycisk)
        {
            Kontrolka<Button>(dialog, przycisk).PerformClick();
        }

        /// <summary>
        /// The rows of a query on a database of the example's App.config, each as its columns
        /// joined by spaces.
        /// </summary>
        public static List<string> Wiersze(string baza, string sql, string parametr, object wartosc)
        {
            List<string> wiersze = new List<string>();
            using (MySqlConnection conn = new MySqlConnection(ConfigurationManager.ConnectionStrings[baza].ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                cmd.Parameters.AddWithValue(parametr, wartosc);
                conn.Open();
                using (MySqlDataReader czytnik = cmd.ExecuteReader())
                {
                    while (czytnik.Read())
                    {
                        object[] kolumny = new object[czytnik.FieldCount];
                        czytnik.GetValues(kolumny);
                        wiersze.Add(string.Join(" ", kolumny));
                    }
                }
            }
            return wiersze;
        }
    }
}
