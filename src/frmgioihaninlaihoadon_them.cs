/*
 * Lets the user pick a printer type, lists the t_exportprinter1 rows of that type in a grid with
 * an added check column, and sets flagstatus to 1 on the checked rows. On load the check column is
 * added, the printer types fill the combo box, and each change of the combo box's selection
 * reloads the grid and clears the select-all box. Before updating, both buttons run
 * Save_Danh_sach_may_in, which collects the checked ids whose row has no printer type. If it finds
 * any, they are listed in a warning and nothing is updated. The second button also closes the form
 * after updating.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using PellaLio.Class;
using CauHinhSerVer_version2;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PellaLio.Admin
{
	public class frmgioihaninlaihoadon_them : OfficeForm
	{
		/// <summary>
		/// Holds the check cell value of the row being processed; every loop overwrites it, so it
		/// carries nothing between calls.
		/// </summary>
		private bool lock_kt = false;

		/// <summary>
		/// Connection settings passed by reference to every clsConnectData call in this form.
		/// </summary>
		private ConnectionSettings kn = new ConnectionSettings();

		private Panel pnlPrinter;

		private CheckBoxX chk_PrintNew;

		private ButtonX btn_Check_AllPrint;

		private ComboBoxEx cmb_Printer;

		private ButtonX btn_Uncheck_AllPrint;

		private Panel panel6;

		private DataGridViewX dgl;

		private GroupPanel pnl_Export_Printer;

		private GroupBox GroupBox2;

		private GroupBox GroupBox1;

		private LabelX lbl_MaSo;

		private GroupPanel pnl_History;

		private LabelX lbl_History;

		private LabelX lbl_Status;

		private System.Windows.Forms.Timer Timer1;

		private IContainer components = null;

		public frmgioihaninlaihoadon_them()
		{
			InitializeComponent();
		}

		private void frmuser_nPhanQuyen_Load(object sender, System.EventArgs e)
		{
			// The check column is added before any data is bound, so it stays at index 0 and the
			// bound columns follow it; the other methods rely on this when they read Cells[0] as
			// the check and Cells[1] as the id.
			DataGridViewCheckBoxColumn chk_Show = new DataGridViewCheckBoxColumn();
			int index = dgl.Columns.Add(chk_Show);
			chk_Show.HeaderText = "Có sử dụng";
			chk_Show.Name = "chk_Show";
			LoadLoaiIn();
			Thiet_lap_Danh_sach_may_in();
		}

		private void LoadLoaiIn()
		{
			try
			{
				string strSQL = "select * From t_printertype order by priority";
				System.Data.DataTable dt = clsConnectData.GetDataTable(ref kn, ref strSQL);
				cmb_Printer.DataSource = dt;
				cmb_Printer.DisplayMember = "fstrname";
				cmb_Printer.ValueMember = "fstrprintertype";
				// Setting index 0 raises SelectedIndexChanged, so Load_Danh_sach_may_in reloads
				// the grid before the load handler reloads it again; with no printer types this
				// throws and the message box shows instead.
				cmb_Printer.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				System.Windows.Forms.DialogResult message = MessageBox.Show(ex.Message, "frmuser_nPhanQuyen_Load");
			}
		}

		private void Thiet_lap_Danh_sach_may_in()
		{
			try
			{
				// Single quotes in the selected value are doubled so that it stays inside the SQL
				// string literal.
				string strSQL = "select " + "t_exportprinter1.*, t_printertype.fstrname " + "from t_exportprinter1 " + "left join t_printertype on t_printertype.fstrprintertype = t_exportprinter1.fstrprintertype " + "where t_exportprinter1.fstrprintertype=\'" + Convert.ToString(cmb_Printer.SelectedValue).Replace("'", "''") + "\'";
				System.Data.DataTable dt = clsConnectData.GetDataTable(ref kn, ref strSQL);
				if (dt.Rows.Count > 0)
				{
					dgl.DataSource = dt;
					dgl.Columns["chk_Show"].Width = 200;
					// Indexes 1 and 2 are the first two bound columns, which follow the check
					// column.
					dgl.Columns[2].Width = 150;
					dgl.Columns[1].Width = 100;
				}
				else
				{
					// With no matching rows, the grid is cleared rather than left showing the
					// previous type's rows.
					dgl.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.DialogResult message = MessageBox.Show(ex.Message, "frmSetup_ExportPrinter - Thiet_lap_Danh_sach_may_in");
			}
		}

		private void chk_PrintNew_CheckedChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < dgl.Rows.Count; i++)
			{
				// Copies the select-all state into every row's check cell.
				dgl.Rows[i].Cells["chk_Show"].Value = (object)chk_PrintNew.Checked;
			}
		}

		private void Load_Danh_sach_may_in(object sender, EventArgs e)
		{
			Thiet_lap_Danh_sach_may_in();
			// Rows that have just been loaded have unset check cells, so the select-all box is
			// cleared to match them.
			chk_PrintNew.Checked = false;
		}

		private string Save_Danh_sach_may_in()
		{
			string Chuoi = "";
			string fstrid;
			int i = 0;

			for (i = 0; i < dgl.Rows.Count; i++)
			{
				DataGridViewRow row = dgl.Rows[i];
				fstrid = Convert.ToString(row.Cells[1].Value);
				// A check cell that was never set holds null and is treated as unchecked.
				if (row.Cells[0].Value != null)
				{
					lock_kt = (bool)row.Cells[0].Value;
					if (lock_kt)
					{
						// Runs one query per checked row, and reports the id only if its row has a
						// null or empty fstrprintertype. Example: with ids A and B checked and
						// only B lacking a type, the result is " B;".
						string strSQL = "select * from t_exportprinter1 where fstrid = " + "\'" + Convert.ToString(fstrid).Replace("'", "''") + "\'" + " and isnull(fstrprintertype, '') = ''";
						System.Data.DataTable dt = clsConnectData.GetDataTable(ref kn, ref strSQL);
						if (dt.Rows.Count > 0)
						{
							Chuoi = Chuoi + " " + fstrid + ";";
						}
					}
				}
			}
			if (Chuoi.Length > 0)
			{
				return Chuoi;
			}
			else
			{
				return "";
			}
		}

		private void btn_Check_AllPrint_Click(object sender, EventArgs e)
		{
			string Chuoi = Save_Danh_sach_may_in();
			// Any non-empty result blocks the whole update.
			if (Chuoi != "")
			{
				System.Windows.Forms.DialogResult ketqua = MessageBox.Show("Xin hãy nhập đầy đủ: " + Chuoi, "Giới hạn in lại", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				for (int i = 0; i < dgl.Rows.Count; i++)
				{
					DataGridViewRow row = dgl.Rows[i];
					string fstrid = Convert.ToString(row.Cells[1].Value);
					if (row.Cells[0].Value != null)
					{
						lock_kt = (bool)row.Cells[0].Value;
						if (lock_kt)
						{
							// Each update runs on its own, so a failure is shown and the loop goes
							// on; some rows may be updated while others are not.
							try
							{
								string strSQL = "update t_exportprinter1 set flagstatus = 1 where fstrid = " + "\'" + Convert.ToString(fstrid).Replace("'", "''") + "\'";
								clsConnectData.ExecuteNonqueries(ref kn, ref strSQL);
							}
							catch (Exception ex)
							{
								System.Windows.Forms.DialogResult message = MessageBox.Show(ex.Message, "Đổi flagstatus");
							}
						}
					}
				}
				// The status is set even when some updates failed.
				lbl_Status.Text = "Current Status: Saved!";
			}
		}

		private void btn_Uncheck_AllPrint_Click(object sender, EventArgs e)
		{
			string Chuoi = Save_Danh_sach_may_in();
			if (Chuoi != "")
			{
				System.Windows.Forms.DialogResult ketqua = MessageBox.Show("Xin hãy nhập đầy đủ: " + Chuoi, "Giới hạn in lại", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				for (int i = 0; i < dgl.Rows.Count; i++)
				{
					DataGridViewRow row = dgl.Rows[i];
					string fstrid = Convert.ToString(row.Cells[1].Value);
					if (row.Cells[0].Value != null)
					{
						lock_kt = (bool)row.Cells[0].Value;
						if (lock_kt)
						{
							try
							{
								string strSQL = "update t_exportprinter1 set flagstatus = 1 where fstrid = " + "\'" + Convert.ToString(fstrid).Replace("'", "''") + "\'";
								clsConnectData.ExecuteNonqueries(ref kn, ref strSQL);
							}
							catch (Exception ex)
							{
								System.Windows.Forms.DialogResult message = MessageBox.Show(ex.Message, "Đổi flagstatus");
							}
						}
					}
				}
				lbl_Status.Text = "Current Status: Saved!";
				// This button closes the form after saving; when the warning is shown instead, the
				// form stays open.
				this.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The components container owns Timer1, so disposing it releases the timer.
			if ((disposing) && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Wires the combo box's SelectedIndexChanged to Load_Danh_sach_may_in and the form's Load
		/// to frmuser_nPhanQuyen_Load; the grid lets users neither add nor delete rows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlPrinter = new System.Windows.Forms.Panel();
			this.chk_PrintNew = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.btn_Check_AllPrint = new DevComponents.DotNetBar.ButtonX();
			this.cmb_Printer = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.btn_Uncheck_AllPrint = new DevComponents.DotNetBar.ButtonX();
			this.panel6 = new System.Windows.Forms.Panel();
			this.dgl = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.pnl_Export_Printer = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.lbl_MaSo = new DevComponents.DotNetBar.LabelX();
			this.pnl_History = new DevComponents.DotNetBar.Controls.GroupPanel();
			this.lbl_History = new DevComponents.DotNetBar.LabelX();
			this.lbl_Status = new DevComponents.DotNetBar.LabelX();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.pnlPrinter.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgl)).BeginInit();
			this.pnl_Export_Printer.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.pnl_History.SuspendLayout();
			this.SuspendLayout();
			//
			//pnlPrinter
			//
			this.pnlPrinter.Controls.Add(this.chk_PrintNew);
			this.pnlPrinter.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPrinter.Location = new System.Drawing.Point(0, 0);
			this.pnlPrinter.Name = "pnlPrinter";
			this.pnlPrinter.Size = new System.Drawing.Size(580, 48);
			this.pnlPrinter.TabIndex = 26;
			//
			//chk_PrintNew
			//
			//
			//
			//
			this.chk_PrintNew.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.chk_PrintNew.Location = new System.Drawing.Point(8, 4);
			this.chk_PrintNew.Name = "chk_PrintNew";
			this.chk_PrintNew.Size = new System.Drawing.Size(263, 32);
			this.chk_PrintNew.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.chk_PrintNew.TabIndex = 7;
			this.chk_PrintNew.Text = "Giới hạn in lại bệnh nhân";
			this.chk_PrintNew.CheckedChanged += new System.EventHandler(this.chk_PrintNew_CheckedChanged);
			//
			//btn_Check_AllPrint
			//
			this.btn_Check_AllPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Check_AllPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btn_Check_AllPrint.Location = new System.Drawing.Point(280, 8);
			this.btn_Check_AllPrint.Name = "btn_Check_AllPrint";
			this.btn_Check_AllPrint.Size = new System.Drawing.Size(114, 23);
			this.btn_Check_AllPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.btn_Check_AllPrint.TabIndex = 36;
			this.btn_Check_AllPrint.Text = "Chọn tất cả";
			this.btn_Check_AllPrint.Click += new System.EventHandler(this.btn_Check_AllPrint_Click);
			//
			//cmb_Printer
			//
			this.cmb_Printer.DisplayMember = "Text";
			this.cmb_Printer.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmb_Printer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_Printer.FormattingEnabled = true;
			this.cmb_Printer.ItemHeight = 17;
			this.cmb_Printer.Location = new System.Drawing.Point(88, 10);
			this.cmb_Printer.Name = "cmb_Printer";
			this.cmb_Printer.Size = new System.Drawing.Size(96, 23);
			this.cmb_Printer.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.cmb_Printer.TabIndex = 2;
			this.cmb_Printer.SelectedIndexChanged += new System.EventHandler(this.Load_Danh_sach_may_in);
			//
			//btn_Uncheck_AllPrint
			//
			this.btn_Uncheck_AllPrint.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Uncheck_AllPrint.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
			this.btn_Uncheck_AllPrint.Location = new System.Drawing.Point(440, 8);
			this.btn_Uncheck_AllPrint.Name = "btn_Uncheck_AllPrint";
			this.btn_Uncheck_AllPrint.Size = new System.Drawing.Size(124, 23);
			this.btn_Uncheck_AllPrint.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.btn_Uncheck_AllPrint.TabIndex = 37;
			this.btn_Uncheck_AllPrint.Text = "Bỏ chọn tất cả ";
			this.btn_Uncheck_AllPrint.Click += new System.EventHandler(this.btn_Uncheck_AllPrint_Click);
			//
			//panel6
			//
			this.panel6.Controls.Add(this.dgl);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(0, 48);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(580, 170);
			this.panel6.TabIndex = 17;
			//
			//dgl
			//
			this.dgl.AllowUserToAddRows = false;
			this.dgl.AllowUserToDeleteRows = false;
			this.dgl.AllowUserToResizeColumns = false;
			this.dgl.AllowUserToResizeRows = false;
			this.dgl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgl.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgl.EnableHeadersVisualStyles = false;
			this.dgl.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dgl.Location = new System.Drawing.Point(0, 0);
			this.dgl.Name = "dgl";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgl.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dgl.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgl.Size = new System.Drawing.Size(580, 170);
			this.dgl.TabIndex = 14;
			//
			//pnl_Export_Printer
			//
			this.pnl_Export_Printer.BackColor = System.Drawing.Color.Transparent;
			this.pnl_Export_Printer.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnl_Export_Printer.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.pnl_Export_Printer.Controls.Add(this.GroupBox2);
			this.pnl_Export_Printer.Controls.Add(this.GroupBox1);
			this.pnl_Export_Printer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Export_Printer.Location = new System.Drawing.Point(0, 0);
			this.pnl_Export_Printer.Name = "pnl_Export_Printer";
			this.pnl_Export_Printer.Size = new System.Drawing.Size(580, 261);
			//
			//
			//
			this.pnl_Export_Printer.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnl_Export_Printer.Style.BackColorGradientAngle = 90;
			this.pnl_Export_Printer.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnl_Export_Printer.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_Export_Printer.Style.BorderBottomWidth = 1;
			this.pnl_Export_Printer.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnl_Export_Printer.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_Export_Printer.Style.BorderLeftWidth = 1;
			this.pnl_Export_Printer.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_Export_Printer.Style.BorderRightWidth = 1;
			this.pnl_Export_Printer.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_Export_Printer.Style.BorderTopWidth = 1;
			this.pnl_Export_Printer.Style.CornerDiameter = 4;
			this.pnl_Export_Printer.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnl_Export_Printer.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.pnl_Export_Printer.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnl_Export_Printer.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			//
			//
			//
			this.pnl_Export_Printer.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			//
			//
			this.pnl_Export_Printer.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.pnl_Export_Printer.TabIndex = 38;
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.panel6);
			this.GroupBox2.Controls.Add(this.pnlPrinter);
			this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox2.Location = new System.Drawing.Point(0, 40);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(574, 215);
			this.GroupBox2.TabIndex = 32;
			this.GroupBox2.TabStop = false;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.cmb_Printer);
			this.GroupBox1.Controls.Add(this.lbl_MaSo);
			this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.GroupBox1.Location = new System.Drawing.Point(0, 0);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(574, 40);
			this.GroupBox1.TabIndex = 33;
			this.GroupBox1.TabStop = false;
			//
			//lbl_MaSo
			//
			//
			//
			//
			this.lbl_MaSo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_MaSo.Location = new System.Drawing.Point(8, 12);
			this.lbl_MaSo.Name = "lbl_MaSo";
			this.lbl_MaSo.Size = new System.Drawing.Size(78, 20);
			this.lbl_MaSo.TabIndex = 4;
			this.lbl_MaSo.Text = "Đến khi được in ";
			//
			//pnl_History
			//
			this.pnl_History.CanvasColor = System.Drawing.SystemColors.Control;
			this.pnl_History.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManager;
			this.pnl_History.Controls.Add(this.lbl_History);
			this.pnl_History.Controls.Add(this.lbl_Status);
			this.pnl_History.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnl_History.Location = new System.Drawing.Point(0, 261);
			this.pnl_History.Name = "pnl_History";
			this.pnl_History.Size = new System.Drawing.Size(580, 40);
			//
			//
			//
			this.pnl_History.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.pnl_History.Style.BackColorGradientAngle = 90;
			this.pnl_History.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.pnl_History.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_History.Style.BorderBottomWidth = 1;
			this.pnl_History.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.pnl_History.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_History.Style.BorderLeftWidth = 1;
			this.pnl_History.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_History.Style.BorderRightWidth = 1;
			this.pnl_History.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.pnl_History.Style.BorderTopWidth = 1;
			this.pnl_History.Style.CornerDiameter = 4;
			this.pnl_History.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
			this.pnl_History.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.pnl_History.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.pnl_History.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			//
			//
			//
			this.pnl_History.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			//
			//
			//
			this.pnl_History.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.pnl_History.TabIndex = 39;
			//
			//lbl_History
			//
			this.lbl_History.BackColor = System.Drawing.Color.Transparent;
			//
			//
			//
			this.lbl_History.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_History.Dock = System.Windows.Forms.DockStyle.Top;
			this.lbl_History.ForeColor = System.Drawing.Color.Black;
			this.lbl_History.Location = new System.Drawing.Point(0, 0);
			this.lbl_History.Name = "lbl_History";
			this.lbl_History.Size = new System.Drawing.Size(574, 2);
			this.lbl_History.TabIndex = 0;
			//
			//lbl_Status
			//
			this.lbl_Status.BackColor = System.Drawing.Color.Transparent;
			//
			//
			//
			this.lbl_Status.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lbl_Status.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_Status.ForeColor = System.Drawing.Color.Blue;
			this.lbl_Status.Location = new System.Drawing.Point(0, 2);
			this.lbl_Status.Name = "lbl_Status";
			this.lbl_Status.Size = new System.Drawing.Size(574, 32);
			this.lbl_Status.TabIndex = 35;
			//
			//Timer1
			//
			this.Timer1.Enabled = true;
			//
			//frmgioihaninlaihoadon_them
			//
			this.ClientSize = new System.Drawing.Size(580, 301);
			this.Controls.Add(this.btn_Check_AllPrint);
			this.Controls.Add(this.btn_Uncheck_AllPrint);
			this.Controls.Add(this.pnl_Export_Printer);
			this.Controls.Add(this.pnl_History);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmgioihaninlaihoadon_them";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Giới hạn in khi in lại hóa đơn";
			this.Load += new System.EventHandler(this.frmuser_nPhanQuyen_Load);
			this.pnlPrinter.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgl)).EndInit();
			this.pnl_Export_Printer.ResumeLayout(false);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.pnl_History.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
