namespace PellaLio.Admin
{
    partial class frmnguoidung_nhomchucnang
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkChon = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCapNhat = new DevComponents.DotNetBar.ButtonX();
            this.btnThoat = new DevComponents.DotNetBar.ButtonX();
            this.tvtreeview = new DevComponents.AdvTree.AdvTree();
            this.colID = new DevComponents.AdvTree.ColumnHeader();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this._elementStyle_ThuTuDong = new DevComponents.DotNetBar.ElementStyle();
            this._elementStyle_ChoPhep = new DevComponents.DotNetBar.ElementStyle();
            this._elementStyle_ChoPhepXem = new DevComponents.DotNetBar.ElementStyle();
            this._elementStyle_ChoPhepLoad = new DevComponents.DotNetBar.ElementStyle();
            this.panelTreeView = new System.Windows.Forms.Panel();
            this.dgvGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelInforBottom = new System.Windows.Forms.Panel();
            this._elementStyle_ThuTu = new DevComponents.DotNetBar.ElementStyle();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvtreeview)).BeginInit();
            this.panelTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrid)).BeginInit();
            this.panelInforBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.chkChon);
            this.groupPanel1.Controls.Add(this.btnCapNhat);
            this.groupPanel1.Controls.Add(this.btnThoat);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupPanel1.Location = new System.Drawing.Point(0, 265);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(1121, 38);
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
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // chkChon
            // 
            this.chkChon.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkChon.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkChon.Location = new System.Drawing.Point(5, 4);
            this.chkChon.Name = "chkChon";
            this.chkChon.Size = new System.Drawing.Size(122, 23);
            this.chkChon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkChon.TabIndex = 3;
            this.chkChon.Text = "Chọn tất cả/Bỏ chọn";
            this.chkChon.CheckedChanged += new System.EventHandler(this.chkChon_CheckedChanged);
            // 
            // btnCapNhat
            // 
            this.btnCapNhat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCapNhat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCapNhat.Location = new System.Drawing.Point(493, 4);
            this.btnCapNhat.Name = "btnCapNhat";
            this.btnCapNhat.Size = new System.Drawing.Size(122, 25);
            this.btnCapNhat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnCapNhat.TabIndex = 2;
            this.btnCapNhat.Text = "  Lưu phân quyền";
            this.btnCapNhat.Click += new System.EventHandler(this.btnCapNhat_Click);
            // 
            // btnThoat
            // 
            this.btnThoat.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnThoat.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnThoat.Location = new System.Drawing.Point(621, 4);
            this.btnThoat.Name = "btnThoat";
            this.btnThoat.Size = new System.Drawing.Size(122, 25);
            this.btnThoat.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnThoat.TabIndex = 2;
            this.btnThoat.Text = "   Thoát ";
            this.btnThoat.Click += new System.EventHandler(this.btnThoat_Click);
            // 
            // tvtreeview
            // 
            this.tvtreeview.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.tvtreeview.AllowDrop = true;
            this.tvtreeview.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.tvtreeview.BackgroundStyle.Class = "TreeBorderKey";
            this.tvtreeview.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tvtreeview.Columns.Add(this.colID);
            this.tvtreeview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvtreeview.DragDropEnabled = false;
            this.tvtreeview.DragDropNodeCopyEnabled = false;
            this.tvtreeview.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvtreeview.HideSelection = true;
            this.tvtreeview.HotTracking = true;
            this.tvtreeview.Location = new System.Drawing.Point(0, 0);
            this.tvtreeview.Name = "tvtreeview";
            this.tvtreeview.NodesConnector = this.nodeConnector1;
            this.tvtreeview.NodeStyle = this.elementStyle1;
            this.tvtreeview.PathSeparator = ";";
            this.tvtreeview.Size = new System.Drawing.Size(764, 265);
            this.tvtreeview.Styles.Add(this.elementStyle1);
            this.tvtreeview.Styles.Add(this._elementStyle_ThuTuDong);
            this.tvtreeview.Styles.Add(this._elementStyle_ChoPhep);
            this.tvtreeview.Styles.Add(this._elementStyle_ChoPhepXem);
            this.tvtreeview.Styles.Add(this._elementStyle_ChoPhepLoad);
            this.tvtreeview.Styles.Add(this._elementStyle_ThuTu);
            this.tvtreeview.TabIndex = 0;
            this.tvtreeview.Text = "tvtreeview";
            // 
            // colID
            // 
            this.colID.Name = "colID";
            this.colID.Text = "ID";
            this.colID.Width.Absolute = 150;
            this.colID.Width.AutoSize = true;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // _elementStyle_ThuTuDong
            // 
            this._elementStyle_ThuTuDong.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this._elementStyle_ThuTuDong.BackColor2 = System.Drawing.Color.DarkGray;
            this._elementStyle_ThuTuDong.BackColorGradientAngle = 90;
            this._elementStyle_ThuTuDong.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTuDong.BorderBottomWidth = 1;
            this._elementStyle_ThuTuDong.BorderColor = System.Drawing.Color.DarkGray;
            this._elementStyle_ThuTuDong.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTuDong.BorderLeftWidth = 1;
            this._elementStyle_ThuTuDong.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTuDong.BorderRightWidth = 1;
            this._elementStyle_ThuTuDong.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTuDong.BorderTopWidth = 1;
            this._elementStyle_ThuTuDong.CornerDiameter = 4;
            this._elementStyle_ThuTuDong.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._elementStyle_ThuTuDong.Description = "";
            this._elementStyle_ThuTuDong.Name = "_elementStyle_ThuTuDong";
            this._elementStyle_ThuTuDong.PaddingBottom = 1;
            this._elementStyle_ThuTuDong.PaddingLeft = 1;
            this._elementStyle_ThuTuDong.PaddingRight = 1;
            this._elementStyle_ThuTuDong.PaddingTop = 1;
            this._elementStyle_ThuTuDong.TextColor = System.Drawing.Color.Black;
            // 
            // _elementStyle_ChoPhep
            // 
            this._elementStyle_ChoPhep.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this._elementStyle_ChoPhep.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this._elementStyle_ChoPhep.BackColorGradientAngle = 90;
            this._elementStyle_ChoPhep.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhep.BorderBottomWidth = 1;
            this._elementStyle_ChoPhep.BorderColor = System.Drawing.Color.Gray;
            this._elementStyle_ChoPhep.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhep.BorderLeftWidth = 1;
            this._elementStyle_ChoPhep.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhep.BorderRightWidth = 1;
            this._elementStyle_ChoPhep.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhep.BorderTopWidth = 1;
            this._elementStyle_ChoPhep.CornerDiameter = 4;
            this._elementStyle_ChoPhep.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._elementStyle_ChoPhep.Description = "";
            this._elementStyle_ChoPhep.Name = "_elementStyle_ChoPhep";
            this._elementStyle_ChoPhep.PaddingBottom = 1;
            this._elementStyle_ChoPhep.PaddingLeft = 1;
            this._elementStyle_ChoPhep.PaddingRight = 1;
            this._elementStyle_ChoPhep.PaddingTop = 1;
            this._elementStyle_ChoPhep.TextColor = System.Drawing.Color.White;
            // 
            // _elementStyle_ChoPhepXem
            // 
            this._elementStyle_ChoPhepXem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this._elementStyle_ChoPhepXem.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(192)))));
            this._elementStyle_ChoPhepXem.BackColorGradientAngle = 90;
            this._elementStyle_ChoPhepXem.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepXem.BorderBottomWidth = 1;
            this._elementStyle_ChoPhepXem.BorderColor = System.Drawing.Color.Gray;
            this._elementStyle_ChoPhepXem.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepXem.BorderLeftWidth = 1;
            this._elementStyle_ChoPhepXem.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepXem.BorderRightWidth = 1;
            this._elementStyle_ChoPhepXem.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepXem.BorderTopWidth = 1;
            this._elementStyle_ChoPhepXem.CornerDiameter = 4;
            this._elementStyle_ChoPhepXem.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._elementStyle_ChoPhepXem.Description = "";
            this._elementStyle_ChoPhepXem.Name = "_elementStyle_ChoPhepXem";
            this._elementStyle_ChoPhepXem.PaddingBottom = 1;
            this._elementStyle_ChoPhepXem.PaddingLeft = 1;
            this._elementStyle_ChoPhepXem.PaddingRight = 1;
            this._elementStyle_ChoPhepXem.PaddingTop = 1;
            this._elementStyle_ChoPhepXem.TextColor = System.Drawing.Color.White;
            // 
            // _elementStyle_ChoPhepLoad
            // 
            this._elementStyle_ChoPhepLoad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this._elementStyle_ChoPhepLoad.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this._elementStyle_ChoPhepLoad.BackColorGradientAngle = 90;
            this._elementStyle_ChoPhepLoad.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepLoad.BorderBottomWidth = 1;
            this._elementStyle_ChoPhepLoad.BorderColor = System.Drawing.Color.Gray;
            this._elementStyle_ChoPhepLoad.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepLoad.BorderLeftWidth = 1;
            this._elementStyle_ChoPhepLoad.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepLoad.BorderRightWidth = 1;
            this._elementStyle_ChoPhepLoad.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ChoPhepLoad.BorderTopWidth = 1;
            this._elementStyle_ChoPhepLoad.CornerDiameter = 4;
            this._elementStyle_ChoPhepLoad.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._elementStyle_ChoPhepLoad.Description = "";
            this._elementStyle_ChoPhepLoad.Name = "_elementStyle_ChoPhepLoad";
            this._elementStyle_ChoPhepLoad.PaddingBottom = 1;
            this._elementStyle_ChoPhepLoad.PaddingLeft = 1;
            this._elementStyle_ChoPhepLoad.PaddingRight = 1;
            this._elementStyle_ChoPhepLoad.PaddingTop = 1;
            this._elementStyle_ChoPhepLoad.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            // 
            // panelTreeView
            // 
            this.panelTreeView.Controls.Add(this.dgvGrid);
            this.panelTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTreeView.Location = new System.Drawing.Point(4, 0);
            this.panelTreeView.Name = "panelTreeView";
            this.panelTreeView.Size = new System.Drawing.Size(353, 263);
            this.panelTreeView.TabIndex = 2;
            // 
            // dgvGrid
            // 
            this.dgvGrid.AllowUserToAddRows = false;
            this.dgvGrid.AllowUserToDeleteRows = false;
            this.dgvGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvGrid.Location = new System.Drawing.Point(0, 0);
            this.dgvGrid.MultiSelect = false;
            this.dgvGrid.Name = "dgvGrid";
            this.dgvGrid.ReadOnly = true;
            this.dgvGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGrid.Size = new System.Drawing.Size(434, 265);
            this.dgvGrid.TabIndex = 1;
            this.dgvGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGrid_CellClick);
            // 
            // panelInforBottom
            // 
            this.panelInforBottom.Controls.Add(this.tvtreeview);
            this.panelInforBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInforBottom.Location = new System.Drawing.Point(357, 0);
            this.panelInforBottom.Name = "panelInforBottom";
            this.panelInforBottom.Size = new System.Drawing.Size(764, 265);
            this.panelInforBottom.TabIndex = 3;
            // 
            // _elementStyle_ThuTu
            // 
            this._elementStyle_ThuTu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this._elementStyle_ThuTu.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this._elementStyle_ThuTu.BackColorGradientAngle = 90;
            this._elementStyle_ThuTu.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTu.BorderBottomWidth = 1;
            this._elementStyle_ThuTu.BorderColor = System.Drawing.Color.Gray;
            this._elementStyle_ThuTu.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTu.BorderLeftWidth = 1;
            this._elementStyle_ThuTu.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTu.BorderRightWidth = 1;
            this._elementStyle_ThuTu.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this._elementStyle_ThuTu.BorderTopWidth = 1;
            this._elementStyle_ThuTu.CornerDiameter = 4;
            this._elementStyle_ThuTu.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this._elementStyle_ThuTu.Description = "";
            this._elementStyle_ThuTu.Name = "_elementStyle_ThuTu";
            this._elementStyle_ThuTu.PaddingBottom = 1;
            this._elementStyle_ThuTu.PaddingLeft = 1;
            this._elementStyle_ThuTu.PaddingRight = 1;
            this._elementStyle_ThuTu.PaddingTop = 1;
            this._elementStyle_ThuTu.TextColor = System.Drawing.Color.White;
            // 
            // frmnguoidung_nhomchucnang
            // 
            this.ClientSize = new System.Drawing.Size(1121, 265);
            this.Controls.Add(this.panelInforBottom);
            this.Controls.Add(this.panelTreeView);
            this.Controls.Add(this.groupPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmnguoidung_nhomchucnang";
            this.Text = "frmnguoidung_nhomchucnang";
            this.Load += new System.EventHandler(this.frmnguoidung_phanquyenphanHeThongChucNang_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvtreeview)).EndInit();
            this.panelTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGrid)).EndInit();
            this.panelInforBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.ButtonX btnCapNhat;
        private DevComponents.DotNetBar.ButtonX btnThoat;
        private DevComponents.AdvTree.AdvTree tvtreeview;
        private DevComponents.AdvTree.ColumnHeader colID;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private System.Windows.Forms.Panel panelTreeView;
        private System.Windows.Forms.Panel panelInforBottom;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvGrid;
        private DevComponents.DotNetBar.ElementStyle _elementStyle_ThuTuDong;
        private DevComponents.DotNetBar.ElementStyle _elementStyle_ChoPhep;
        private DevComponents.DotNetBar.ElementStyle _elementStyle_ChoPhepXem;
        private DevComponents.DotNetBar.ElementStyle _elementStyle_ChoPhepLoad;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChon;
        private DevComponents.DotNetBar.ElementStyle _elementStyle_ThuTu;
        public string TAIKHOAN;
    }
}
