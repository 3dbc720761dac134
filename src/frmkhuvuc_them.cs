/*
 * A data-entry form that takes a code, name and note for one new record and writes it as a single
 * INSERT statement. On load, txtCode is filled from makv_new, and every write method builds the
 * same statement from resource fragments and the three text boxes. Both buttons run ValidateInput
 * first. Depending on the connectionSettings server flags, they then write to the ConnectServer
 * connection before the KetNoi connection, or to KetNoi alone. Each write opens its own connection
 * and transaction and commits or rolls back, so one target can succeed while the other fails.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using CauHinhSerVer_version2;
using DevComponents.DotNetBar.Controls;
using Support;
namespace PellaLio.Admin
{
	public class frmkhuvuc_them : OfficeForm
	{
		public string TAIKHOAN;
		private SqlConnection cnInsert = null;
		private SqlCommand cmdInsert = null;
		/// <summary>
		/// Shared by makv_new and all four write methods; it supplies both connections and the
		/// OnlineServerEnabled/OnlineServerAvailable flags.
		/// </summary>
		private ConnectionSettings connectionSettings = new ConnectionSettings();
		private SqlConnection cnInsertSecondary;
		private SqlCommand cmdInsertSecondary = null;
		private SqlConnection cnSave;
		private SqlCommand cmdSave = null;
		private SqlConnection cnSaveSecondary;
		private SqlCommand cmdSaveSecondary = null;
		private IContainer components = null;
		private GroupPanel groupPanel;
		private LabelX lblClock;
		private LabelX lblStatus;
		private Timer tmrClock;
		private ButtonX btnSave;
		private ButtonX btnSaveNew;
		private LabelX lblCode;
		private LabelX lblName;
		private LabelX lblNote;
		private TextBoxX txtNote;
		private TextBoxX txtName;
		private TextBoxX txtCode;
		public frmkhuvuc_them()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Reads a configuration value through Lay_Bien_Cau_Hinh and passes it to Sinhmadautudong
		/// to produce the code. It runs on load and after each committed InsertArea, so txtCode
		/// holds the next code.
		/// </summary>
		public string makv_new()
		{
			string text = clsDataBase.Lay_Bien_Cau_Hinh(connectionSettings, ResourceStrings.ReadString(77996), ResourceStrings.ReadString(2960));
			string result = clsDataBase.Sinhmadautudong(connectionSettings, text, ResourceStrings.ReadString(78009));
			return result;
		}
		/// <summary>
		/// Doubles each single quote so a value stays one literal between the quote-delimited
		/// fragments, e.g. O'Neil becomes O''Neil. Null passes through as null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
		/// <summary>
		/// Only the name is cleared; the note keeps its text, and the caller replaces the code.
		/// </summary>
		private void ClearInputs()
		{
			txtName.Text = "";
		}
		/// <summary>
		/// Returns either the collected messages or the sentinel ReadString(3041). Both click
		/// handlers compare against that same key, so the keys must stay in step.
		/// </summary>
		private string ValidateInput()
		{
			string text = "";
			bool check = (txtName.Text == "" ? 1 : 0) == Constants.ReadConstant(57872);
			if (!check)
			{
				text = text + ResourceStrings.ReadString(78014);
			}
			// This length test decides between returning the collected messages and returning the
			// success sentinel.
			check = (text.Length > Constants.ReadConstant(57876) ? 1 : 0) == Constants.ReadConstant(57880);
			if (!check)
			{
				return text;
			}
			return ResourceStrings.ReadString(3041);
		}
		private void frmkhuvuc_them_Load(object sender, EventArgs e)
		{
			txtCode.Text = this.makv_new();
		}
		private void tmrClock_Tick(object sender, EventArgs e)
		{
			LabelX labelX = lblClock;
			DateTime dateTime = DateTime.Now;
			labelX.Text = dateTime.ToString(ResourceStrings.ReadString(3598));
		}
		private void InsertArea()
		{
			// A new connection is made on every call and kept in the field so the finally block
			// can reach it.
			cnInsert = connectionSettings.KetNoi();
			SqlTransaction sqlTransaction = null;
			try
			{
				cnInsert.Open();
				sqlTransaction = cnInsert.BeginTransaction();
				string cmd = ResourceStrings.ReadString(78085);
				// Values go in the order code, name, note. The same assembly is repeated in all
				// four write methods, so any column change must be made in each of them.
				cmd = string.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(txtCode.Text), ResourceStrings.ReadString(14401), SqlText(txtName.Text), ResourceStrings.ReadString(14401), SqlText(txtNote.Text), ResourceStrings.ReadString(11466) });
				cmdInsert = new SqlCommand(cmd, cnInsert, sqlTransaction);
				cmdInsert.ExecuteNonQuery();
				sqlTransaction.Commit();
				lblStatus.Text = ResourceStrings.ReadString(14450);
				ClearInputs();
				txtCode.Text = this.makv_new();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
				// Commit clears the transaction's Connection, so when a step after Commit throws
				// (status label or makv_new), the rollback is skipped and the insert stays.
				if (sqlTransaction?.Connection != null)
					sqlTransaction.Rollback();
			}
			finally
			{
				if (!((((int)cnInsert.State == Constants.ReadConstant(57920)) ? 1 : 0) == Constants.ReadConstant(57924)))
				{
					cnInsert.Close();
					cmdInsert.Dispose();
				}
			}
		}
		/// <summary>
		/// Runs the same insert on the ConnectServer connection. Its exceptions are caught here and
		/// shown under their own caption, so the caller still goes on to InsertArea.
		/// </summary>
		private void InsertAreaSecondary()
		{
			cnInsertSecondary = ConnectionSettings.ConnectServer(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				cnInsertSecondary.Open();
				sqlTransaction = cnInsertSecondary.BeginTransaction();
				string cmd = ResourceStrings.ReadString(78085);
				cmd = string.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(txtCode.Text), ResourceStrings.ReadString(14401), SqlText(txtName.Text), ResourceStrings.ReadString(14401), SqlText(txtNote.Text), ResourceStrings.ReadString(11466) });
				cmdInsertSecondary = new SqlCommand(cmd, cnInsertSecondary, sqlTransaction);
				cmdInsertSecondary.ExecuteNonQuery();
				sqlTransaction.Commit();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(3254));
				if (sqlTransaction != null)
					sqlTransaction.Rollback();
			}
			finally
			{
				if (!((((int)cnInsertSecondary.State == Constants.ReadConstant(57964)) ? 1 : 0) == Constants.ReadConstant(57968)))
				{
					cnInsertSecondary.Close();
					cmdInsertSecondary.Dispose();
				}
			}
		}
		/// <summary>
		/// Same insert as InsertArea, but a commit closes the form instead of resetting it for
		/// another entry.
		/// </summary>
		private void SaveArea()
		{
			cnSave = connectionSettings.KetNoi();
			SqlTransaction sqlTransaction = null;
			try
			{
				cnSave.Open();
				sqlTransaction = cnSave.BeginTransaction();
				string cmd = ResourceStrings.ReadString(78085);
				cmd = string.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(txtCode.Text), ResourceStrings.ReadString(14401), SqlText(txtName.Text), ResourceStrings.ReadString(14401), SqlText(txtNote.Text), ResourceStrings.ReadString(11466) });
				cmdSave = new SqlCommand(cmd, cnSave, sqlTransaction);
				cmdSave.ExecuteNonQuery();
				sqlTransaction.Commit();
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(3203));
				if (sqlTransaction != null)
					sqlTransaction.Rollback();
			}
			finally
			{
				if (!((((int)cnSave.State == Constants.ReadConstant(58008)) ? 1 : 0) == Constants.ReadConstant(58012)))
				{
					cnSave.Close();
					cmdSave.Dispose();
				}
			}
		}
		private void SaveAreaSecondary()
		{
			cnSaveSecondary = ConnectionSettings.ConnectServer(connectionSettings);
			SqlTransaction sqlTransaction = null;
			try
			{
				cnSaveSecondary.Open();
				sqlTransaction = cnSaveSecondary.BeginTransaction();
				string cmd = ResourceStrings.ReadString(78085);
				cmd = string.Concat(new string[] { cmd, ResourceStrings.ReadString(14380), SqlText(txtCode.Text), ResourceStrings.ReadString(14401), SqlText(txtName.Text), ResourceStrings.ReadString(14401), SqlText(txtNote.Text), ResourceStrings.ReadString(11466) });
				cmdSaveSecondary = new SqlCommand(cmd, cnSaveSecondary, sqlTransaction);
				cmdSaveSecondary.ExecuteNonQuery();
				sqlTransaction.Commit();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, ResourceStrings.ReadString(3254));
				if (sqlTransaction != null)
					sqlTransaction.Rollback();
			}
			finally
			{
				if (!((((int)cnSaveSecondary.State == Constants.ReadConstant(58052)) ? 1 : 0) == Constants.ReadConstant(58056)))
				{
					cnSaveSecondary.Close();
					cmdSaveSecondary.Dispose();
				}
			}
		}
		/// <summary>
		/// Validation failure shows the prefix plus the collected messages and stops before any
		/// write.
		/// </summary>
		private void btnSaveNew_Click(object sender, EventArgs e)
		{
			string text = ValidateInput();
			bool check = (text == ResourceStrings.ReadString(3041) ? 1 : 0) == Constants.ReadConstant(58060);
			if (!check)
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(58064), (MessageBoxIcon)Constants.ReadConstant(58068));
				return;
			}
			// With OnlineServerEnabled false, the outcome depends only on a configured constant.
			// Otherwise it compares OnlineServerAvailable with one; a false result writes to the
			// secondary target first, then the primary.
			check = !connectionSettings.OnlineServerEnabled ? Constants.ReadConstant(58076) != 0 : (connectionSettings.OnlineServerAvailable ? 1 : 0) == Constants.ReadConstant(58072);
			if (!check)
			{
				InsertAreaSecondary();
				InsertArea();
			}
			else
			{
				InsertArea();
			}
		}
		private void btnSave_Click(object sender, EventArgs e)
		{
			string text = ValidateInput();
			bool check = (text == ResourceStrings.ReadString(3041) ? 1 : 0) == Constants.ReadConstant(58080);
			if (!check)
			{
				DialogResult dialogResult = MessageBox.Show(ResourceStrings.ReadString(3305) + text, ResourceStrings.ReadString(3346), (MessageBoxButtons)Constants.ReadConstant(58084), (MessageBoxIcon)Constants.ReadConstant(58088));
				return;
			}
			check = !connectionSettings.OnlineServerEnabled ? Constants.ReadConstant(58096) != 0 : (connectionSettings.OnlineServerAvailable ? 1 : 0) == Constants.ReadConstant(58092);
			if (!check)
			{
				// The secondary write runs before SaveArea, whose commit closes the form.
				SaveAreaSecondary();
				SaveArea();
			}
			else
			{
				SaveArea();
			}
		}
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and components is not null;
			// otherwise the condition falls to a configured constant.
			if ((!disposing ? Constants.ReadConstant(58100) : (components == null ? 1 : 0)) == 0)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Every layout value comes from Constants or ResourceStrings. This method hooks up the
		/// timer tick, both button clicks and Load. The timer is created with components, so it is
		/// disposed along with the form.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			groupPanel = new GroupPanel();
			lblClock = new LabelX();
			lblStatus = new LabelX();
			tmrClock = new Timer(components);
			btnSave = new ButtonX();
			btnSaveNew = new ButtonX();
			lblCode = new LabelX();
			lblName = new LabelX();
			lblNote = new LabelX();
			txtNote = new TextBoxX();
			txtName = new TextBoxX();
			txtCode = new TextBoxX();
			groupPanel.SuspendLayout();
			this.SuspendLayout();
			groupPanel.CanvasColor = SystemColors.Control;
			groupPanel.ColorSchemeStyle = (eDotNetBarStyle)Constants.ReadConstant(58104);
			groupPanel.Controls.Add(lblClock);
			groupPanel.Controls.Add(lblStatus);
			groupPanel.Dock = (DockStyle)Constants.ReadConstant(58108);
			groupPanel.Location = new Point(Constants.ReadConstant(58112), Constants.ReadConstant(58116));
			groupPanel.Name = ResourceStrings.ReadString(142);
			groupPanel.Size = new Size(Constants.ReadConstant(58120), Constants.ReadConstant(58124));
			groupPanel.Style.BackColor2SchemePart = (eColorSchemePart)Constants.ReadConstant(58128);
			groupPanel.Style.BackColorGradientAngle = Constants.ReadConstant(58132);
			groupPanel.Style.BackColorSchemePart = (eColorSchemePart)Constants.ReadConstant(58136);
			groupPanel.Style.BorderBottom = (eStyleBorderType)Constants.ReadConstant(58140);
			groupPanel.Style.BorderBottomWidth = Constants.ReadConstant(58144);
			groupPanel.Style.BorderColorSchemePart = (eColorSchemePart)Constants.ReadConstant(58148);
			groupPanel.Style.BorderLeft = (eStyleBorderType)Constants.ReadConstant(58152);
			groupPanel.Style.BorderLeftWidth = Constants.ReadConstant(58156);
			groupPanel.Style.BorderRight = (eStyleBorderType)Constants.ReadConstant(58160);
			groupPanel.Style.BorderRightWidth = Constants.ReadConstant(58164);
			groupPanel.Style.BorderTop = (eStyleBorderType)Constants.ReadConstant(58168);
			groupPanel.Style.BorderTopWidth = Constants.ReadConstant(58172);
			groupPanel.Style.CornerDiameter = Constants.ReadConstant(58176);
			groupPanel.Style.CornerType = (eCornerType)Constants.ReadConstant(58180);
			groupPanel.Style.TextAlignment = (eStyleTextAlignment)Constants.ReadConstant(58184);
			groupPanel.Style.TextColorSchemePart = (eColorSchemePart)Constants.ReadConstant(58188);
			groupPanel.Style.TextLineAlignment = (eStyleTextAlignment)Constants.ReadConstant(58192);
			groupPanel.StyleMouseDown.CornerType = (eCornerType)Constants.ReadConstant(58196);
			groupPanel.StyleMouseOver.CornerType = (eCornerType)Constants.ReadConstant(58200);
			groupPanel.TabIndex = Constants.ReadConstant(58204);
			lblClock.BackColor = Color.Transparent;
			lblClock.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(58208);
			lblClock.Dock = (DockStyle)Constants.ReadConstant(58212);
			lblClock.ForeColor = SystemColors.ControlText;
			lblClock.Location = new Point(Constants.ReadConstant(58216), Constants.ReadConstant(58220));
			lblClock.Name = ResourceStrings.ReadString(24);
			lblClock.Size = new Size(Constants.ReadConstant(58224), Constants.ReadConstant(58228));
			lblClock.TabIndex = Constants.ReadConstant(58232);
			lblStatus.BackColor = Color.Transparent;
			lblStatus.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(58236);
			lblStatus.Dock = (DockStyle)Constants.ReadConstant(58240);
			lblStatus.ForeColor = Color.Red;
			lblStatus.Location = new Point(Constants.ReadConstant(58244), Constants.ReadConstant(58248));
			lblStatus.Name = ResourceStrings.ReadString(51);
			lblStatus.Size = new Size(Constants.ReadConstant(58252), Constants.ReadConstant(58256));
			lblStatus.TabIndex = Constants.ReadConstant(58260);
			tmrClock.Enabled = Constants.ReadConstant(58264) != 0;
			tmrClock.Tick += new EventHandler(tmrClock_Tick);
			btnSave.AccessibleRole = (AccessibleRole)Constants.ReadConstant(58268);
			btnSave.ColorTable = (eButtonColor)Constants.ReadConstant(58272);
			btnSave.Location = new Point(Constants.ReadConstant(58276), Constants.ReadConstant(58280));
			btnSave.Name = ResourceStrings.ReadString(13491);
			btnSave.Size = new Size(Constants.ReadConstant(58284), Constants.ReadConstant(58288));
			btnSave.Style = (eDotNetBarStyle)Constants.ReadConstant(58292);
			btnSave.TabIndex = Constants.ReadConstant(58296);
			btnSave.Text = ResourceStrings.ReadString(14958);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnSaveNew.AccessibleRole = (AccessibleRole)Constants.ReadConstant(58300);
			btnSaveNew.ColorTable = (eButtonColor)Constants.ReadConstant(58304);
			btnSaveNew.Location = new Point(Constants.ReadConstant(58308), Constants.ReadConstant(58312));
			btnSaveNew.Name = ResourceStrings.ReadString(3406);
			btnSaveNew.Size = new Size(Constants.ReadConstant(58316), Constants.ReadConstant(58320));
			btnSaveNew.Style = (eDotNetBarStyle)Constants.ReadConstant(58324);
			btnSaveNew.TabIndex = Constants.ReadConstant(58328);
			btnSaveNew.Text = ResourceStrings.ReadString(28606);
			btnSaveNew.Click += new EventHandler(btnSaveNew_Click);
			lblCode.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(58332);
			lblCode.Location = new Point(Constants.ReadConstant(58336), Constants.ReadConstant(58340));
			lblCode.Name = ResourceStrings.ReadString(863);
			lblCode.Size = new Size(Constants.ReadConstant(58344), Constants.ReadConstant(58348));
			lblCode.TabIndex = Constants.ReadConstant(58352);
			lblCode.Text = ResourceStrings.ReadString(3483);
			lblName.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(58356);
			lblName.Location = new Point(Constants.ReadConstant(58360), Constants.ReadConstant(58364));
			lblName.Name = ResourceStrings.ReadString(436);
			lblName.Size = new Size(Constants.ReadConstant(58368), Constants.ReadConstant(58372));
			lblName.TabIndex = Constants.ReadConstant(58376);
			lblName.Text = ResourceStrings.ReadString(78160);
			lblNote.BackgroundStyle.CornerType = (eCornerType)Constants.ReadConstant(58380);
			lblNote.Location = new Point(Constants.ReadConstant(58384), Constants.ReadConstant(58388));
			lblNote.Name = ResourceStrings.ReadString(165);
			lblNote.Size = new Size(Constants.ReadConstant(58392), Constants.ReadConstant(58396));
			lblNote.TabIndex = Constants.ReadConstant(58400);
			lblNote.Text = ResourceStrings.ReadString(78183);
			txtNote.Border.Class = ResourceStrings.ReadString(80);
			txtNote.Border.CornerType = (eCornerType)Constants.ReadConstant(58404);
			txtNote.Location = new Point(Constants.ReadConstant(58408), Constants.ReadConstant(58412));
			txtNote.Name = ResourceStrings.ReadString(3513);
			txtNote.Size = new Size(Constants.ReadConstant(58416), Constants.ReadConstant(58420));
			txtNote.TabIndex = Constants.ReadConstant(58424);
			txtName.Border.Class = ResourceStrings.ReadString(80);
			txtName.Border.CornerType = (eCornerType)Constants.ReadConstant(58428);
			txtName.Location = new Point(Constants.ReadConstant(58432), Constants.ReadConstant(58436));
			txtName.Name = ResourceStrings.ReadString(78204);
			txtName.Size = new Size(Constants.ReadConstant(58440), Constants.ReadConstant(58444));
			txtName.TabIndex = Constants.ReadConstant(58448);
			txtCode.Border.Class = ResourceStrings.ReadString(80);
			txtCode.Border.CornerType = (eCornerType)Constants.ReadConstant(58452);
			txtCode.Location = new Point(Constants.ReadConstant(58456), Constants.ReadConstant(58460));
			txtCode.Name = ResourceStrings.ReadString(78221);
			txtCode.ReadOnly = Constants.ReadConstant(58464) != 0;
			txtCode.Size = new Size(Constants.ReadConstant(58468), Constants.ReadConstant(58472));
			txtCode.TabIndex = Constants.ReadConstant(58476);
			this.ClientSize = new Size(Constants.ReadConstant(58480), Constants.ReadConstant(58484));
			this.Controls.Add(groupPanel);
			this.Controls.Add(btnSave);
			this.Controls.Add(btnSaveNew);
			this.Controls.Add(lblCode);
			this.Controls.Add(lblName);
			this.Controls.Add(lblNote);
			this.Controls.Add(txtNote);
			this.Controls.Add(txtName);
			this.Controls.Add(txtCode);
			this.FormBorderStyle = (FormBorderStyle)Constants.ReadConstant(58488);
			this.MaximizeBox = Constants.ReadConstant(58492) != 0;
			this.Name = ResourceStrings.ReadString(78236);
			this.StartPosition = (FormStartPosition)Constants.ReadConstant(58496);
			this.Text = ResourceStrings.ReadString(78263);
			this.Load += new EventHandler(frmkhuvuc_them_Load);
			groupPanel.ResumeLayout(Constants.ReadConstant(58500) != 0);
			this.ResumeLayout(Constants.ReadConstant(58504) != 0);
		}
	}
}
