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

-- part: staff
-- Areas: frmkhuvuc_sua updates them, AreaForm lists them; frmquan_them lists them through the view dbkhuvuc.
CREATE TABLE dbo.KHU_VUC (
    MA nvarchar(50) NOT NULL PRIMARY KEY,
    TEN nvarchar(100) NULL,
    GHI_CHU nvarchar(255) NULL
)
GO
CREATE VIEW dbo.dbkhuvuc AS SELECT MA AS ma, TEN AS ten FROM dbo.KHU_VUC
GO
-- Districts of an area (frmquan_them through sp_ThemQuan): MAQUAN is the code laymaquan proposes.
CREATE TABLE dbo.QUAN (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MAQUAN nvarchar(50) NOT NULL,
    MA nvarchar(50) NULL,
    KHUVUC nvarchar(50) NULL,
    TEN nvarchar(100) NULL
)
GO
-- The next district code (column newma_q): Q and the next number.
CREATE PROCEDURE dbo.laymaquan
AS
SELECT N'Q' + CAST(ISNULL(MAX(ID), 0) + 1 AS nvarchar(20)) AS newma_q FROM dbo.QUAN
GO
-- Adds the district, or updates it when its code is there already (the dialog adds and edits: "Thêm-sửa").
CREATE PROCEDURE dbo.sp_ThemQuan
    @makhuvuc nvarchar(50),
    @ma nvarchar(50),
    @khuvuc nvarchar(50),
    @ten nvarchar(100)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.QUAN WHERE MAQUAN = @makhuvuc)
        UPDATE dbo.QUAN SET MA = @ma, KHUVUC = @khuvuc, TEN = @ten WHERE MAQUAN = @makhuvuc
    ELSE
        INSERT INTO dbo.QUAN (MAQUAN, MA, KHUVUC, TEN) VALUES (@makhuvuc, @ma, @khuvuc, @ten)
END
GO
-- What frmquan lists and deletes: the role groups, the menu functions with their labels, and the rights of a
-- group on a function (Quyen: the names of the buttons it may use, joined by commas).
CREATE TABLE dbo.NhomChucVu (
    MaNhom nvarchar(50) NOT NULL PRIMARY KEY,
    TenNhom nvarchar(100) NULL
)
GO
CREATE TABLE dbo.MENU (
    MaChucNang nvarchar(50) NOT NULL PRIMARY KEY,
    MaNhan nvarchar(50) NULL
)
GO
CREATE TABLE dbo.MENU_NHAN (
    MaNhan nvarchar(50) NOT NULL PRIMARY KEY,
    TenNhan nvarchar(100) NULL
)
GO
CREATE TABLE dbo.CHUCNANG_NHOM (
    MaChucNang nvarchar(50) NOT NULL,
    MaNhom nvarchar(50) NOT NULL,
    Quyen nvarchar(200) NULL,
    Them int NULL,
    Xoa int NULL,
    Sua int NULL,
    Xem int NULL
)
GO
-- Departments that frmbophan_them adds (id: a new GUID) and frmbophan lists.
CREATE TABLE dbo.g_bophan (
    id nvarchar(50) NOT NULL PRIMARY KEY,
    tendv nvarchar(100) NULL,
    makh nvarchar(50) NULL
)
GO
-- The recruitment rule that frmgioquydinh edits: one row, replaced on each save.
CREATE TABLE dbo.quy_dinh_tuyen_dungPVien (
    so_ngay_thu_viec int NULL,
    so_ngay_phep_thuong_nam int NULL,
    ngay_cap_nhat datetime NULL
)
GO
-- The next employee code for frmnhanvien_them (column MANV): NV and the next number.
CREATE PROCEDURE dbo.rq_manhanvien
    @loai nvarchar(50)
AS
SELECT N'NV' + CAST(ISNULL(MAX(id_nhanvien), 0) + 1 AS nvarchar(20)) AS MANV FROM dbo.NHANVIEN
GO
-- Work hours that frmgiolamviec lists and hands to frmsuagiolamviec: a department's clock-in and clock-out,
-- its half-day and day ranges.
CREATE TABLE dbo.GIOLAMVIEC (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BOPHAN nvarchar(50) NULL,
    GIOVAO nvarchar(20) NULL,
    GIORA nvarchar(20) NULL,
    NUANGAY_TU nvarchar(20) NULL,
    NUANGAY_DEN nvarchar(20) NULL,
    CANGAY_TU nvarchar(20) NULL,
    CANGAY_DEN nvarchar(20) NULL
)
GO
-- The employees' enrolled fingers that frmxemvantaynhanvien lists and puts on the reader (FingerData: the
-- template; MANV: the employee, the tag the reader reports).
CREATE TABLE dbo.VANTAYNHANVIEN (
    MANV nvarchar(50) NOT NULL,
    FingerIndex int NOT NULL,
    IndexingValue int NULL,
    FingerData nvarchar(max) NULL,
    PRIMARY KEY (MANV, FingerIndex)
)
GO
-- end of part: staff
