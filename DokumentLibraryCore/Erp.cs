using MySqlConnector;

namespace DokumentLibraryCore
{
    /// <summary>
    /// The connections that the dialogs share: the ERP database, set by the caller, and the
    /// remote database of the current import schema.
    /// </summary>
    public static class Erp
    {
        public static MySqlConnection conn;
        public static MySqlConnection remoteConn;

        public static void PolaczRemoteSql(dsSchematyImportu.ImportSchematRow schemat)
        {
            remoteConn = new MySqlConnection(schemat.Isc_RemoteSqlConn);
        }
    }
}
