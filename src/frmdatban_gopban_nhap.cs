/*
 * Collects two table codes, checks them against the BAN table and passes them on to a confirmation
 * form. Clicking the button runs checksql, which gathers every failed check into one message or
 * returns the sentinel "ko" when none failed. On failure all problems are shown together in one
 * warning and the form stays open. On success the trimmed codes go to frmdatban_gopban_confims,
 * shown modally, and this form then closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
    public class frmdatban_gopban_nhap : DevComponents.DotNetBar.OfficeForm
    {
        #region Khai báo biến
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        public DevComponents.DotNetBar.Controls.TextBoxX txtban1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtban2;
        private DevComponents.DotNetBar.ButtonX buttonX1;

        /// <summary>
        /// Shared by both lookups in checksql; LayBang returns the query's rows as a DataTable.
        /// </summary>
        CauHinhSerVer_version2.ConnectionSettings cn = new CauHinhSerVer_version2.ConnectionSettings();
        private System.ComponentModel.IContainer components = null;
        #endregion Khai báo bien
        public frmdatban_gopban_nhap()
        {
            InitializeComponent();
        }
        #region Funktion
        /// <summary>
        /// Runs every check instead of stopping at the first, so the caller can list all problems
        /// at once. The existence queries run before the blank checks, so a blank code is still
        /// queried.
        /// </summary>
        private string checksql()
        {
            string kt = "";
            // Single quotes are doubled so that a code containing ' stays inside the N'...' string
            // literal.
            string lnh1 = "Select * from BAN where maban=N'" + txtban1.Text.Trim().Replace("'", "''") + "'";
            DataTable dt1 = cn.LayBang(lnh1);
            if (dt1.Rows.Count<=0)
            {
                kt += "Bàn 1 không tồn tại.\n";
            }
            string lnh2 = "Select * from BAN where maban=N'" + txtban2.Text.Trim().Replace("'", "''") + "'";
            DataTable dt2 = cn.LayBang(lnh2);
            if (dt2.Rows.Count<=0)
            {
                kt += "Bàn 2 không tồn tại.\n";
            }
            if (txtban1.Text=="")
            {
                kt += "Bạn chưa nhập mã bàn 1.\n";
            }
            if (txtban2.Text=="")
            {
                kt += "Bạn chưa nhập mã bàn 2.\n";
            }
            if (kt.Length>0)
            {
                return kt;
            }
            return "ko";
        }
        #endregion Funktion
        #region Ereignissfunktion
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string kt = checksql();
            if (!(kt=="ko"))
            {
                MessageBox.Show("Xử lý không thành công,lỗi:\n"+kt,"Thông báo",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                frmdatban_gopban_confims cf = new frmdatban_gopban_confims();
                cf.banthunhat = txtban1.Text.Trim();
                cf.banthuhai = txtban2.Text.Trim();
                // Blocks until the confirmation form closes; this form closes afterwards whatever
                // that form returned.
                DialogResult hoi = cf.ShowDialog();
                this.Close();
            }
        }

        private void txtban1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both boxes use the same filter: NhapChuHoac judges the typed character and KeyPress
            // applies that verdict to the event.
            CMSDocument.Functions.Functions.KeyPress(e, CMSDocument.Functions.Functions.NhapChuHoac(e.KeyChar));
        }

        private void txtban2_KeyPress(object sender, KeyPressEventArgs e)
        {
            CMSDocument.Functions.Functions.KeyPress(e, CMSDocument.Functions.Functions.NhapChuHoac(e.KeyChar));
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Ereignissfunktion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtban1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtban2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(3, 14);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(71, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Bàn thứ nhất";
            // 
            // txtban1
            // 
            this.txtban1.Border.Class = "TextBoxBorder";
            this.txtban1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtban1.Location = new System.Drawing.Point(80, 15);
            this.txtban1.Name = "txtban1";
            this.txtban1.Size = new System.Drawing.Size(121, 21);
            this.txtban1.TabIndex = 1;
            this.txtban1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtban1_KeyPress);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 43);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(71, 23);
            this.labelX2.TabIndex = 0;
            this.labelX2.Text = "Bàn thứ hai";
            // 
            // txtban2
            // 
            this.txtban2.Border.Class = "TextBoxBorder";
            this.txtban2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtban2.Location = new System.Drawing.Point(80, 44);
            this.txtban2.Name = "txtban2";
            this.txtban2.Size = new System.Drawing.Size(121, 21);
            this.txtban2.TabIndex = 1;
            this.txtban2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtban2_KeyPress);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(80, 70);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(69, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "Tiếp tục";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // frmdatban_gopban_nhap
            // 
            this.CancelButton = this.buttonX1;
            this.ClientSize = new System.Drawing.Size(214, 97);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.txtban2);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtban1);
            this.Controls.Add(this.labelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmdatban_gopban_nhap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gộp bàn";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
