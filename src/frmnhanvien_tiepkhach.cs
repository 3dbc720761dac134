/*
 * Reads fingerprint sensors and shows the staff record that matches a scanned finger. On load,
 * GetSensor lists the sensor IDs into the hidden combo and creates connectionToDb, which
 * RegisterStartData then uses, so GetSensor has to run first. RegisterStartData opens a device,
 * subscribes to the reader's static events and registers every stored fingerprint row with it. A
 * match puts the matched tag into the hidden txtpid, and its TextChanged handler looks that PID up
 * in tblFingersNewAPI and fills the boxes. cmdOK checks the shown PID, hands two box values to
 * GetData and closes the form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PellaBex;
using PellaBex.Function;
using PellaBex.SqlServerConnect;
using DevComponents.DotNetBar;
using Itworks.Idworks;
using CauHinhSerVer_version2;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PellaLio.Admin
{
	public partial class frmnhanvien_tiepkhach
	{
		/// <summary>
		/// Signature of the callback that returns two strings to whatever opened this form.
		/// </summary>
		public delegate void GetString(String chuoi1, String chuoi2);

		/// <summary>
		/// The caller sets this before showing the form; cmdOK_Click calls it only when CheckInput
		/// passes and it is not null.
		/// </summary>
		public GetString GetData = null;

		private ConnectionSettings _keyConf = new ConnectionSettings();

		// Khai báo taikhoan
		public string frmchamcong_taikhoan = null;

		/// <summary>
		/// 0 means no device is open; RegMutipleCapturesData opens one only while this is 0 and
		/// skips all capture setup if it is still 0 afterwards.
		/// </summary>
		private uint _DeviceID = 0;

		// connetct đến database
		SqlConnection connectionToDb = default(SqlConnection);

		// Result type
		public IdiResultTypes result_code;

		public string thaotac = "";

		/// <summary>
		/// Set from the first row of the PID lookup and passed to UpdateData; when no row is found
		/// it keeps its earlier value, which is null at first.
		/// </summary>
		private string deviceName;

		private string deviceSerial;

		public frmnhanvien_tiepkhach()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private void cmdOK_Click(object eventSender, System.EventArgs eventArgs)
		{
			// CheckInput returns "" when the input is valid, otherwise missing fields each
			// prefixed with ", ", e.g. ", [PID]", which goes straight into the warning text.
			string s = CheckInput();
			if (s == "") {
				string l = txtThongTin.Text;
				string m = txtdienthoai.Text;
				if (GetData != null) {
					GetData(l, m);
				}
				// Closing raises FormClosed, which detaches the reader event handlers.
				Close();
			} else {
				DialogResult msg = MessageBox.Show("Xin vui lòng nhập " + s, "Nhập sai thông tin yêu cầu", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		//XÓA TRẮNG

		private void fncClearform()
		{
			// Clearing txtpid first raises fncShowEmpLoyeeInformation, which takes its empty
			// branch and also clears the other boxes.
			txtpid.Text = "";
			txtThongTin.Text = "";
			txtdienthoai.Text = "";
			TextBoxX1.Text = "";
			ok.Text = "";
			txtposition.Text = "";
			txtreponsitory.Text = "";
			ptbPhoto.Image = null;
		}
		//DataRow, Fingerpint
		private void InfoDataRow(DataRow dtrSource, FingerprintInfo infoDestination)
		{
			// FingerId and Minutiae are read without a guard, so a missing column throws here,
			// while a bad ViTri or QualityValue falls back to INVALID or 0.
			infoDestination.Tag = Conversions.ToInteger(dtrSource["FingerId"]);
			object value = dtrSource["Minutiae"];
			try {
				infoDestination.FingerIndex = Conversions.ToInteger(dtrSource["ViTri"]);
			} catch   {
				infoDestination.FingerIndex = (int)FingerIndexTypes.INVALID;
			}
			try {
				infoDestination.IndexingValue = Conversions.ToInteger(dtrSource["QualityValue"]);
			} catch   {
				infoDestination.IndexingValue = 0;
			}
			infoDestination.FingerData = value;
		}
		//EventAddRecieveData

		private void IdiWrapper_IdentReceiveData(IdentEventArgs result)
		{
			// Message 0 carries a match tag, message 1 clears the display, and any other ID is
			// ignored; writing txtpid triggers the database lookup.
			switch (result.IdentMessage.MsgID) {
				case 0:
					txtpid.Text = result.IdentMessage.Tag;
					break;
				case 1:
					txtpid.Text = "";
					txtThongTin.Text = "";
					txtdienthoai.Text = "";
					TextBoxX1.Text = "";
					ok.Text = "";
					txtposition.Text = "";
					ptbPhoto.Image = null;
					break;
			}
		}

		private void IdiWrapper_ImageCapture(Itworks.Idworks.ImageCaptureEventArgs ImageResult)
		{
			ptbPhoto.Image = ImageResult.FingerImage;
			ptbPhoto.Refresh();
		}

		private void GetSensor()
		{
			Itworks.Idworks.IslWrapper.DeviceInfo[] devInfos = null;
			connectionToDb = new SqlConnection(_keyConf.strKetNoi);
			IslResultTypes islResult = IslWrapper.InitLibrary();
			try {
				if (IslWrapper.CheckLibrary() == IslResultTypes.Isl_RC_SUCCESS) {
					// The first GetMoreDevices call only returns the device count; the second
					// fills devInfos. With two sensors, arrDevice becomes 2, the combo gets both
					// IDs and the first is selected.
					int arrDevice = 1;
					islResult = IslWrapper.GetMoreDevices(ref arrDevice);
					if (arrDevice > 0 && IslWrapper.GetMoreDevices(ref devInfos, arrDevice) == IslResultTypes.Isl_RC_SUCCESS) {
						ComboBoxEx1.Items.Clear();
						int k = 0;
						for (k = 0; k < arrDevice; k++) {
							ComboBoxEx1.Items.Add(Conversions.ToString(devInfos[k].SensorID));
						}
						ComboBoxEx1.SelectedIndex = 0;
					}
				}
			} finally {
				// In a finally block, so the library is released even when CheckLibrary fails or
				// listing throws.
				IslWrapper.UninitLibrary();
			}
			Fp20API.ReleaseDC();
			FpeResultTypes fpeResult = Fp20API.Terminate();
		}
		//ĐĂNG KÝ THIẾT BỊ
		//Mục tiêu: Đăng ký thiết bị lần đầu

		private void RegisterStartData()
		{
			// The device is opened and capture is started before the stored rows are registered
			// with it.
			RegMutipleCapturesData();
			DataSet ds = new DataSet();
			SqlDataAdapter sda = new SqlDataAdapter();
			SqlCommandBuilder scb = new SqlCommandBuilder(sda);
			sda.SelectCommand = new SqlCommand("Select * from tblFingersNewAPI order by Group_ID", connectionToDb);
			int i = sda.Fill(ds);
			// j is the last row index, so for an empty table it is -1 and the loop does not run.
			int j = checked(ds.Tables[0].Rows.Count - 1);
			int k = 0;
			for (k = 0; k <= j; k++) {
				DataRow dr = ds.Tables[0].Rows[k];
				FingerprintInfo finger = new FingerprintInfo();
				InfoDataRow(dr, finger);
				IdiResultTypes idiResult = IdiRegDbWrapper.RegFingerData(_DeviceID, finger);
			}
		}

         //RegMultipleCaptures 
		private void RegMutipleCapturesData()
		{
			if (0 == _DeviceID) {
				result_code = IdiRegDbWrapper.OpenDevice(ref _DeviceID);
			}
			if (0 != _DeviceID) {
				GetMutipleCapturesData();
				string stringCheck = "select * from tblFingersNewAPI where PID=" + clsConfigCMS.sqlString(ComboBoxEx1.Text) + "";
				DataTable dtCheck = clsCommon.getDataTable(_keyConf, stringCheck);
				if (dtCheck.Rows.Count > 0)
				{
					deviceName = Conversions.ToString(dtCheck.Rows[0][0]);
					deviceSerial = Conversions.ToString(dtCheck.Rows[0][1]);
				}
				result_code = IdiRegDbWrapper.UpdateData(_DeviceID, SensorTypes.Optical, ComboBoxEx1.Text, deviceName, deviceSerial);
				if (result_code != IdiResultTypes.Idi_RC_SUCCESS)
				{
					DialogResult msg = MessageBox.Show("Không thể thu thập vân tay");
				} else {
					//Sự kiện thu thập text
					IdiWrapper.IdentReceiveData += IdiWrapper_IdentReceiveData;
					//Chờ hình ảnh được trả về
					IdiWrapper.ImageCapture += IdiWrapper_ImageCapture;

					result_code = Fp20API.RegMultipleCaptures(_DeviceID, ComboBoxEx1.Text);
				}
			}
		}

		/// <summary>
		/// All three results are discarded, so a failure here does not stop the UpdateData call
		/// that follows.
		/// </summary>
		private void GetMutipleCapturesData()
		{
			IdiResultTypes idiResult = IdiRegDbWrapper.OnExitThread(_DeviceID);
			IdiResultTypes idiResult1 = IdiRegDbWrapper.GetOneTimeCapture(_DeviceID, ComboBoxEx1.Text);
			IdiResultTypes idiResult2 = IdiRegDbWrapper.GetMutipleCaptures(_DeviceID, SensorTypes.Optical, ComboBoxEx1.Text);
		}

		private string CheckInput()
		{
			string ketqua = "";
			// An empty name only adds its field to the list; the PID lookup below runs only for
			// non-empty text.
			if (Strings.Len(txtThongTin.Text) == 0) ketqua = ketqua + ", [Tên nhân viên]";
			if (Strings.Len(txtThongTin.Text) != 0) {
				string strUpdateFinger = "select * from tblFingersNewAPI where PID=" + clsConfigCMS.sqlString(txtThongTin.Text) + "";
                DataTable dtt = clsCommon.getDataTable(_keyConf, strUpdateFinger);
				// The text must match at least one PID row in tblFingersNewAPI.
				if (dtt.Rows.Count <= 0) ketqua = ketqua + ", [PID]";
			}
			if (Strings.Len(ketqua) == 0) {
				return "";
			} else {
				return ketqua;
			}
		}

		// The reader's static events are released when the form closes, so a closed form gets none.
		private void frmnhanvien_tiepkhach_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			IdiWrapper.IdentReceiveData -= IdiWrapper_IdentReceiveData;
			IdiWrapper.ImageCapture -= IdiWrapper_ImageCapture;
		}

		private void frmnhanvien_tiepkhach_Load(object eventSender, System.EventArgs eventArgs)
		{
			GetSensor();
			RegisterStartData();
		}

		private void fncShowEmpLoyeeInformation(object eventSender, System.EventArgs eventArgs)
		{
			string strInfo;
			DataTable dtPUU;
			// A binary (case-sensitive) string compare; any non-empty text triggers the lookup.
			bool xt0 = Operators.CompareString(txtpid.Text, "", false) != 0;
			if (xt0) {
				try {
					string strSearch1 = "";
					strSearch1 = strSearch1 + "Select * ";
					strSearch1 = strSearch1 + " from tblFingersNewAPI ";
					// SQLSearch adds a PID filter with the value of txtpid to the base query.
					strInfo = clsFunctionCMS.SQLSearch(strSearch1, "PID", txtpid.Text, "");
					dtPUU = clsCommon.getDataTable(_keyConf, strInfo);
					dtPUU = clsCommon.getDataTable(_keyConf, strInfo);
					bool xt1 = dtPUU.Rows.Count > 0;
					if (xt1) {
						txtThongTin.Text = Conversions.ToString(dtPUU.Rows[0]["PID"]);
						txtdienthoai.Text = Conversions.ToString(dtPUU.Rows[0]["PID"]);
						TextBoxX1.Text = Conversions.ToString(dtPUU.Rows[0]["Group_ID"]);
						ok.Text = Conversions.ToString(dtPUU.Rows[0]["Reponsitory"]);
						txtposition.Text = Conversions.ToString(dtPUU.Rows[0]["Position"]);
						txtreponsitory.Text = Conversions.ToString(dtPUU.Rows[0]["PID"]);
					} else {
						// Clearing txtpid inside its own TextChanged handler raises the event once
						// more, which then takes the empty branch and stops there.
						txtpid.Text = "";
						txtThongTin.Text = "";
						txtdienthoai.Text = "";
						TextBoxX1.Text = "";
						ok.Text = "";
						txtposition.Text = "";
						txtreponsitory.Text = "";
					}
				} catch (Exception ex) {
					// On an error the boxes keep their previous values.
					DialogResult msg = MessageBox.Show(ex.Message, "Lỗi");
				}
			} else {
				txtpid.Text = "";
				txtThongTin.Text = "";
				txtdienthoai.Text = "";
				TextBoxX1.Text = "";
				ok.Text = "";
				txtposition.Text = "";
				txtreponsitory.Text = "";
			}
		}

	}
}
