namespace PellaLio.Admin
{
    partial class frmloaichi_sua
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btThoat = new DevComponents.DotNetBar.ButtonX();
            this.txtmaloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.NoteBox = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txttenloai = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Support.Constants.ReadConstant(195452);
            this.labelX1.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195456), Support.Constants.ReadConstant(195460));
            this.labelX1.Name = Support.ResourceStrings.ReadString(1599);
            this.labelX1.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195464), Support.Constants.ReadConstant(195468));
            this.labelX1.TabIndex = Support.Constants.ReadConstant(195472);
            this.labelX1.Text = Support.ResourceStrings.ReadString(3483);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = (DevComponents.DotNetBar.eCornerType)Support.Constants.ReadConstant(195476);
            this.labelX2.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195480), Support.Constants.ReadConstant(195484));
            this.labelX2.Name = Support.ResourceStrings.ReadString(436);
            this.labelX2.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195488), Support.Constants.ReadConstant(195492));
            this.labelX2.TabIndex = Support.Constants.ReadConstant(195496);
            this.labelX2.Text = Support.ResourceStrings.ReadString(3800);
            // 
            // btThoat
            // 
            this.btThoat.AccessibleRole = (System.Windows.Forms.AccessibleRole)Support.Constants.ReadConstant(195500);
            this.btThoat.ColorTable = (DevComponents.DotNetBar.eButtonColor)Support.Constants.ReadConstant(195504);
            this.btThoat.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195508), Support.Constants.ReadConstant(195512));
            this.btThoat.Name = Support.ResourceStrings.ReadString(3406);
            this.btThoat.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195516), Support.Constants.ReadConstant(195520));
            this.btThoat.Style = (DevComponents.DotNetBar.eDotNetBarStyle)Support.Constants.ReadConstant(195524);
            this.btThoat.TabIndex = Support.Constants.ReadConstant(195528);
            this.btThoat.Text = Support.ResourceStrings.ReadString(3429);
            this.btThoat.Click += new System.EventHandler(this.btluu_Click);
            // 
            // txtmaloai
            // 
            this.txtmaloai.Border.Class = Support.ResourceStrings.ReadString(80);
            this.txtmaloai.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Support.Constants.ReadConstant(195532);
            this.txtmaloai.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195536), Support.Constants.ReadConstant(195540));
            this.txtmaloai.Name = Support.ResourceStrings.ReadString(3853);
            this.txtmaloai.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195544), Support.Constants.ReadConstant(195548));
            this.txtmaloai.TabIndex = Support.Constants.ReadConstant(195552);
            this.txtmaloai.Visible = Support.Constants.ReadConstant(195556) != 0;
            // 
            // NoteBox
            // 
            this.NoteBox.Border.Class = Support.ResourceStrings.ReadString(80);
            this.NoteBox.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Support.Constants.ReadConstant(195560);
            this.NoteBox.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195564), Support.Constants.ReadConstant(195568));
            this.NoteBox.Name = Support.ResourceStrings.ReadString(3513);
            this.NoteBox.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195572), Support.Constants.ReadConstant(195576));
            this.NoteBox.TabIndex = Support.Constants.ReadConstant(195580);
            // 
            // txttenloai
            // 
            this.txttenloai.Border.Class = Support.ResourceStrings.ReadString(80);
            this.txttenloai.Border.CornerType = (DevComponents.DotNetBar.eCornerType)Support.Constants.ReadConstant(195584);
            this.txttenloai.Location = new System.Drawing.Point(Support.Constants.ReadConstant(195588), Support.Constants.ReadConstant(195592));
            this.txttenloai.Name = Support.ResourceStrings.ReadString(3832);
            this.txttenloai.Size = new System.Drawing.Size(Support.Constants.ReadConstant(195596), Support.Constants.ReadConstant(195600));
            this.txttenloai.TabIndex = Support.Constants.ReadConstant(195604);
            // 
            // frmloaichi_sua
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(Support.Constants.ReadFloatConstant(195608), Support.Constants.ReadFloatConstant(195612));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)Support.Constants.ReadConstant(195616);
            this.ClientSize = new System.Drawing.Size(Support.Constants.ReadConstant(195620), Support.Constants.ReadConstant(195624));
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btThoat);
            this.Controls.Add(this.txtmaloai);
            this.Controls.Add(this.NoteBox);
            this.Controls.Add(this.txttenloai);
            this.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)Support.Constants.ReadConstant(195628);
            this.MaximizeBox = Support.Constants.ReadConstant(195632) != 0;
            this.Name = Support.ResourceStrings.ReadString(207423);
            this.StartPosition = (System.Windows.Forms.FormStartPosition)Support.Constants.ReadConstant(195636);
            this.Text = Support.ResourceStrings.ReadString(8913);
            this.ResumeLayout(Support.Constants.ReadConstant(195640) != 0);
        }

        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btThoat;
        public DevComponents.DotNetBar.Controls.TextBoxX txtmaloai;
        public DevComponents.DotNetBar.Controls.TextBoxX NoteBox;
        public DevComponents.DotNetBar.Controls.TextBoxX txttenloai;
    }
}
