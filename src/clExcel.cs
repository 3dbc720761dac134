using PellaLio.Data;
using PellaLio.WindowMessage;

using System;
using System.Data;
using System.Data.OleDb;

namespace PellaLio.Admin
{
    /// <summary>
    /// The connection is opened per call and closed after each query or command.
    /// </summary>
    public class clExcel
    {
        /// <summary>
        /// Static, so every instance shares this one connection; each call to Connect replaces it.
        /// </summary>
        private static OleDbConnection cnnExcel;
        private OleDbCommand cmdExcel;
        private OleDbDataAdapter adapterExcel;

        private DataTable tableRet;//bảng trả kết quả
        private string strConnExcel;//chuỗi kết nối
        private string strPathFile;//đường dẫn file

        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        /// <param name="pathFile">Đường dẫn tới file</param>
        public clExcel(string pathFile)
        {
            this.strPathFile = pathFile;
        }

        /// <summary>
        /// Hàm tạo kết nối
        /// </summary>
        /// <returns></returns>
        public OleDbConnection Connect()
        {
            // The choice rests only on the path containing "xlsx" anywhere, not on the extension;
            // xlsx opens through ACE with the first row as headers (HDR=YES), everything else
            // through Jet with no header row, so column names differ between the two. IMEX=1 reads
            // mixed-type columns as text.
            if (this.strPathFile.Contains("xlsx"))
                this.strConnExcel =
                    String.Format(
                        @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 12.0 Xml;HDR=YES;IMEX=1;'",
                        this.strPathFile);
            else
                this.strConnExcel =
                    String.Format(
                        @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties='Excel 8.0;HDR=NO;IMEX=1;'",
                        this.strPathFile);
            cnnExcel = new OleDbConnection(this.strConnExcel);
            cnnExcel.Open();
            return cnnExcel;
        }

        /// <summary>
        /// Hàm lấy dữ kiệu map trả về datatable
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>Datatable chi giá trị cột (từ A->B->C...)</returns>
        public DataTable GetDataTable(string sql)
        {
            // A fresh table per call, so results never accumulate across queries.
            tableRet = new DataTable();

            try
            {
                cnnExcel = this.Connect();
                adapterExcel = new OleDbDataAdapter(sql, cnnExcel);
                int StatusAdapter = adapterExcel.Fill(tableRet);
                Dataconnect.CloseConnect(cnnExcel);
                return tableRet;
            }
            catch (OleDbException ex)
            {
                // Only OleDbException is caught and shown; on error the caller still gets a table,
                // possibly empty or partly filled.
                Respond.ShowError(ex.Message);
                Dataconnect.CloseConnect(cnnExcel);
                return tableRet;
            }
        }

        /// <summary>
        /// Hàm thao tác lên file excel
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>Trả về boolean nếu thao tác thành công hoặc không thành công</returns>
        public bool ExecuteNonQuery(string sql)
        {
            try
            {
                cnnExcel = this.Connect();
                this.cmdExcel = new OleDbCommand(sql, cnnExcel);
                int StatusCmdExcel = this.cmdExcel.ExecuteNonQuery();
                Dataconnect.CloseConnect(cnnExcel);
                return true;
            }
            catch (OleDbException ex)
            {
                // Any other exception type skips this close and propagates to the caller.
                Dataconnect.CloseConnect(cnnExcel);
                Respond.ShowError("Error; " + ex.ToString());
                return false;
            }
        }
    }
}
