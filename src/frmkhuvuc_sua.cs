/*
 * Edits one KHU_VUC row: the update button checks the name, then writes TEN and GHI_CHU to the row
 * whose MA equals the read-only code box. Each write opens its own connection from ketnoi, runs
 * the UPDATE inside a transaction and commits it. On any exception it shows the error and rolls
 * back. When ketnoi reports the online server both enabled and available, the write through
 * SQLConnData runs first and the one through SQLConn runs second. Only the second write closes the
 * form when it succeeds. A timer refreshes a clock label on its own.
 */
using System;
using System.Data;


using System.Windows.Forms;

using DevComponents.DotNetBar;
using System.Data.SqlClient;
using Microsoft.VisualBasic;


namespace PellaLio.Admin
{
	public partial class frmkhuvuc_sua : global::DevComponents.DotNetBar.OfficeForm
	{

		public frmkhuvuc_sua()
		{
			InitializeComponent();
		}

		private void frmkhuvuc_sua_Load(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Runs on the designer's timer, which starts enabled, so the header label shows the
		/// current time to the minute.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			lbltucach.Text = DateAndTime.Now.ToString("dd/MM/yyyy HH:mm");
		}

		SqlConnection scnCTytuy;
		SqlCommand sqlCommand = null;
		/// <summary>
		/// Closes the form only after the commit succeeds; on failure the form stays open with its
		/// inputs, so the user can try again.
		/// </summary>
		private void _ThemMa()
		{
			scnCTytuy = clsMain.SQLConn(ketnoi);
			SqlTransaction sqlTran = null;
			try
			{
				clsMain.OpenConnection(scnCTytuy);
				sqlTran = clsMain.SQLTran(scnCTytuy);
				string sSQLUpdate = "UPDATE KHU_VUC SET TEN = @TEN, GHI_CHU = @GHI_CHU WHERE MA = @MA";
				sqlCommand = clsMain.SQLCommand(sSQLUpdate, scnCTytuy, sqlTran);
				sqlCommand.Parameters.AddWithValue("@TEN", txttenkv.Text);
				sqlCommand.Parameters.AddWithValue("@GHI_CHU", txtghichu.Text);
				sqlCommand.Parameters.AddWithValue("@MA", txtmakv.Text);
				int _result = sqlCommand.ExecuteNonQuery();
				clsMain.SQLCommitTran(sqlTran);
				lblmacu.Text = "Đã sửa";
				this.Close();
			}
			catch (Exception ex)
			{
				DialogResult _msg = MessageBoxEx.Show(clsMessage.RequestSQLMes(ex), "Bảng mã lỗi");
				// The transaction is still null if opening the connection or starting the
				// transaction threw, and then there is nothing to roll back.
				if (sqlTran != null)
					clsMain.SQLRolTran(sqlTran);
			}
			finally
			{
				if ((scnCTytuy.State == ConnectionState.Open))
				{
					clsMain.CloseConnection(scnCTytuy);
					clsMain.SQLDispose(sqlCommand);
				}
			}
		}

		SqlConnection CnnISServer;
		SqlCommand sqlCommandInsertUpdateData;
		private void _ThemMaLienKetServerOnline()
		{
			CnnISServer = clsMain.SQLConnData(ketnoi);
			SqlTransaction TranISServer = null;
			try
			{
				clsMain.OpenConnection(CnnISServer);
				TranISServer = clsMain.SQLTran(CnnISServer);
				string saveStaff = "UPDATE KHU_VUC SET TEN = @TEN, GHI_CHU = @GHI_CHU WHERE MA = @MA";
				sqlCommandInsertUpdateData = clsMain.SQLCommand(saveStaff, CnnISServer, TranISServer);
				sqlCommandInsertUpdateData.Parameters.AddWithValue("@TEN", txttenkv.Text);
				sqlCommandInsertUpdateData.Parameters.AddWithValue("@GHI_CHU", txtghichu.Text);
				sqlCommandInsertUpdateData.Parameters.AddWithValue("@MA", txtmakv.Text);
				int result1 = sqlCommandInsertUpdateData.ExecuteNonQuery();
				clsMain.SQLCommitTran(TranISServer);
			}
			catch (Exception ex)
			{
				DialogResult _msg = MessageBoxEx.Show(clsMessage.RequestSQLMes(ex), "Bảng mã lỗi");
				if (TranISServer != null)
					clsMain.SQLRolTran(TranISServer);
			}
			finally
			{
				if ((CnnISServer.State == ConnectionState.Open))
				{
					clsMain.CloseConnection(CnnISServer);
					clsMain.SQLDispose(sqlCommandInsertUpdateData);

				}
			}
		}

		private string CheckData()
		{
			string sMsg = "";

			// A null Text counts as empty; a name made only of spaces passes this check.
			if ((txttenkv.Text ?? "") == "")
			{
				sMsg += "Bạn chưa nhập tên khu vực." + Constants.vbCrLf;
			}
			// Returns null rather than an empty string when every check passes, and the caller
			// tests for null.
			if (sMsg.Length > 0)
			{
				return sMsg;
			}
			else
			{
				return null;
			}
		}

		private void butThem_Click(object sender, System.EventArgs e)
		{
			string sMsg = CheckData();
			if (sMsg != null)
			{
				DialogResult _msg = MessageBoxEx.Show("Vui lòng kiểm tra lại:" + Constants.vbCrLf + sMsg, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				if (ketnoi.OnlineServerEnabled && ketnoi.OnlineServerAvailable)
				{
					// A failure here is shown and rolled back, but it does not stop the _ThemMa
					// call below.
					_ThemMaLienKetServerOnline();
					_ThemMa();
				}
				else
				{
					_ThemMa();
				}
			}
		}

	}
}
