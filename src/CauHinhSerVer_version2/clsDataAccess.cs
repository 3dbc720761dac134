using System.Data;

namespace CauHinhSerVer_version2
{
    /// <summary>Queries of the table confirmations (frmdatban_quanlyxacnhan), called as clsDataAccess.X.</summary>
    public static class clsDataAccess
    {
        public static DataTable Get_Data_Set_By_SQl(ConnectionSettings settings, string sql) => settings.GetDataTable(sql);
    }
}
