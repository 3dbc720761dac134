using System.Data.OleDb;

namespace PellaLio.Data
{
    /// <summary>Connection helpers of the Excel reader (clExcel).</summary>
    public static class Dataconnect
    {
        /// <summary>Closes the connection; a connection that is already closed stays closed.</summary>
        public static void CloseConnect(OleDbConnection connection) => connection?.Close();
    }
}
