/*
 * Provides static wrappers that the screens call in place of single ADO.NET steps. They build
 * connections from ConnectionSettings, open and close them, begin, commit and roll back
 * transactions, create commands bound to a transaction, and turn exceptions into the shared error
 * text and NhatKyLoi entries. The usual order on a screen is: get a connection, open it, begin a
 * transaction, create commands with that transaction, then commit or roll back and close. The
 * helpers keep no state between calls, so the screen holds the connection and transaction
 * throughout. The file also writes a grid to an .xlsx package by hand, converts cells and dates to
 * text, and shows error boxes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// Static helpers around one connection, command and transaction, as the screens call them.
    /// Connections come from ConnectionSettings (taoConnect, SQLConnData and ReturnSqlConnection
    /// are the second server, the others the main one).
    /// </summary>
    public static class clsMain
    {
        /// <summary>
        /// The ConnectionSettings argument is not read, and each call returns a new closed
        /// connection. These two go to the main server. The next three go to the second server and
        /// throw InvalidOperationException when none is configured.
        /// </summary>
        public static SqlConnection SQLConn(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        public static SqlConnection ReturnSqlConnectionNoPass(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
        public static SqlConnection taoConnect(ConnectionSettings settings) => ConnectionSettings.NewConnection(true);
        public static SqlConnection SQLConnData(ConnectionSettings settings) => ConnectionSettings.NewConnection(true);
        public static SqlConnection ReturnSqlConnection(ConnectionSettings settings) => ConnectionSettings.NewConnection(true);

        /// <summary>
        /// All three go through mo, which opens only a Closed connection.
        /// </summary>
        public static void Open(SqlConnection connection) => ConnectionSettings.mo(connection);
        public static void OpenConnection(SqlConnection connection) => ConnectionSettings.mo(connection);
        public static void SetCommandSqlConVer(SqlConnection connection) => ConnectionSettings.mo(connection);
        /// <summary>
        /// The Close method rolls back a transaction still pending on the connection, so a commit
        /// must come before it.
        /// </summary>
        public static void Close(SqlConnection connection) => connection.Close();
        public static void CloseConnection(SqlConnection connection) => connection.Close();
        /// <summary>
        /// These dispose only the command; its connection stays in whatever state it was in.
        /// </summary>
        public static void Close(SqlCommand command) => command.Dispose();
        public static void SQLDispose(SqlCommand command) => command.Dispose();
        public static ConnectionState StatusConnection(SqlConnection connection) => connection.State;

        /// <summary>
        /// BeginTransaction needs an open connection, so Open comes first. SqlClient refuses to run
        /// a command on that connection unless the command carries the transaction, as taoCMD and
        /// its kin set it.
        /// </summary>
        public static SqlTransaction BeginTran(SqlConnection connection) => connection.BeginTransaction();
        public static SqlTransaction SQLTran(SqlConnection connection) => connection.BeginTransaction();
        /// <summary>
        /// Each transaction is committed or rolled back once; after either, it can no longer be
        /// used.
        /// </summary>
        public static void CommitTran(SqlTransaction transaction) => transaction.Commit();
        public static void SQLCommitTran(SqlTransaction transaction) => transaction.Commit();
        public static void RollBackTran(SqlTransaction transaction) => transaction.Rollback();
        public static void SQLRolTran(SqlTransaction transaction) => transaction.Rollback();

        /// <summary>
        /// Each of these commands carries the caller's connection and transaction. The caller adds
        /// the parameters and runs the command, for instance through ExecuteNonQuery below.
        /// </summary>
        public static SqlCommand taoCMD(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        public static SqlCommand ReturnSqlCommand(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        public static SqlCommand SQLCommand(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        public static int ExecuteNonQuery(SqlCommand command) => command.ExecuteNonQuery();

        // The booking report passes its Library.clsKetNoi here; every holder reaches the same settings.
        public static DataTable ReturnDataTable(object settings, string sql) => ConnectionSettings.Table(sql);

        /// <summary>Runs the two parts as one batch and returns its first value as text.</summary>
        public static string ThucHienCauTruyVanTraVeGiaTri(ConnectionSettings settings, string sql, string tail) => Convert.ToString(ConnectionSettings.Scalar(sql + tail));

        /// <summary>
        /// Invariant culture keeps the four-digit year, month and day with hyphens whatever the
        /// workstation's culture; the time of day is dropped.
        /// </summary>
        public static string ConvertDateToStringDatabase(DateTime value) => value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Both give the DBShowError text: the error number and message for a SqlException,
        /// otherwise the plain message.
        /// </summary>
        public static string ReturnException(Exception ex) => ConnectionSettings.DBShowError(ex);
        public static string SQLString(Exception ex) => ConnectionSettings.DBShowError(ex);
        /// <summary>
        /// The first argument is not read; both write a NhatKyLoi row with empty detail, falling
        /// back to the log file.
        /// </summary>
        public static void WriteLog(object settings, string message) => ConnectionSettings.WriteError(message, "");
        public static void SaveError(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");

        /// <summary>Writes the grid's visible columns and rows as a one-sheet .xlsx workbook.</summary>
        public static void ExportToExcel(ConnectionSettings settings, DataGridView grid, string fileName)
        {
            // The sheet is built first as one string: a header row with the visible columns'
            // header texts, then one row per grid row. Every cell is an inline string, so numbers
            // and dates arrive in Excel as text.
            StringBuilder sheet = new StringBuilder("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData><row>");
            // Columns are taken in the grid's collection order, not the order the user may have
            // dragged them into on screen.
            foreach (DataGridViewColumn column in grid.Columns)
                if (column.Visible)
                    sheet.Append(Cell(column.HeaderText));
            sheet.Append("</row>");
            foreach (DataGridViewRow row in grid.Rows)
            {
                // The empty new-entry row at the bottom of an editable grid is left out.
                if (row.IsNewRow)
                    continue;
                sheet.Append("<row>");
                foreach (DataGridViewColumn column in grid.Columns)
                    if (column.Visible)
                        sheet.Append(Cell(Convert.ToString(row.Cells[column.Index].Value)));
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");

            // The package consists of five parts: the content types, the root relationship to the
            // workbook, the workbook naming one sheet, the workbook's relationship to the sheet,
            // and the sheet itself.
            const string relationships = "http://schemas.openxmlformats.org/package/2006/relationships";
            const string officeDocument = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";
            // File.Create replaces any existing file of that name. Disposing the archive writes
            // the zip directory and closes the file, so the workbook is complete only after this
            // block ends.
            using (ZipArchive zip = new ZipArchive(File.Create(fileName), ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">"
                    + "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/>"
                    + "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<Relationships xmlns=\"" + relationships + "\"><Relationship Id=\"rId1\" Type=\"" + officeDocument + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"" + officeDocument + "\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + relationships + "\"><Relationship Id=\"rId1\" Type=\"" + officeDocument + "/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        /// <summary>
        /// SecurityElement.Escape turns &lt;, &gt;, &amp;, quotes and apostrophes into entities so
        /// that cell text cannot break the XML.
        /// </summary>
        static string Cell(string text) => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(text ?? "") + "</t></is></c>";

        static void Part(ZipArchive zip, string name, string xml)
        {
            // Writes UTF-8 without a byte-order mark, matching the declaration. Disposing the
            // writer closes the entry before the next one is created, which ZipArchive requires in
            // Create mode.
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                writer.Write("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" + xml);
        }
    }

    /// <summary>The same helpers under the name the booking screen uses.</summary>
    public static class clsMainClass
    {
        /// <summary>
        /// As in clsMain, the settings argument is not read; rows and connections come from the
        /// main server.
        /// </summary>
        public static DataTable GetDataTable(ConnectionSettings settings, string sql) => ConnectionSettings.Table(sql);
        public static SqlConnection ConnectForGUI(ConnectionSettings settings) => ConnectionSettings.NewConnection(false);
    }

    /// <summary>The same data access under the name two screens use.</summary>
    public class DatabaseConnection : ConnectionSettings
    {
    }

    /// <summary>Conversions between grid cells, dates and text.</summary>
    public static class ChuyenDoi
    {
        /// <summary>
        /// Gives the same text as DBShowError.
        /// </summary>
        public static string ReadExceptionMessage(Exception ex) => ConnectionSettings.DBShowError(ex);
        /// <summary>
        /// Reads the cell by column name through Chuyen.Str, so an empty cell gives "".
        /// </summary>
        public static string GetDataGridViewValue(DataGridViewRow row, string column) => Chuyen.Str(row.Cells[column].Value);
        /// <summary>The text with every <paramref name="token"/> replaced by <paramref name="value"/>.</summary>
        public static string ReplaceGiaTri(string text, string value, string token) => text.Replace(token, value);
        /// <summary>
        /// With invariant culture, the format's separators and month names stay the same whatever
        /// the workstation's culture is.
        /// </summary>
        public static string ConvertDateTimetoString(DateTime value, string format) => value.ToString(format, CultureInfo.InvariantCulture);
        /// <summary>Makes the column read-only when <paramref name="readOnly"/> is not 0.</summary>
        public static void ReadOnlyDataGridView(DataGridViewColumn column, int readOnly) => column.ReadOnly = readOnly != 0;
    }

    /// <summary>
    /// Turns database and grid values into display text; ChuyenDoi.GetDataGridViewValue goes
    /// through it.
    /// </summary>
    public static class Chuyen
    {
        /// <summary>A cell or field value as text; null and DBNull give "".</summary>
        public static string Str(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);
    }

    public static class clsSuLy
    {
        /// <summary>
        /// Gives the same text as DBShowError.
        /// </summary>
        public static string chuoiBaoLoi(Exception ex) => ConnectionSettings.DBShowError(ex);
    }

    public static class clsLuu
    {
        /// <summary>
        /// The settings argument is not read; the message goes to NhatKyLoi with empty detail, or
        /// to NhatKyLoi.log when the insert fails.
        /// </summary>
        public static void ghiloi(ConnectionSettings settings, string message) => ConnectionSettings.WriteError(message, "");
    }

    /// <summary>
    /// Keeps a file log beside the program, separate from the NhatKyHeThong table that WriteAction
    /// fills.
    /// </summary>
    public static class clsWriteLog
    {
        public const string FileName = "NhatKyHeThong.log";

        /// <summary>Action log kept in the file NhatKyHeThong.log beside the program.</summary>
        public static void WriteLogFile(ConnectionSettings settings, object user, string screen, string action)
        {
            // Writes one line per action with the workstation's local time in front. For example,
            // user "admin", screen "frmkhuvuc" and action "Them" give "<time> admin | frmkhuvuc |
            // Them". The settings argument is not read.
            ConnectionSettings.AppendFile(FileName, Convert.ToString(user) + " | " + screen + " | " + action);
        }

        /// <summary>Error log (the cashier payment's reception dialogs): the message and its stack trace.</summary>
        public static void WriteLog_Error(ConnectionSettings settings, string message, string stackTrace) => ConnectionSettings.WriteError(message, stackTrace);
    }

    /// <summary>
    /// Holds a shared message-box caption and message text, and shows modal error boxes.
    /// </summary>
    public static class clsThongBao
    {
        public const string CaptionMessageBox = "Thông báo";
        public const string TenKhachTrong = "- Tên không được để trống.";

        /// <summary>
        /// Both show the same box with an OK button and the error icon, and return its
        /// DialogResult.
        /// </summary>
        public static DialogResult ThongBaoLoi(string message, string caption) => MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        public static DialogResult ttb_Error(string message, string caption) => MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
}
