/*
 * Collects a name and an address in a dialog and sends them, with a fixed "admin" value, through
 * connect.xulydulieu. Both buttons run the same check and build the same command text. btnok then
 * clears the fields for another entry, while btnlock closes the form through clsSingletons. Any
 * exception from building or running the command is caught and shown with clsMsg.showError,
 * leaving the form open with its input intact.
 */
using System;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmquay_them : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Each form instance creates its own settings object, and both button handlers send their
        /// command text through it.
        /// </summary>
        private CauHinhSerVer_version2.ConnectionSettings connect = new CauHinhSerVer_version2.ConnectionSettings();
        public string TAIKHOAN_them;
        public frmquay_them()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs only after a successful save, and returns focus to the name box so the next entry
        /// can be typed at once.
        /// </summary>
        private void xoatrang()
        {
            txtTenQuay.Text = "";
            txtDiaChiQuay.Text = "";
            txtTenQuay.Focus();
        }

        /// <summary>
        /// Returns an empty string when input passes. An empty name adds the localized T002 text.
        /// If the collected text grows past 50 characters, the bare code "T051" is returned in its
        /// place.
        /// </summary>
        private string ValidNhanVien()
        {
            string text = "";
            bool flag = txtTenQuay.Text.Length == 0;
            if (flag)
            {
                text += clsLang.C("T002");
            }

            bool flag2 = text.Length > 50;
            if (flag2)
            {
                return "T051";
            }

            return text;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            string text = ValidNhanVien();
            // Any non-empty result stops the save and is shown in bold after the localized I57
            // prefix.
            bool flag = clsString.IsNullAndEmptyString(text, "");
            if (!flag)
            {
                DialogResult dialogResult = clsMsg.ShowMessage(string.Format("{0}<b>{1}</b>", clsLang.C("I57"), text), clsLang.C("W02"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

                try
                {
                    string query = "themQuayKho";
                    // FixString.sqlUnicode sits before each text box value and is joined into one
                    // command by FixString.link.
                    string[] item = new string[]
                                              {
                                                  query, FixString.sqlUnicode,
                                                  txtTenQuay.getString(),
                                                  FixString.sqlUnicode,
                                                  txtDiaChiQuay.getString()    ,
                                                  "admin"

                                              };
                    query = FixString.link(item);
                    connect.xulydulieu(query);
                    // Clearing happens only after xulydulieu returns, so a failed save keeps the
                    // typed values.
                    this.xoatrang();
                }
                catch (global::System.Exception x)
                {
                    DialogResult dialogResult2 = clsMsg.showError(clsString.toString(x), clsLang.C("W14"));
                }
        }

        private void btnlock_Click(object sender, EventArgs e)
        {
            string text = ValidNhanVien();
            bool flag = clsString.IsNullAndEmptyString(text, "");
            if (!flag)
            {
                DialogResult dialogResult = clsMsg.ShowMessage(string.Format("{0}<b>{1}</b>", clsLang.C("I57"), text), clsLang.C("W02"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
                try
                {
                    string query = "themQuayKho";
                    string[] item = new string[]
                                              {
                                                  query, FixString.sqlUnicode,
                                                  txtTenQuay.getString(),
                                                  FixString.sqlUnicode,
                                                  txtDiaChiQuay.getString(),
                                                  "admin"

                                              };
                    query = FixString.link(item);
                    connect.xulydulieu(query);
                    // Closing comes after the data call, so an exception leaves the dialog open
                    // and shows the error.
                    clsSingletons.closeForm(this);
                }
                catch (global::System.Exception x)
                {
                    DialogResult dialogResult2 = clsMsg.showError(clsString.toString(x), clsLang.C("W14"));
                }
        }

        /// <summary>
        /// Releases the designer container's components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnlock;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ButtonX btnok;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDiaChiQuay;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTenQuay;

        /// <summary>
        /// Sets the tab order so btnok (1) comes before btnlock (2).
        /// </summary>
        private void InitializeComponent()
        {
            this.btnlock = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnok = new DevComponents.DotNetBar.ButtonX();
            this.txtDiaChiQuay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtTenQuay = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // btnlock
            this.btnlock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnlock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnlock.Location = new System.Drawing.Point(281, 148);
            this.btnlock.Name = "btnlock";
            this.btnlock.Size = new System.Drawing.Size(79, 25);
            this.btnlock.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnlock.TabIndex = 2;
            this.btnlock.Text = "Đóng lại";
            this.btnlock.Click += new System.EventHandler(this.btnlock_Click);
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(11, 31);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(88, 23);
            this.labelX2.TabIndex = 43;
            this.labelX2.Text = "Tên Địa Chỉ";
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(11, 73);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 23);
            this.labelX5.TabIndex = 64;
            this.labelX5.Text = "Địa Chỉ";
            // btnok
            this.btnok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnok.Location = new System.Drawing.Point(187, 148);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(83, 25);
            this.btnok.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnok.TabIndex = 1;
            this.btnok.Text = "Ghi sang mới";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // txtDiaChiQuay
            this.txtDiaChiQuay.Border.Class = "TextBoxBorder";
            this.txtDiaChiQuay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDiaChiQuay.Location = new System.Drawing.Point(108, 71);
            this.txtDiaChiQuay.Name = "txtDiaChiQuay";
            this.txtDiaChiQuay.Size = new System.Drawing.Size(248, 21);
            this.txtDiaChiQuay.TabIndex = 67;
            // txtTenQuay
            this.txtTenQuay.Border.Class = "TextBoxBorder";
            this.txtTenQuay.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTenQuay.Location = new System.Drawing.Point(108, 29);
            this.txtTenQuay.Name = "txtTenQuay";
            this.txtTenQuay.Size = new System.Drawing.Size(248, 21);
            this.txtTenQuay.TabIndex = 66;
            // frmquay_them
            this.ClientSize = new System.Drawing.Size(370, 185);
            this.Controls.Add(this.btnlock);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtDiaChiQuay);
            this.Controls.Add(this.txtTenQuay);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmquay_them";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quầy - Kho Hàng";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
