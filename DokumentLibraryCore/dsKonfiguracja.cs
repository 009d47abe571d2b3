using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace DokumentLibraryCore
{
    /// <summary>
    /// ERP configuration: the list of warehouse location addresses (ApiLocationList).
    /// </summary>
    public class dsKonfiguracja : DataSet
    {
        public MySqlConnection conn;

        public dsKonfiguracja()
        {
            DataSetName = "dsKonfiguracja";
            DataTable lokalizacje = Tables.Add("ApiLocationList");
            lokalizacje.Columns.Add("Id", typeof(int));
            lokalizacje.Columns.Add("Adres", typeof(string));
        }

        public void dodajListeLokalizacji(List<string> lista)
        {
            throw new NotImplementedException();
        }

        public void getLokalizacjeAdresy()
        {
            throw new NotImplementedException();
        }

        public void updateLokalizacjeAdresy()
        {
            throw new NotImplementedException();
        }
    }
}
