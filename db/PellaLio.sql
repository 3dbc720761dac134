-- PellaLio database: the tables, views and procedures that the program's SQL names, and the first
-- account. T-SQL in batches separated by GO; the SQL Server stand-in runs it on a new database.

-- Accounts of the login form (frmdangnhap). matkhau holds
-- PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password)); trangthai 1 = active.
CREATE TABLE dbo.Account (
    taikhoan nvarchar(50) NOT NULL PRIMARY KEY,
    matkhau nvarchar(64) NOT NULL,
    trangthai int NOT NULL DEFAULT 1
)
GO
-- The first account: admin / admin.
INSERT INTO dbo.Account (taikhoan, matkhau, trangthai)
VALUES (N'admin', N'908d09b78cf68d900c20f2f4262aadabeaaad610825dc6b273d2c7f88693f9b9', 1)
GO

-- Action log written by ConnectionSettings (SystemLog, Ghinhatky, ...): who did what on which screen.
CREATE TABLE dbo.NhatKyHeThong (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaiKhoan nvarchar(50) NOT NULL,
    ChucNang nvarchar(200) NOT NULL,
    ThaoTac nvarchar(200) NOT NULL,
    ThoiGian datetime NOT NULL
)
GO

-- Error log written by ConnectionSettings (GhiLog, WriteErrorLog, ...).
CREATE TABLE dbo.NhatKyLoi (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NoiDung nvarchar(max) NOT NULL,
    ChiTiet nvarchar(max) NOT NULL,
    ThoiGian datetime NOT NULL
)
GO

-- User groups (frmnguoidung_nhom_them adds them).
CREATE TABLE dbo.nhom (
    Manhom int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Tennhom nvarchar(100) NOT NULL,
    Motanhom nvarchar(255) NULL
)
GO

-- part: shared
-- Tables that the shared pickers read (frmtimnhanvien_baolanh, frmtimngoaite, frmdatban_thevip,
-- frmtimkhachhang_suadatban) and that screens of several parts name. Their columns are the union of the names
-- the program's plain SQL uses; screens differ on the names, so several columns may hold the same kind of value.

-- Employees. frmphieuchi_dieuchinh_sua reads "select *" by position: 6 code, 7 name, 11 birth date, 14 phone,
-- 15 department; keep those places.
CREATE TABLE dbo.NHANVIEN (
    id_nhanvien int IDENTITY(1,1) NOT NULL,
    id_hosonhanvien int NULL,
    tendangnhap nvarchar(50) NULL,
    username nvarchar(50) NULL,
    email nvarchar(100) NULL,
    MA_NV nvarchar(50) NULL,
    MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    MANHANVIEN nvarchar(50) NULL,
    HOTENNHANVIEN nvarchar(100) NULL,
    TENNHANVIEN nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    GIOITINH int NULL,
    HOTEN nvarchar(100) NULL,
    SDT_NV nvarchar(50) NULL,
    Bophan nvarchar(100) NULL,
    [SĐT] nvarchar(50) NULL,
    DIENTHOAI nvarchar(50) NULL,
    DIACHI nvarchar(255) NULL,
    CMND nvarchar(50) NULL,
    NOICAP nvarchar(100) NULL,
    NGHIVIEC int NULL,
    THETAMTRU int NULL,
    PHONG nvarchar(50) NULL,
    TRANGTHAI int NULL,
    MACAPTREN nvarchar(50) NULL,
    PRIMARY KEY (id_nhanvien)
)
GO

-- Departments: frmnhanvien_them lists ID_PHONG / TEN_PHONG and writes ID_PHONG into NHANVIEN.PHONG.
CREATE TABLE dbo.PHONGBAN (
    PHONGBANID int IDENTITY(1,1) NOT NULL,
    ID_PHONG nvarchar(50) NULL,
    TEN_PHONG nvarchar(100) NULL,
    PHONGBAN nvarchar(100) NULL,
    DICHVUID nvarchar(50) NULL,
    PRIMARY KEY (PHONGBANID)
)
GO

