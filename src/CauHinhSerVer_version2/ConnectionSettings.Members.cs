/*
 * Gives the screens their many call names for data access, each forwarding to one core routine of
 * ConnectionSettings: Table for row sets, Run for statements, NewConnection for closed
 * connections, CanConnect for reachability, ServerNow for the clock, and WriteAction and
 * WriteError for the two logs. The members keep no state of their own and read the settings
 * through MyConfig.Load on each call, so screens may mix names freely and any instance behaves
 * like any other. The static overloads that take a ConnectionSettings never read it. Callers own
 * what comes back: closed connections to open and close, the open connection from connect(), and
 * the readers from the Readers region, which they must close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

namespace CauHinhSerVer_version2
{
    /// <summary>
    /// The names under which the screens call the data access. Each is one line into the core in
    /// ConnectionSettings.cs; grouped by what they do. Connections are returned closed (the callers
    /// open them), except connect(), whose caller begins a transaction straight away.
    /// </summary>
    public partial class ConnectionSettings
    {
        #region Query: a DataTable from a SELECT (or a procedure that returns rows)
        /// <summary>
        /// Each name in this group hands the whole text to Table on the main server.
        /// SqlDataAdapter.Fill opens the fresh connection itself and closes it after filling, so
        /// nothing stays open afterwards. A failing query throws straight to the screen. Only the
        /// first result set of a batch fills the table.
        /// </summary>
        public DataTable DataTable(string sql) => Table(sql);
        public DataTable ExecuteDataTable(string sql) => Table(sql);
        public DataTable ExecuteReturnDataSetCommand(string sql) => Table(sql);
        public DataTable ExecuteToTable(string sql) => Table(sql);
        public DataTable GetData(string sql) => Table(sql);
        public DataTable GetDataByTable(string sql) => Table(sql);
        public DataTable GetDataTable(string sql) => Table(sql);
        public DataTable GetDatatable(string sql) => Table(sql);
        public DataTable GetFundDataList(string sql) => Table(sql);
        public DataTable GetTable(string sql) => Table(sql);
        public DataTable GetTableData(string sql) => Table(sql);
        public DataTable Get_DataTable(string sql) => Table(sql);
        public DataTable KetNoi_SQL(string sql) => Table(sql);
        public DataTable LayBang(string sql) => Table(sql);
        public DataTable LayDL_Banghi(string sql) => Table(sql);
        public DataTable LayDL_Sql(string sql) => Table(sql);
        public DataTable LayDataTable(string sql) => Table(sql);
        public DataTable LayDuLieu(string sql) => Table(sql);
        public DataTable Laydulieu(string sql) => Table(sql);
        public DataTable Laydulieutubang(string sql) => Table(sql);
        public DataTable Load(string sql) => Table(sql);
        public DataTable LoadDt(string sql) => Table(sql);
        public DataTable Load_DataTable(string sql) => Table(sql);
        public DataTable OpenRecordSetTable(string sql) => Table(sql);
        public DataTable ReturnDataTable(string sql) => Table(sql);
        public DataTable Run_Query_table(string sql) => Table(sql);
        public DataTable TableLoading(string sql) => Table(sql);
        /// <summary>
        /// This overload of the parameterless connect() below returns rows, while that one returns
        /// an open connection; the parameter list decides which is called.
        /// </summary>
        public DataTable connect(string sql) => Table(sql);
        public DataTable ctDataTable(string sql) => Table(sql);
        public DataTable fGetTable(string sql) => Table(sql);
        public DataTable fc_DL_DataTable(string sql) => Table(sql);
        public DataTable getAll(string sql) => Table(sql);
        public DataTable getData(string sql) => Table(sql);
        public DataTable getData_SQL(string sql) => Table(sql);
        public DataTable getLoadData(string sql) => Table(sql);
        public DataTable getdata(string sql) => Table(sql);
        public DataTable hienthitable_query(string sql) => Table(sql);
        public DataTable laybang(string sql) => Table(sql);
        public DataTable laydl(string sql) => Table(sql);
        public DataTable laydulieulentable(string sql) => Table(sql);
        public DataTable loadBang(string sql) => Table(sql);
        public DataTable taobang(string sql) => Table(sql);

        /// <summary>
        /// Gives screens that bind to a DataSet the same single result; they read it as Tables[0].
        /// </summary>
        public DataSet ReturnDataSet(string sql)
        {
            var dataSet = new DataSet();
            dataSet.Tables.Add(Table(sql));
            return dataSet;
        }
        #endregion

        #region Statement: INSERT/UPDATE/DELETE or EXEC, returns the rows affected
        /// <summary>
        /// Each name in this group forwards to Run. Run opens a fresh main-server connection for
        /// the one statement, with no parameters, and returns ExecuteNonQuery's count. The
        /// connection is disposed before the count reaches the caller, so two calls never share a
        /// transaction. A statement that reports no rows, such as an EXEC of a procedure with SET
        /// NOCOUNT ON, gives -1.
        /// </summary>
        public int CauHinhSQL(string sql) => Run(sql);
        public int ExecNonQuery(string sql) => Run(sql);
        public int Exec_Sql(string sql) => Run(sql);
        public int Execute(string sql) => Run(sql);
        public int ExecuteNonQuery(string sql) => Run(sql);
        public int ExecuteNonQuery_SQL(string sql) => Run(sql);
        public int ExecuteQuery(string sql) => Run(sql);
        public int ExecuteSQL(string sql) => Run(sql);
        public int KetNoi_SQLNonquery(string sql) => Run(sql);
        public int KhoiTaoDuLieu(string sql) => Run(sql);
        public int LenhSQL(string sql) => Run(sql);
        public int ProcessData(string sql) => Run(sql);
        public int ThucHien(string sql) => Run(sql);
        public int ThucHienLenh(string sql) => Run(sql);
        public int ThucThiKhongCoTraVe(string sql) => Run(sql);
        public int ThucThiLenh(string sql) => Run(sql);
        public int UpdateDatabaseRecord(string sql) => Run(sql);
        public int chaylenhSQL(string sql) => Run(sql);
        public int excuteSQL(string sql) => Run(sql);
        public int openSQL(string sql) => Run(sql);
        public int update_delete_query(string sql) => Run(sql);
        public int xulydulieu(string sql) => Run(sql);

        /// <summary>A command on the caller's connection and transaction; the caller adds the parameters and runs it.</summary>
        public SqlCommand Execute(string sql, SqlConnection connection, SqlTransaction transaction) => new SqlCommand(sql, connection, transaction);
        #endregion

        #region Connections to the main server (closed; the caller opens them)
        /// <summary>
        /// Every name in this group builds a new SqlConnection from the main server's settings
        /// without opening it. The caller opens it, for instance through mo, and must close or
        /// dispose it, since nothing here keeps a reference.
        /// </summary>
        public SqlConnection Connect() => NewConnection(false);
        public SqlConnection ConnectDatabase() => NewConnection(false);
        public SqlConnection ConnectSQL() => NewConnection(false);
        public SqlConnection Connectdata() => NewConnection(false);
        public SqlConnection Connectserver() => NewConnection(false);
        public SqlConnection CreateConnection() => NewConnection(false);
        public SqlConnection CreateMyConnection() => NewConnection(false);
        public SqlConnection GetCnn() => NewConnection(false);
        public SqlConnection GetConnection() => NewConnection(false);
        public SqlConnection GetSqlConnection() => NewConnection(false);
        public SqlConnection KET_NOI() => NewConnection(false);
        public SqlConnection KetNoi() => NewConnection(false);
        public SqlConnection KetNoiDataBase() => NewConnection(false);
        public SqlConnection KetNoiSQL() => NewConnection(false);
        public SqlConnection KetNoiSerVer() => NewConnection(false);
        public SqlConnection KetnoiSQL() => NewConnection(false);
        public SqlConnection OpenConnection() => NewConnection(false);
        public SqlConnection Server_Connection() => NewConnection(false);
        public SqlConnection TaoKetNoi() => NewConnection(false);
        public SqlConnection clsketnoiSQL() => NewConnection(false);
        public SqlConnection getcon() => NewConnection(false);
        public SqlConnection myOpenConnectSQLNew_() => NewConnection(false);
        public SqlConnection open() => NewConnection(false);
        public SqlConnection openserver() => NewConnection(false);
        public SqlConnection taoConnect() => NewConnection(false);
        public SqlConnection taoketnoi() => NewConnection(false);
        public SqlConnection thietlapketnoi() => NewConnection(false);
        /// <summary>
        /// This is a property, not a method: each read creates another new connection, so a screen
        /// that reads it twice holds two different connections.
        /// </summary>
        public SqlConnection p_Connection_Request_Server => NewConnection(false);
        /// <summary>
        /// The static forms take a ConnectionSettings to match their callers but never read it;
        /// their connection comes from MyConfig just like the instance forms.
        /// </summary>
        public static SqlConnection Connect(ConnectionSettings settings) => NewConnection(false);
        public static SqlConnection GetSqlConnection(ConnectionSettings settings) => NewConnection(false);
        public static SqlConnection GetobjConnect(ConnectionSettings settings) => NewConnection(false);

        /// <summary>An open connection: its caller begins a transaction on it at once.</summary>
        public SqlConnection connect()
        {
            // The connection is opened here because BeginTransaction needs an open connection.
            // From then on the caller owns it and must close it after the commit or rollback.
            SqlConnection connection = NewConnection(false);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Opening is guarded because calling Open on a connection that is already open would throw
        /// InvalidOperationException.
        /// </summary>
        public static void mo(SqlConnection connection)
        {
            // Only the Closed state leads to Open, so a Broken connection is left as it is.
            if (connection.State == ConnectionState.Closed)
                connection.Open();
        }

        /// <summary>
        /// Close returns the connection to the pool and may be called again on a connection that is
        /// already closed.
        /// </summary>
        public static void ngatketnoi(SqlConnection connection) => connection.Close();

        /// <summary>The main server's connection string.</summary>
        public string _Connect => MyConfig.Load().ConnectionString(false);
        /// <summary>
        /// This is another name for _Connect, so it too goes through MyConfig.Load on every read
        /// rather than keeping a copy of the text.
        /// </summary>
        public string strKetNoi => _Connect;
        #endregion

        #region The second server (closed connections; only after the checks below pass)
        /// <summary>
        /// These ask NewConnection for the second server. NewConnection throws
        /// InvalidOperationException instead of returning a connection when none is configured.
        /// </summary>
        public SqlConnection KetNoi1() => NewConnection(true);
        public SqlConnection CreateSecondConnection() => NewConnection(true);
        public SqlConnection KET_NOI_ONLINE() => NewConnection(true);
        public SqlConnection KetNoiServer() => NewConnection(true);
        public SqlConnection p_Connection_Local => NewConnection(true);
        public static SqlConnection ConnectServer(ConnectionSettings settings) => NewConnection(true);
        public static SqlConnection SqlConnection(ConnectionSettings settings) => NewConnection(true);

        // "Is a second server configured" and "does it answer"; screens write to it only when both hold.
        public bool UseSecondServer => MyConfig.Load().HasSecondServer;
        /// <summary>
        /// Each read tries to open and close a real connection, which costs a round trip. When the
        /// server is down, a read can wait out the connection timeout before it returns false.
        /// Since CanConnect reports false when no second server is configured, a true here also
        /// means a second server is configured.
        /// </summary>
        public bool SecondServerAvailable => CanConnect(true);
        /// <summary>
        /// From here to DaKetNoiW2, each name gives one of the two answers above. Some report only
        /// whether a second server is configured, and others report whether it also opens. Which
        /// answer a name gives is fixed by its own line, not by the name.
        /// </summary>
        public bool OnlineServerEnabled => UseSecondServer;
        public bool OnlineServerAvailable => SecondServerAvailable;
        public bool SuDungMayChu2() => UseSecondServer;
        public bool KiemTraMayChu2() => SecondServerAvailable;
        public bool StatusConnectionInternet() => UseSecondServer;
        public bool KiemTraThayDoi() => UseSecondServer;
        public bool KiemTraDuLieu() => SecondServerAvailable;
        public bool KiemTraChuoiKetNoi() => UseSecondServer;
        public bool KiemtraThamSoKetNoi() => SecondServerAvailable;
        public bool CheckSQLVersion() => UseSecondServer;
        public bool Check2000() => SecondServerAvailable;
        public bool CheckServerActivePlus() => SecondServerAvailable;
        public bool DaKetNoiW2() => SecondServerAvailable;

        /// <summary>True when the query returns rows on the second server; false with no second server.</summary>
        public bool Isinternet_BOOL(string sql) => SecondServerAvailable && Table(sql, true).Rows.Count > 0;
        #endregion

        #region Checks on the main server
        /// <summary>
        /// Both try a fresh connection to the main server and report connection failures as false
        /// instead of throwing.
        /// </summary>
        public bool DaKetNoiW1() => CanConnect(false);
        public bool CheckServerActive() => CanConnect(false);
        /// <summary>The settings name a login and it reaches the database.</summary>
        public bool KiemTraDangNhap() => MyConfig.Load().User.Length > 0 && CanConnect(false);
        /// <summary>Deleting needs a working login; the server's own rights decide the rest when the statement runs.</summary>
        public bool KiemTraQuyenXoa() => CanConnect(false);
        /// <summary>True when the query returns at least one row.</summary>
        public bool Check_Nhatky_SP(string sql) => Table(sql).Rows.Count > 0;
        #endregion

        #region The server's date and time
        /// <summary>
        /// Every name in this group asks the database for GETDATE() through Scalar on a new
        /// main-server connection. Screens therefore stamp records with the server's clock rather
        /// than the workstation's, and each call is a round trip.
        /// </summary>
        public DateTime GetServerTime() => ServerNow();
        public DateTime GetSysDateTime() => ServerNow();
        public DateTime GetSystemDataTime() => ServerNow();
        public DateTime Laythoigianhientai_Sever() => ServerNow();
        public DateTime ServerDateTime() => ServerNow();
        public DateTime get_datetime() => ServerNow();
        public DateTime ngayServer() => ServerNow();
        public DateTime tim_dt_server() => ServerNow();
        /// <summary>
        /// The static form needs no instance and reads the same server clock.
        /// </summary>
        public static DateTime Laydatetimesql() => ServerNow();

        /// <summary>
        /// Setting Value outside the picker's MinDate..MaxDate range throws
        /// ArgumentOutOfRangeException. The assignment raises the picker's ValueChanged when the
        /// value differs.
        /// </summary>
        public static void hienthingaythang_ran(DateTimePicker picker, DateTime value) => picker.Value = value;
        #endregion

        #region Action log (user, screen, action) into NhatKyHeThong
        /// <summary>
        /// Each name writes one row through WriteAction. The user is turned into text with
        /// Convert.ToString, a null screen or action is stored as "", and the time comes from the
        /// server's GETDATE(). Unlike the error log, a failed insert here is not caught, so the
        /// exception reaches the screen.
        /// </summary>
        public void Connection(object user, string screen, string action) => WriteAction(user, screen, action);
        public void GhiNhatKySuDung(object user, string screen, string action) => WriteAction(user, screen, action);
        public void Ghinhatky(object user, string screen, string action) => WriteAction(user, screen, action);
        public void InsertControlLog(object user, string screen, string action) => WriteAction(user, screen, action);
        public void Insert_nhatky(object user, string screen, string action) => WriteAction(user, screen, action);
        public void KetNoi_Ghinhatkyhethong(object user, string screen, string action) => WriteAction(user, screen, action);
        public void LuuLogOperationS(object user, string screen, string action) => WriteAction(user, screen, action);
        public void OTIED(object user, string screen, string action) => WriteAction(user, screen, action);
        public void StaffHistory(object user, string screen, string action) => WriteAction(user, screen, action);
        public void SystemLog(object user, string screen, string action) => WriteAction(user, screen, action);
        public void ghi_hoat_dong(object user, string screen, string action) => WriteAction(user, screen, action);
        public void ghilog(object user, string screen, string action) => WriteAction(user, screen, action);
        public void runsql(object user, string screen, string action) => WriteAction(user, screen, action);
        public void laythoigiandulich(object user, string screen, string action) => WriteAction(user, screen, action);
        #endregion

        #region Error log (message, detail) into NhatKyLoi
        /// <summary>
        /// Each name writes through WriteError, which falls back to NhatKyLoi.log when the insert
        /// fails with a database, state or argument error. Names with one parameter store "" as the
        /// detail, and those with an optional detail let screens leave it out.
        /// </summary>
        public void GhiLog(string message, string detail = "") => WriteError(message, detail);
        public void GhiLoi(string message, string detail) => WriteError(message, detail);
        public void Ghi_Log(string message, string detail) => WriteError(message, detail);
        public void LogError(string message, string detail) => WriteError(message, detail);
        public void WriteErrorLog(string message, string detail = "") => WriteError(message, detail);
        public void InsertErrorLog(string message) => WriteError(message, "");
        public void Insert_loi(string message) => WriteError(message, "");
        public void ShowErrorLog(string message) => WriteError(message, "");
        public void WriteLog(string message) => WriteError(message, "");
        public void save_log(string message, string detail = "") => WriteError(message, detail);
        #endregion

        #region New codes and numbers
        /// <summary>The call of a procedure that proposes a new code, with its one argument when there is one.</summary>
        public string GetCommand(string procedure, string argument) => ProcedureCall(procedure, argument);
        /// <summary>
        /// These are further names for GetCommand. The EXEC text is only built here; it runs once
        /// it is passed to GetString_2OUT or one of its kin.
        /// </summary>
        public string layso_maquan(string procedure, string argument) => ProcedureCall(procedure, argument);
        public string taomans(string procedure, string argument) => ProcedureCall(procedure, argument);

        /// <summary>Runs such a call and reads the named column of its row.</summary>
        public string GetString_2OUT(string sql, string column) => FirstValue(sql, column);
        /// <summary>
        /// These are further names for GetString_2OUT. FirstValue runs the text through Table, so a
        /// procedure's result set is read like a SELECT. An unknown column name falls back to the
        /// first column, and no row gives "".
        /// </summary>
        public string laymaquan_new(string sql, string column) => FirstValue(sql, column);
        public string layquerry_giatri(string sql, string column) => FirstValue(sql, column);

        /// <summary>The highest value of a column, "" for an empty table.</summary>
        public string get_data_1_parameter(string column, string table) => FirstValue("SELECT MAX(" + Bracket(column) + ") FROM " + Bracket(table), column);

        /// <summary>
        /// The invoice number after <paramref name="current"/> for the day <paramref name="day"/>
        /// (yyyyMMdd): the day followed by a four-digit count that restarts at 0001 each day.
        /// </summary>
        public string donghoadon(string current, string day)
        {
            int count;
            // The count continues only when the number belongs to the same day and the rest parses
            // as a number. With day D and current D+"0041", the result is D+"0042".
            // ToString("0000") pads but does not cap the count, so after D+"9999" comes D+"10000".
            if (current != null && current.StartsWith(day) && int.TryParse(current.Substring(day.Length), out count))
                return day + (count + 1).ToString("0000");
            // This is reached for null, for a number from another day, or for a tail that does not
            // parse. That includes current equal to the day itself, whose tail "" fails TryParse.
            return day + "0001";
        }

        /// <summary>
        /// Names the procedure in brackets and passes the argument as a Unicode literal with its
        /// single quotes doubled. For example, procedure "sp_x" with argument "ban" gives EXEC
        /// [sp_x] N'ban', and a null or "" argument leaves just EXEC [sp_x].
        /// </summary>
        static string ProcedureCall(string procedure, string argument)
        {
            // The argument is a fixed word from the calling screen, never typed text.
            return "EXEC " + Bracket(procedure) + (string.IsNullOrEmpty(argument) ? "" : " N'" + argument.Replace("'", "''") + "'");
        }
        #endregion

        #region Readers
        /// <summary>A reader over the query's rows, with the values bound as @p0, @p1, ...; closing it closes its connection.</summary>
        public SqlDataReader Laydulieu_SqlRead(string sql, params object[] values)
        {
            // The connection and command are not in using blocks because they must outlive this
            // method; the returned reader is the only handle left to them.
            SqlConnection connection = NewConnection(false);
            var command = new SqlCommand(sql, connection);
            // Values bind by position, the first to @p0, the second to @p1 and so on, so the SQL
            // text must name them that way. With no values, the query runs with no parameters.
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            connection.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>Shows the first row's date in column <paramref name="column"/> on the picker; returns the reader on that row.</summary>
        public SqlDataReader LoadToControl(string sql, DateTimePicker picker, int column)
        {
            // Called without values, so the text must contain no @p names. The reader comes back
            // already on the first row, so the caller's next Read moves to the second row.
            SqlDataReader reader = Laydulieu_SqlRead(sql);
            // The column is a zero-based ordinal. A NULL there, or no row at all, leaves the
            // picker unchanged.
            if (reader.Read() && !reader.IsDBNull(column))
                picker.Value = Convert.ToDateTime(reader.GetValue(column));
            // The reader is returned open even when there was no row, and the caller must close it
            // to release the connection.
            return reader;
        }
        #endregion

        /// <summary>The WMI scope of the main server's machine (its printers).</summary>
        public static ManagementScope Server()
        {
            // The server name is trimmed of spaces, so " SRV " gives the scope \\SRV\root\cimv2.
            // The scope is only built here; it connects when it is first used.
            return new ManagementScope(@"\\" + MyConfig.Load().Server.Trim() + @"\root\cimv2");
        }
    }
}
