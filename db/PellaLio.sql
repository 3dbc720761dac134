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

-- part: adjust
-- Invoice adjustment: frmhoadon_dieuchinh_sua (and its plain lookups), frmhoadon_dieuchinh_huybill,
-- frmhoadon_dieuchinh_thanhtoan, frmnhanvien_xacnhankymoi.

-- The lines of a sales invoice (HoaDonBan); frmhoadon_dieuchinh_huybill cancels them with it.
CREATE TABLE dbo.ChitietHoadon (
    Mahoadon nvarchar(50) NULL,
    Status nvarchar(20) NULL,
    lyduchinh nvarchar(500) NULL
)
GO
-- Bookings: paying an adjusted invoice with a voucher marks the bookings of that voucher (trangthai '5a').
CREATE TABLE dbo.datbans (
    madatban nvarchar(50) NULL,
    Stt nvarchar(10) NULL,
    trangthai nvarchar(10) NULL,
    mathevoucher nvarchar(50) NULL,
    ngayxacnhantrave nvarchar(20) NULL,
    ngaycapnhat nvarchar(20) NULL
)
GO
-- Vouchers used on a booking: who confirmed it, its value, when.
CREATE TABLE dbo.thevoucher_sudung (
    madatban nvarchar(50) NULL,
    nhanvienxacnhan nvarchar(50) NULL,
    tienthevoucher float NULL,
    ngay nvarchar(20) NULL,
    ngaygio nvarchar(20) NULL,
    mathevoucher nvarchar(50) NULL
)
GO
-- Staff who look after a customer (the care staff code of an invoice); Stt '1' = active.
CREATE TABLE dbo.Categorys_labors (
    Manhanvien nvarchar(50) NULL,
    Hoten nvarchar(100) NULL,
    Stt nvarchar(10) NULL
)
GO
-- Messages sent for a booking (guid = booking code); the GuestRoom message of status '9' names its guest.
CREATE TABLE dbo.messages_sendings (
    guid nvarchar(50) NULL,
    channels nvarchar(50) NULL,
    status nvarchar(10) NULL,
    message_to nvarchar(200) NULL,
    Stt nvarchar(10) NULL
)
GO
-- Payment kinds of the adjustment payment (manhom 'DIEUCHINH').
CREATE TABLE dbo.hopdong (
    mahang nvarchar(50) NULL,
    manhom nvarchar(50) NULL
)
GO
-- Employees who may guarantee a debt: mota is the amount each may sign for; a password means "ask the customer".
CREATE TABLE dbo.tblDanhMucNhanVien (
    manv nvarchar(50) NULL,
    matkhau nvarchar(50) NULL,
    mota nvarchar(200) NULL,
    donvi nvarchar(100) NULL
)
GO
CREATE TABLE dbo.tblDanhMucKhachHang (
    makh nvarchar(50) NULL,
    tenkh nvarchar(100) NULL
)
GO
-- Invoices of the adjustment payment's receipt (sophieu = invoice code, madatban = its booking), with their
-- lines and services.
CREATE TABLE dbo.tblHoaDonBanHang (
    sophieu nvarchar(50) NULL,
    madatban nvarchar(50) NULL,
    makh nvarchar(50) NULL,
    manv nvarchar(50) NULL,
    tongtien float NULL,
    tientra float NULL
)
GO
CREATE TABLE dbo.tblHoaDonBanHangChiTiet (
    sophieu nvarchar(50) NULL,
    tenhang nvarchar(100) NULL,
    soluong float NULL,
    dongia float NULL
)
GO
CREATE TABLE dbo.tblHoaDonBanHangDichVu (
    sophieu nvarchar(50) NULL,
    tendichvu nvarchar(100) NULL,
    sotien float NULL
)
GO
-- The money of one invoice, for the debt slips.
CREATE VIEW dbo.hienthitiencua_1hoadon AS
SELECT sophieu AS mahoadon, madatban, makh, manv, tongtien, tientra, tongtien - tientra AS conlai
FROM dbo.tblHoaDonBanHang
GO
-- What has been paid against a booking slip.
CREATE PROCEDURE dbo.sp_select_tien_tra_theo_phieu @madatban nvarchar(50)
AS
SELECT sophieu, tientra FROM dbo.tblHoaDonBanHang WHERE madatban = @madatban AND tientra > 0
GO
-- frmnhanvien_xacnhankymoi: the registrations of a booking (madangky) that a staff member confirms by
-- fingerprint; the grid shows them and the confirmation writes username, ghichu, email and the [Chọn] value.
CREATE TABLE dbo.quantri_dangky (
    madangky nvarchar(50) NULL,
    diachi nvarchar(200) NULL,
    email nvarchar(100) NULL,
    [Chọn] nvarchar(50) NULL,
    username nvarchar(50) NULL,
    ghichu nvarchar(500) NULL,
    chondulieu nvarchar(50) NULL
)
GO
-- Staff accounts that confirm: read by position (1 phone, 2 email, 3 address, 4 username, 5 company,
-- 6 note); type is the fingerprint Tag.
CREATE TABLE dbo.quantri (
    quantri_ma nvarchar(50) NOT NULL PRIMARY KEY,
    dienthoai nvarchar(50) NULL,
    email nvarchar(100) NULL,
    diachi nvarchar(200) NULL,
    username nvarchar(50) NULL,
    congty nvarchar(100) NULL,
    ghichu nvarchar(500) NULL,
    type nvarchar(50) NULL
)
GO
CREATE TABLE dbo.quantri_vantay (
    quantri_ma nvarchar(50) NULL
)
GO
-- Enrolled fingerprints pushed into the reader (Tag identifies the finger, FingerData its template).
CREATE TABLE dbo.chamcong_vantay (
    Tag int NULL,
    FingerData nvarchar(max) NULL,
    FingerIndex int NULL,
    IndexingValue int NULL
)
GO
-- Readers: serial (read first) and model.
CREATE TABLE dbo.chamcong_sensor (
    sensorserial nvarchar(50) NULL,
    sensormodel nvarchar(50) NULL
)
GO
-- end of part: adjust