-- Customers. MA_NVKD is the code of the employee who looks after the customer.
CREATE TABLE dbo.KHACHHANG (
    ID int IDENTITY(1,1) NOT NULL,
    MAKH nvarchar(50) NULL,
    TENKH nvarchar(200) NULL,
    SDT nvarchar(50) NULL,
    SODIENTHOAI nvarchar(50) NULL,
    MaKhachHang nvarchar(50) NULL,
    MA_KH nvarchar(50) NULL,
    TEN_KH nvarchar(200) NULL,
    DIACHI nvarchar(255) NULL,
    MA_TINH nvarchar(50) NULL,
    SDT_KH nvarchar(50) NULL,
    FAX_KH nvarchar(50) NULL,
    GIOITINH nvarchar(10) NULL,
    NGAYSINH datetime NULL,
    EMAIL_KH nvarchar(100) NULL,
    WEBSITE_KH nvarchar(200) NULL,
    SO_CMND nvarchar(50) NULL,
    NGAYCAP datetime NULL,
    NOICAP nvarchar(200) NULL,
    NHANXET nvarchar(500) NULL,
    MASOTHUE nvarchar(50) NULL,
    MAUSO nvarchar(50) NULL,
    KYHIEU nvarchar(50) NULL,
    DIENGIAI nvarchar(500) NULL,
    NGANHANGTRAGOP nvarchar(200) NULL,
    SOTKNGANHANG nvarchar(50) NULL,
    NGANHANG nvarchar(200) NULL,
    SOHOPDONG nvarchar(50) NULL,
    NGAYHOPDONG datetime NULL,
    SOTIENVAY decimal(18,2) NULL,
    DUNO decimal(18,2) NULL,
    ThoiDiemNoXau datetime NULL,
    KyHanTraNo nvarchar(50) NULL,
    NgayPhaiTraNo datetime NULL,
    NgayTraNo datetime NULL,
    PhuongThucTraNo nvarchar(100) NULL,
    MA_NVKD nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO

-- Table bookings of a customer (frmbookingban_sua updates them; frmtimkhachhang_suadatban lists them).
CREATE TABLE dbo.BOOKINGBAN (
    MABK nvarchar(50) NOT NULL,
    MAKH nvarchar(50) NULL,
    SONGUOI int NULL,
    NHANVIEN nvarchar(100) NULL,
    SDT nvarchar(50) NULL,
    PRIMARY KEY (MABK)
)
GO

-- Foreign currencies (frmngoaite_them adds them; Chon is '1' for a usable currency).
CREATE TABLE dbo.tblRateMoney (
    MaTienTe nvarchar(20) NOT NULL,
    TenTienTe nvarchar(100) NULL,
    TiLeSoNguyenTe numeric(18,0) NULL,
    Ngay datetime NULL,
    Chon int NULL,
    PRIMARY KEY (MaTienTe)
)
GO

-- VIP cards of customers. frmkhachhang_thevip_them inserts with no column list: exactly these six columns,
-- in this order.
CREATE TABLE dbo.TheVIP (
    MaThe nvarchar(50) NOT NULL,
    MaKhachHang nvarchar(50) NULL,
    LoaiThe nvarchar(50) NULL,
    MaSoThe nvarchar(50) NULL,
    NgayKichHoat datetime NULL,
    ThoiHan nvarchar(50) NULL,
    PRIMARY KEY (MaThe)
)
GO

-- VIP card types (frmloaithevip_sua updates them); TheVIP.LoaiThe holds the type's name, loaithe.
-- phantram_giamgia is the discount (whole percent) a card of the type gives on a bill (frmdatban_thevip).
CREATE TABLE dbo.Ma_Card_VIP (
    Ma_Card nvarchar(50) NOT NULL,
    loaithe nvarchar(100) NULL,
    dieukien nvarchar(100) NULL,
    ghichu nvarchar(255) NULL,
    phantram_giamgia int NULL,
    PRIMARY KEY (Ma_Card)
)
GO

-- part: shared (invoices and tables)
-- Sales invoices: the cashier payment (frmdatban_thanhtoan_cashier) writes them, frmhoadon_dieuchinh_huybill
-- cancels them (Statusban 'Cancel', lyduchinh the reason).
CREATE TABLE dbo.HoaDonBan (
    Mahoadon nvarchar(50) NULL,
    sohoadon nvarchar(50) NULL,
    hoadon_num int NULL,
    Soban nvarchar(50) NULL,
    Ngayban nvarchar(50) NULL,
    ngaynhap datetime NULL,
    makh nvarchar(50) NULL,
    manv nvarchar(50) NULL,
    loaihoadon nvarchar(50) NULL,
    loaitien nvarchar(10) NULL,
    tygia float NULL,
    makhuyenmai nvarchar(50) NULL,
    Statusban nvarchar(20) NULL,
    lyduchinh nvarchar(500) NULL
)
GO
-- The tables of the floor: code, number shown on the table plan, state (frmdatban_gopban_nhap,
-- frmhoadon_dieuchinh_huybill, PellaLio.Admin.functions).
CREATE TABLE dbo.Ban (
    maban nvarchar(50) NOT NULL PRIMARY KEY,
    Soban nvarchar(50) NULL,
    Status nvarchar(20) NULL
)
GO

-- part: debts
-- Debt collection and customer history: the tables that the plain SQL of frmthuno_khachhang, frmthuno_nhanvien,
-- frmthuno_dieuchinh, frmkhachno_dieuchinh(_sua), the debt pickers and the history reports names.

-- frmthuno_khachhang: the customer's account, the cashier's account and the customer's vehicles.
CREATE TABLE dbo.Khachhang_Nhacungcap (
    TenDangnhap nvarchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.tb_man_hinhchinh (
    taikhoan nvarchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.tb_Childkhachhang (
    id nvarchar(50) NOT NULL PRIMARY KEY
)
GO

-- frmtim_khachhang_thunokh: customers with a debt to collect, from their events (sukienid 8).
CREATE TABLE dbo.bangkhachhang (
    khachhangid nvarchar(50) NOT NULL PRIMARY KEY,
    tenkh nvarchar(200) NULL,
    dienthoai nvarchar(50) NULL,
    diachi nvarchar(255) NULL,
    quanhuyen nvarchar(100) NULL,
    tinhthanh nvarchar(100) NULL,
    dtbanhang decimal(18,2) NULL,
    dtsudung decimal(18,2) NULL,
    dtnokh decimal(18,2) NULL,
    ghichu nvarchar(500) NULL,
    msthue nvarchar(50) NULL
)
GO
CREATE TABLE dbo.bangloaisukien (
    sukienid int NOT NULL PRIMARY KEY,
    sukienthanhtoan nvarchar(100) NULL
)
GO
CREATE TABLE dbo.bangsukienxayra (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sukienid int NOT NULL,
    makh nvarchar(50) NULL,
    make nvarchar(50) NULL,
    sodon nvarchar(50) NULL,
    ngaysukienxayra datetime NULL
)
GO

-- frmtim_khachhang_thunonhanvien: the open pawn debts (tennh N'Cầm đồ', TinhTrang 0), and who signed for each loan.
CREATE TABLE dbo.khtracongno_nv_error (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    makh nvarchar(50) NULL,
    tenkh nvarchar(200) NULL,
    manv nvarchar(50) NULL,
    tennv nvarchar(100) NULL,
    sotien decimal(18,2) NULL,
    ngay_di_tra datetime NULL,
    phuongxa nvarchar(100) NULL,
    frist_paid_date datetime NULL,
    paid_due_date datetime NULL,
    heso float NULL,
    extended_Payment_Date datetime NULL,
    demphat int NULL,
    check_penalty nvarchar(50) NULL,
    interestedAmount decimal(18,2) NULL,
    paidAmount decimal(18,2) NULL,
    paidPenalty int NULL,
    unpaidAmount decimal(18,2) NULL,
    type_loan_paid nvarchar(50) NULL,
    penaltyStatus nvarchar(50) NULL,
    malh nvarchar(50) NULL,
    TinhTrang int NOT NULL DEFAULT 0,
    tennh nvarchar(100) NULL
)
GO
CREATE TABLE dbo.BaoHiem (
    MaLD nvarchar(50) NOT NULL,
    NhanVien nvarchar(100) NULL
)
GO

-- frmthuno_nhanvien: the customer's carried-forward debt, the invoice's amount due, the collection ledger
-- (tientking_nt, with its temporary copy) and the cashier. DM_NHANVIEN is also the staff list of frmxem_lichsu_solan.
CREATE TABLE dbo.dm_khachhang (
    matext nvarchar(50) NOT NULL PRIMARY KEY,
    txtten nvarchar(200) NULL,
    txtsodienthoai nvarchar(50) NULL,
    dt_ketchuyen decimal(18,2) NULL,
    txtnguoicapnhat nvarchar(100) NULL,
    dtngaycapnhat datetime NULL
)
GO
CREATE TABLE dbo.hd_tong (
    id int NOT NULL PRIMARY KEY,
    dtphaithu decimal(18,2) NULL
)
GO
CREATE TABLE dbo.tientking_nt_tamthu (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    txtmadoituong nvarchar(50) NULL,
    dtdathu decimal(18,2) NULL,
    dtngay datetime NULL,
    txtnguoigiaodich nvarchar(100) NULL,
    dtngaycapnhat datetime NULL,
    txtlydo nvarchar(50) NULL
)
GO
CREATE TABLE dbo.tientking_nt (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    txtmadoituong nvarchar(50) NULL,
    dtdathu decimal(18,2) NULL,
    dtngay datetime NULL,
    txtnguoigiaodich nvarchar(100) NULL,
    dtngaycapnhat datetime NULL,
    txtlydo nvarchar(50) NULL,
    txtphieuketoan nvarchar(50) NULL
)
GO
CREATE TABLE dbo.DM_NHANVIEN (
    matext nvarchar(50) NULL,
    txtten nvarchar(100) NULL,
    MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    DIENTHOAI nvarchar(50) NULL
)
GO

-- frmthuno_dieuchinh: debt collections whose adjusted amount differs from the recorded one, and their adjustments.
CREATE TABLE dbo.dari_aptd_approot_rq (
    ID_ThuNo nvarchar(50) NOT NULL PRIMARY KEY,
    NgayThucThu datetime NULL,
    SoTien_YctToancua decimal(18,2) NULL,
    SoTien_YctToancuaDcs decimal(18,2) NULL
)
GO
CREATE TABLE dbo.tblThuno_Dieuchinh_SoLieu (
    ID_ThuNo_Dieuchinh nvarchar(50) NOT NULL,
    ID_ThuNo nvarchar(50) NOT NULL,
    NgayThucThu datetime NULL,
    Diengiai nvarchar(500) NULL,
    SoTien_YctToancuaDcs decimal(18,2) NULL
)
GO

-- frmkhachno_dieuchinh_sua: the cashier's staff record, by login (PellaLio.DAL.itemclasses.myDataManager).
CREATE TABLE dbo.PhanQuyen (
    name nvarchar(50) NOT NULL PRIMARY KEY,
    TH_THUNGAN nvarchar(50) NULL,
    HOTEN nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    DT nvarchar(50) NULL,
    BOPHAN nvarchar(100) NULL
)
GO

-- frmxem_khachang_no: the staff who look after customers, the sales and the export requests of a customer.
CREATE TABLE dbo.THANH_VIEN (
    Ma_TV nvarchar(50) NOT NULL PRIMARY KEY,
    Ten_TV nvarchar(100) NULL
)
GO
CREATE TABLE dbo.PHIEU_BAN_HANG (
    MaBK nvarchar(50) NOT NULL PRIMARY KEY,
    Ma_KH nvarchar(50) NULL,
    NgayBan datetime NULL
)
GO
CREATE TABLE dbo.PHIEU_YEU_CAU_XUAT (
    MaBK nvarchar(50) NOT NULL PRIMARY KEY,
    Ma_KH nvarchar(50) NULL
)
GO

-- frmxem_lichsu_tien: the services and the money history (TRANGTHAI 1 = done).
CREATE TABLE dbo.DICHVU (
    DICHVUID nvarchar(50) NOT NULL PRIMARY KEY,
    DICHVU nvarchar(100) NULL
)
GO
CREATE TABLE dbo.LICHSUNAPTIEN (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TAIKHOAN nvarchar(50) NULL,
    PHONGBANID int NULL,
    NGAYNAP datetime NULL,
    SOTIEN decimal(18,2) NULL,
    TRANGTHAI int NOT NULL DEFAULT 1
)
GO
-- end of part: debts
