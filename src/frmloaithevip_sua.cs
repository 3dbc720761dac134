/*
 * Edits one row of the Ma_Card_VIP table, writing the card type, condition and note text boxes
 * into the row whose Ma_Card equals txtmathe. Clicking the update button first checks that the
 * type and condition boxes are not blank, then runs a parameterized UPDATE inside its own
 * transaction. When Check_Net.InternetAvailable reports false, the same UPDATE runs twice: first
 * through scanDatatuStudent, then through CapNhat. Only CapNhat reports success and closes the
 * form. A key filter limits the condition box to letters, control keys and at most one apostrophe.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
namespace PellaLio.Admin
{
    public class frmloaithevip_sua : DevComponents.DotNetBar.OfficeForm
    {
        public string TAIKHOAN;
        /// <summary>
        /// Used only by scanDatatuStudent, while conn_sua and cmd_sua belong to CapNhat, so the two
        /// update paths never share a connection or command object.
        /// </summary>
        SqlConnection conn_them;
        System.Data.SqlClient.SqlCommand cmd_them;
        SqlConnection conn_sua;
        System.Data.SqlClient.SqlCommand cmd_sua;

        //===============Ket noi=============//
        ConnectionSettings clsKetNoi = new ConnectionSettings();
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btnsua;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// These boxes are public so code outside the form can prefill them. txtmathe is read-only
        /// on screen, so the Ma_Card the UPDATE matches can only be set that way.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX noteTextBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txtcap;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenthe;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmathe;

        public frmloaithevip_sua()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens a fresh connection from ConnectionSettings.KetNoi and updates inside a
        /// transaction. On success it commits, writes a success message to labelX3 and closes the
        /// form. On failure it shows the exception text and rolls back, leaving the form open with
        /// the entered values.
        /// </summary>
        private void CapNhat()
        {
            // A failure while connecting or starting the transaction is shown in a message box.
            SqlTransaction myTransaction;
            try
            {
                conn_sua = clsKetNoi.KetNoi();
                conn_sua.Open();
                myTransaction = conn_sua.BeginTransaction();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Report");
                if (conn_sua != null)
                    conn_sua.Dispose();
                return;
            }
            try
            {
                string strCMD;
                strCMD = "Update Ma_Card_VIP" +
                        " SET  loaithe = @loaithe"
                        + ", dieukien = @dieukien"
                        + ", ghichu = @ghichu"
                        + " Where Ma_Card = @Ma_Card";
                cmd_sua = new System.Data.SqlClient.SqlCommand(strCMD, conn_sua, myTransaction);
                cmd_sua.Parameters.AddWithValue("@loaithe", txttenthe.Text);
                cmd_sua.Parameters.AddWithValue("@dieukien", txtcap.Text);
                cmd_sua.Parameters.AddWithValue("@ghichu", noteTextBox.Text);
                cmd_sua.Parameters.AddWithValue("@Ma_Card", txtmathe.Text);
                // ExecuteNonQuery returns the affected row count. A Ma_Card with no matching row
                // updates zero rows, yet the transaction still commits and the form still closes.
                int i = cmd_sua.ExecuteNonQuery();
                myTransaction.Commit();
                labelX3.Text = "Thực hiện thao tác thành công!...";
                Close();
            }
            catch (Exception ex)
            {
                DialogResult traloi = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Report");
                myTransaction.Rollback();
            }
            finally
            {
                // The connection is still open after both Commit and Rollback, so this branch
                // closes it on either path and releases the command.
                if (conn_sua.State == System.Data.ConnectionState.Open)
                {
                    conn_sua.Close();
                    conn_sua.Dispose();
                    cmd_sua.Dispose();
                }
            }
        }
        /// <summary>
        /// Runs the same UPDATE as CapNhat on its own connection and transaction. It neither
        /// touches labelX3 nor closes the form, so CapNhat can still run after it in btnsua_Click.
        /// </summary>
        private void scanDatatuStudent()
        {
            SqlTransaction myTransaction;
            try
            {
                conn_them = clsKetNoi.KetNoi();
                conn_them.Open();
                myTransaction = conn_them.BeginTransaction();
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Report");
                if (conn_them != null)
                    conn_them.Dispose();
                return;
            }
            try
            {
                string strCMD;
                strCMD = "Update Ma_Card_VIP" +
                        " SET  loaithe = @loaithe"
                        + ", dieukien = @dieukien"
                        + ", ghichu = @ghichu"
                        + " Where Ma_Card = @Ma_Card";
                cmd_them = new System.Data.SqlClient.SqlCommand(strCMD, conn_them, myTransaction);
                cmd_them.Parameters.AddWithValue("@loaithe", txttenthe.Text);
                cmd_them.Parameters.AddWithValue("@dieukien", txtcap.Text);
                cmd_them.Parameters.AddWithValue("@ghichu", noteTextBox.Text);
                cmd_them.Parameters.AddWithValue("@Ma_Card", txtmathe.Text);
                int i = cmd_them.ExecuteNonQuery();
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                DialogResult traloi = DevComponents.DotNetBar.MessageBoxEx.Show(ex.ToString(), "Report");
                myTransaction.Rollback();
            }
            finally
            {
                if (conn_them.State == System.Data.ConnectionState.Open)
                {
                    conn_them.Close();
                    cmd_them.Dispose();
                }
            }
        }
        /// <summary>
        /// A non-empty result from _ktra lists the blank fields and blocks the update. Otherwise
        /// CapNhat always runs, preceded by scanDatatuStudent when no internet connection is
        /// detected.
        /// </summary>
        private void btnsua_Click(object sender, EventArgs e)
        {
            string loi = _ktra();
            if (loi != "")
            {
                DialogResult traloi = DevComponents.DotNetBar.MessageBoxEx.Show("Chưa nhập: " + loi, "Thông báo");
            }
            else
            {
                if (PellaLio.Function.Check_Net.InternetAvailable() == false)
                {
                    scanDatatuStudent();
                    CapNhat();
                }
                else
                    CapNhat();
            }
        }
        /// <summary>
        /// Builds a list of blank required fields, ignoring surrounding spaces. For example, with
        /// both boxes blank or only spaces it returns ", Loại thẻ, Cấp thẻ", and the caller shows
        /// "Chưa nhập: , Loại thẻ, Cấp thẻ". The note box is not checked.
        /// </summary>
        private string _ktra()
        {
            string loi = "";
            if (txttenthe.Text.Trim() == "")
            {
                loi = loi + ", Loại thẻ";
            }
            if (txtcap.Text.Trim() == "")
            {
                loi = loi + ", Cấp thẻ";
            }
            if (loi.Length > 0)
                return loi;
            return "";
        }
        /// <summary>
        /// Attached to txtcap only. Letters and control keys such as Backspace pass. An apostrophe
        /// passes only while txtcap contains none yet. Anything else, for example the digit 5 or a
        /// second apostrophe, shows a warning and sets Handled so the character is not inserted.
        /// </summary>
        private void txtnguoicapthe_KeyPress(object sender, KeyPressEventArgs e)
        {
            char dauphay = '\'';
            if (Char.IsLetter(e.KeyChar) || Char.IsControl(e.KeyChar))
            {
            }
            else
            {
                if (e.KeyChar == dauphay && txtcap.Text.IndexOf(dauphay) == -1)
                {

                }
                else
                {
                    DialogResult mess;
                    mess = MessageBoxEx.Show("Đây là kí tự không được phép!", "Thông báo");
                    e.Handled = true;
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnsua = new DevComponents.DotNetBar.ButtonX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.noteTextBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtcap = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenthe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtmathe = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.Controls.Add(this.labelX3);
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 155);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(363, 27);
            // 
            // 
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 9;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelX1.ForeColor = System.Drawing.Color.Red;
            this.labelX1.Location = new System.Drawing.Point(281, 0);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(76, 21);
            this.labelX1.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX3.ForeColor = System.Drawing.Color.Blue;
            this.labelX3.Location = new System.Drawing.Point(0, 0);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(275, 21);
            this.labelX3.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            // 
            // btnsua
            // 
            this.btnsua.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnsua.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnsua.Location = new System.Drawing.Point(93, 122);
            this.btnsua.Name = "btnsua";
            this.btnsua.Size = new System.Drawing.Size(118, 24);
            this.btnsua.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnsua.TabIndex = 4;
            this.btnsua.Text = "Cập nhật";
            this.btnsua.Click += new System.EventHandler(this.btnsua_Click);
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(12, 12);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 23);
            this.labelX4.TabIndex = 5;
            this.labelX4.Text = "Mã thẻ";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(12, 38);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 6;
            this.labelX5.Text = "Loại thẻ";
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(12, 90);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 23);
            this.labelX6.TabIndex = 7;
            this.labelX6.Text = "Ghi chú";
            // 
            // noteTextBox
            // 
            // 
            // 
            // 
            this.noteTextBox.Border.Class = "TextBoxBorder";
            this.noteTextBox.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.noteTextBox.Location = new System.Drawing.Point(93, 92);
            this.noteTextBox.Name = "noteTextBox";
            this.noteTextBox.Size = new System.Drawing.Size(258, 20);
            this.noteTextBox.TabIndex = 3;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(12, 64);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(75, 23);
            this.labelX8.TabIndex = 8;
            this.labelX8.Text = "Cấp thẻ";
            // 
            // txtcap
            // 
            // 
            // 
            // 
            this.txtcap.Border.Class = "TextBoxBorder";
            this.txtcap.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtcap.Location = new System.Drawing.Point(93, 66);
            this.txtcap.Name = "txtcap";
            this.txtcap.Size = new System.Drawing.Size(258, 20);
            this.txtcap.TabIndex = 2;
            this.txtcap.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnguoicapthe_KeyPress);
            // 
            // txttenthe
            // 
            // 
            // 
            // 
            this.txttenthe.Border.Class = "TextBoxBorder";
            this.txttenthe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttenthe.Location = new System.Drawing.Point(93, 40);
            this.txttenthe.Name = "txttenthe";
            this.txttenthe.Size = new System.Drawing.Size(258, 20);
            this.txttenthe.TabIndex = 1;
            // 
            // txtmathe
            // 
            // 
            // 
            // 
            this.txtmathe.Border.Class = "TextBoxBorder";
            this.txtmathe.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtmathe.Location = new System.Drawing.Point(93, 14);
            this.txtmathe.Name = "txtmathe";
            this.txtmathe.ReadOnly = true;
            this.txtmathe.Size = new System.Drawing.Size(258, 20);
            this.txtmathe.TabIndex = 0;
            // 
            // frmloaithevip_sua
            // 
            this.ClientSize = new System.Drawing.Size(363, 182);
            this.Controls.Add(this.groupPanel1);
            this.Controls.Add(this.btnsua);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.labelX6);
            this.Controls.Add(this.noteTextBox);
            this.Controls.Add(this.labelX8);
            this.Controls.Add(this.txtcap);
            this.Controls.Add(this.txttenthe);
            this.Controls.Add(this.txtmathe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmloaithevip_sua";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sửa loại thẻ VIP";
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
