/*
 * A dialog for editing one QUYCACH row. The caller fills the public fields txtid, txttenquycach
 * and NoteBox before showing it. Clicking save first checks that the name is filled in.
 * SaveChanges then runs a parameterized UPDATE inside a transaction on a new connection, commits,
 * and calls clsVitCauLenh.REFRESH(this). Any exception is shown in a message box and the
 * transaction is rolled back.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLio.Admin
{
    public class frmquycach_sua : OfficeForm
    {
        public string TAIKHOAN;

        private IContainer components;

        private ButtonX btnLuu;

        private LabelX labelNote;

        private LabelX labelSpecName;

        private global::CauHinhSerVer_version2.ConnectionSettings connectionSettings = new global::CauHinhSerVer_version2.ConnectionSettings();

        private SqlConnection connection;

        private SqlCommand command;

        public TextBoxX NoteBox;

        public TextBoxX txttenquycach;

        /// <summary>
        /// Hidden holder for the row key; nothing in this form assigns it, so the caller must set
        /// it.
        /// </summary>
        public TextBoxX txtid;

        public frmquycach_sua()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            btnLuu = new ButtonX();
            labelNote = new LabelX();
            labelSpecName = new LabelX();
            NoteBox = new TextBoxX();
            txttenquycach = new TextBoxX();
            txtid = new TextBoxX();
            SuspendLayout();
            btnLuu.AccessibleRole = AccessibleRole.PushButton;
            btnLuu.ColorTable = eButtonColor.Blue;
            btnLuu.Location = new Point(250, 218);
            btnLuu.Name = "btnLuu";
            btnLuu.Size = new Size(96, 22);
            btnLuu.Style = eDotNetBarStyle.Office2007;
            btnLuu.TabIndex = 3;
            btnLuu.Text = "Lưu";
            btnLuu.Click += btnLuu_Click;
            labelNote.BackgroundStyle.CornerType = eCornerType.Square;
            labelNote.Location = new Point(9, 150);
            labelNote.Name = "labelX14";
            labelNote.Size = new Size(75, 23);
            labelNote.TabIndex = 169;
            labelNote.Text = "Ghi Chú";
            labelSpecName.BackgroundStyle.CornerType = eCornerType.Square;
            labelSpecName.Location = new Point(8, 121);
            labelSpecName.Name = "labelX87";
            labelSpecName.Size = new Size(155, 23);
            labelSpecName.TabIndex = 168;
            labelSpecName.Text = "Tên quy cách";
            NoteBox.Border.Class = "TextBoxBorder";
            NoteBox.Border.CornerType = eCornerType.Square;
            NoteBox.Location = new Point(168, 149);
            NoteBox.Name = "txtghichu";
            NoteBox.Size = new Size(177, 22);
            NoteBox.TabIndex = 2;
            txttenquycach.Border.Class = "TextBoxBorder";
            txttenquycach.Border.CornerType = eCornerType.Square;
            txttenquycach.Location = new Point(167, 121);
            txttenquycach.Name = "txttenquycach";
            txttenquycach.Size = new Size(228, 22);
            txttenquycach.TabIndex = 1;
            txtid.Border.Class = "TextBoxBorder";
            txtid.Border.CornerType = eCornerType.Square;
            txtid.Location = new Point(218, 273);
            txtid.Name = "txtid";
            txtid.Size = new Size(144, 22);
            txtid.TabIndex = 170;
            txtid.Visible = false;
            ClientSize = new Size(406, 252);
            Controls.Add(btnLuu);
            Controls.Add(labelNote);
            Controls.Add(labelSpecName);
            Controls.Add(NoteBox);
            Controls.Add(txtid);
            Controls.Add(txttenquycach);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "frmquycach_sua";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Sửa Quy Cách";
            ResumeLayout(false);
        }

        /// <summary>
        /// Returns the literal "ok" when valid, else the joined messages; for an empty name it
        /// returns "\n - Chưa điền tên quy cách".
        /// </summary>
        private string ValidateInput()
        {
            string text = "";
            // Only an exactly empty string fails; a name of spaces passes.
            if (Operators.CompareString(txttenquycach.Text, "", false) == 0)
            {
                text += "\n - Chưa điền tên quy cách";
            }
            bool flag = text.Length <= 0;
            string text2;
            if (flag)
            {
                text2 = "ok";
            }
            else
            {
                text2 = text;
            }
            return text2;
        }

        private void SaveChanges()
        {
            SqlTransaction sqlTransaction = null;
            try
            {
                connection = connectionSettings.TaoKetNoi();
                connection.Open();
                sqlTransaction = connection.BeginTransaction();
                string text = "UPDATE QUYCACH SET DESCRIPTION_QUYCACH = @description,NOTE_QUYCACH= @note WHERE ID_QUYCACH = @id";
                command = new SqlCommand(text, connection, sqlTransaction);
                command.Parameters.AddWithValue("@description", txttenquycach.Text);
                command.Parameters.AddWithValue("@note", NoteBox.Text);
                // If no row matches this id, ExecuteNonQuery updates zero rows and no error is
                // raised.
                command.Parameters.AddWithValue("@id", txtid.Text);
                command.ExecuteNonQuery();
                sqlTransaction.Commit();
                // Runs only after a successful commit, since any earlier exception jumps to the
                // catch.
                clsVitCauLenh.REFRESH(this);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Lỗi");
                // The transaction is null when opening the connection failed, so there is nothing
                // to roll back.
                sqlTransaction?.Rollback();
            }
            finally
            {
                bool flag = connection != null && connection.State != ConnectionState.Closed;
                if (flag)
                {
                    connection.Close();
                    command?.Dispose();
                }
            }
        }

        private void btnLuu_Click(object sender, EventArgs e)
        {
            string value = ValidateInput();
            // Any result other than exactly "ok" is treated as the error text.
            bool flag = Operators.CompareString(value, "ok", false) != 0;
            if (flag)
            {
                MessageBox.Show("Chưa điền đủ dữ liệu: " + value, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                SaveChanges();
            }
        }
    }
}
