/*
 * Lets the user enter a value and stores it as XML in sinpro.set, as the single field of a small
 * settings object. On load, if the file exists, the saved value is put into the masked text box
 * and also shown in a message box. On confirm, the trimmed text is written over the file and the
 * form closes. LoadSettings and SaveSettings each open and close their own stream.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using System.IO;
using System.Xml.Serialization;

namespace PellaLio.Admin
{
    public class frmsinpro : DevComponents.DotNetBar.OfficeForm
    {
        #region Khai bao bien
        private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// A relative name, so the file is resolved against the process's current working
        /// directory.
        /// </summary>
        string FileName = "sinpro.set";
        #endregion khi bao bien
        public frmsinpro()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // textBoxX1
            // 
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Location = new System.Drawing.Point(12, 12);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.PasswordChar = '*';
            this.textBoxX1.Size = new System.Drawing.Size(141, 21);
            this.textBoxX1.TabIndex = 0;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX3.Location = new System.Drawing.Point(12, 39);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(141, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.buttonX3.TabIndex = 1;
            this.buttonX3.Text = "Xác nhận";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // frmsinpro
            // 
            this.ClientSize = new System.Drawing.Size(166, 72);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.textBoxX1);
            this.MinimizeBox = false;
            this.Name = "frmsinpro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thiết lập máy in bếp";
            this.Load += new System.EventHandler(this.frmsinpro_Load);
            this.ResumeLayout(false);

        }

        #endregion
        #region Khai báo thuộc tính
        /// <summary>
        /// XmlSerializer needs this nested type to be public with a parameterless constructor; its
        /// public field sinpro is the one value written to the file.
        /// </summary>
        [Serializable()]
        public class UserSettings

        {

            public string sinpro;

        }
        /// <summary>
        /// FileMode.Open throws if the file is missing, so the caller checks File.Exists first. The
        /// as cast yields null if the deserialized object is not a UserSettings, and the finally
        /// block closes the stream even when deserialization throws.
        /// </summary>
        UserSettings LoadSettings(string FileName)

        {

            UserSettings Settings = null;

            XmlSerializer Formatter = new XmlSerializer(typeof(UserSettings));

            Stream Input = File.Open(FileName, FileMode.Open);
            try

            {

                Settings = Formatter.Deserialize(Input) as UserSettings;

            }
            finally

            {

                Input.Close();

            }

            return Settings;

        }

        /// <summary>
        /// Writes to the FileName field, not to a passed path; FileMode.Create truncates an
        /// existing file so the old value is replaced, and FileShare.None keeps other opens out
        /// while writing.
        /// </summary>
        void SaveSettings(UserSettings Settings)

        {

            XmlSerializer Formatter = new XmlSerializer(typeof(UserSettings));

            Stream Output = File.Open(FileName, FileMode.Create, FileAccess.Write, FileShare.None);

            try

            {

                Formatter.Serialize(Output, Settings);

                Output.Close();
            }

            finally

            {
                if (Output != null)
                {
                    Output.Close();
                }

            }

        }
        #endregion Khai bao thuoc tinh
        #region Ereignissfunktion
        private void buttonX3_Click(object sender, EventArgs e)
        {
            UserSettings Settings = new UserSettings();

            Settings.sinpro = textBoxX1.Text.Trim();

            SaveSettings(Settings);

            this.Close();
        }
        private void frmsinpro_Load(object sender, EventArgs e)
        {
            if (File.Exists(FileName) == true)
            {
                UserSettings Settings = LoadSettings(FileName);

                // Shows the stored value on opening and fills the text box with it, so
                // pressing confirm without retyping keeps the saved value.
                textBoxX1.Text = Settings.sinpro;
                DialogResult hoi = MessageBox.Show(Settings.sinpro);
            }
        }
        #endregion Ereignissfunktion
    }



}
