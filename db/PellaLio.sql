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
    lyduchinh nvarchar(500) NULL,
)
GO
-- The tables of the floor: code, number shown on the table plan, state (frmdatban_gopban_nhap,
-- frmhoadon_dieuchinh_huybill, PellaLio.Admin.functions).
CREATE TABLE dbo.Ban (
    maban nvarchar(50) NOT NULL PRIMARY KEY,
    Soban nvarchar(50) NULL,
    Status nvarchar(20) NULL,
)
GO
