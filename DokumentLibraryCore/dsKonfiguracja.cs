using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace DokumentLibraryCore
{
    /// <summary>
    /// ERP configuration: the list of warehouse location addresses (ApiLocationList), kept in the
    /// ERP database over conn.
    /// </summary>
    public class dsKonfiguracja : DataSet
    {
        public MySqlConnection conn;

        public dsKonfiguracja()
        {
            DataSetName = "dsKonfiguracja";
            DataTable lokalizacje = Tables.Add("ApiLocationList");
            DataColumn id = lokalizacje.Columns.Add("Id", typeof(int));
            // Rows not saved yet count down from -1; saving gives them the database's Id.
            id.AutoIncrement = true;
            id.AutoIncrementSeed = -1;
            id.AutoIncrementStep = -1;
            lokalizacje.Columns.Add("Adres", typeof(string));
        }

        /// <summary>
        /// Adds one location row for each address, in order.
        /// </summary>
        public void dodajListeLokalizacji(List<string> lista)
        {
            DataTable lokalizacje = Tables["ApiLocationList"];
            foreach (string adres in lista)
            {
                DataRow wiersz = lokalizacje.NewRow();
                wiersz["Adres"] = adres;
                lokalizacje.Rows.Add(wiersz);
            }
        }

        /// <summary>
        /// Replaces the location rows with those of the database.
        /// </summary>
        public void getLokalizacjeAdresy()
        {
            DataTable lokalizacje = Tables["ApiLocationList"];
            lokalizacje.Clear();
            using (MySqlDataAdapter adapter = new MySqlDataAdapter("SELECT Id, Adres FROM ApiLocationList ORDER BY Id", conn))
            {
                adapter.Fill(lokalizacje);
            }
        }

        /// <summary>
        /// Writes the rows added, changed and deleted since the last load or save to the database.
        /// </summary>
        public void updateLokalizacjeAdresy()
        {
            using (MySqlDataAdapter adapter = new MySqlDataAdapter())
            {
                // One row a command, so that each insert reads back its own Id.
                adapter.UpdateBatchSize = 1;
                adapter.InsertCommand = new MySqlCommand("INSERT INTO ApiLocationList (Adres) VALUES (@Adres); SELECT LAST_INSERT_ID() AS Id", conn);
                adapter.InsertCommand.Parameters.Add("@Adres", MySqlDbType.VarChar).SourceColumn = "Adres";
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                adapter.UpdateCommand = new MySqlCommand("UPDATE ApiLocationList SET Adres = @Adres WHERE Id = @Id", conn);
                adapter.UpdateCommand.Parameters.Add("@Adres", MySqlDbType.VarChar).SourceColumn = "Adres";
                adapter.UpdateCommand.Parameters.Add("@Id", MySqlDbType.Int32).SourceColumn = "Id";
                adapter.DeleteCommand = new MySqlCommand("DELETE FROM ApiLocationList WHERE Id = @Id", conn);
                adapter.DeleteCommand.Parameters.Add("@Id", MySqlDbType.Int32).SourceColumn = "Id";
                adapter.Update(Tables["ApiLocationList"]);
            }
        }
    }
}
