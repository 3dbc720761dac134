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

-- part: payment
-- The cashier payment (frmdatban_thanhtoan_cashier) and its fingerprint dialogs (frmnhanvien_ghino,
-- frmnhanvien_tiepkhach). The invoice itself is HoaDonBan (part shared).

-- Per-user parameters (mathamkhao.mathamso): giatri 1 under mathamso '3041' refuses the payment's Complete button
-- to the user (the database login of the session).
CREATE TABLE dbo.mathamkhao (
    username nvarchar(50) NOT NULL,
    mathamso nvarchar(20) NOT NULL,
    giatri int NOT NULL,
    PRIMARY KEY (username, mathamso)
)
GO
-- Table bookings: Complete writes what was paid (tiennh) and the state (trangthai 'thanhtoan': paid).
CREATE TABLE dbo.dondatban (
    madb nvarchar(50) NOT NULL PRIMARY KEY,
    tiennh decimal(18,2) NULL,
    trangthai nvarchar(20) NULL
)
GO
-- The table a booking is being served at (maban is written into rdpayment unquoted: a number).
CREATE TABLE dbo.banbh (
    maban int NOT NULL PRIMARY KEY,
    madb nvarchar(50) NULL
)
GO
-- Payments of a bill (mahoadon) for a booking (mathamchieu): kind, amount, note, date.
CREATE TABLE dbo.rdpayment (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mahoadon nvarchar(50) NULL,
    mathamchieu nvarchar(50) NULL,
    mabanbh int NULL,
    kieutt nvarchar(100) NULL,
    sotien decimal(18,2) NULL,
    ghichu nvarchar(500) NULL,
    ngay_gioghino datetime NULL
)
GO
-- Lines of a sales invoice (HoaDonBan.sohoadon); the receipt prints them.
CREATE TABLE dbo.chitiethdban (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sohoadon nvarchar(50) NULL,
    makh nvarchar(50) NULL,
    ngayorder datetime NULL,
    manhanvien nvarchar(50) NULL,
    loaitien nvarchar(10) NULL,
    tygia float NULL,
    hoadon_num int NULL
)
GO
-- Bills paid in cash at the table, recorded as orders.
CREATE TABLE dbo.dondathang (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    sohoadon nvarchar(50) NULL
)
GO
-- Staff and how much debt each may guarantee ("select *": the limit is the fifth column).
CREATE TABLE dbo.TBL_STAFF (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    TEN_CHUC_VU nvarchar(100) NULL,
    SOTIEN_KYNO decimal(18,0) NULL
)
GO
-- Employees who may sign for a debt, found by the tag of their fingerprint (manhanvienghino). frmnhanvien_ghino reads
-- "select *" by position: 1 code, 3 birth date, 6 mobile, 8 address, 17 position, 18 department; keep those places.
CREATE TABLE dbo.dmnhanvien (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    manhanvienghino nvarchar(50) NULL,
    hoten nvarchar(100) NULL,
    ngaysinh nvarchar(50) NULL,
    gioitinh nvarchar(10) NULL,
    cmnd nvarchar(50) NULL,
    sodidong nvarchar(50) NULL,
    email nvarchar(100) NULL,
    noicutru nvarchar(255) NULL,
    quequan nvarchar(255) NULL,
    dantoc nvarchar(50) NULL,
    tongiao nvarchar(50) NULL,
    trinhdo nvarchar(100) NULL,
    ngayvaolam nvarchar(50) NULL,
    sotaikhoan nvarchar(50) NULL,
    nganhang nvarchar(100) NULL,
    masothue nvarchar(50) NULL,
    chucvu nvarchar(100) NULL,
    phongban nvarchar(100) NULL
)
GO
-- Enrolled fingerprints of frmnhanvien_ghino: IdCode is the tag a match hands back, FingerData the template.
CREATE TABLE dbo.tblEmployee (
    IdCode int NOT NULL PRIMARY KEY,
    FingerIndex int NULL,
    IndexingValue int NULL,
    FingerData nvarchar(max) NULL
)
GO
-- Fingerprint readers: serial number and password of each SensorID.
CREATE TABLE dbo.tblSensorInfo (
    SensorID nvarchar(50) NOT NULL PRIMARY KEY,
    SerialNo nvarchar(100) NULL,
    Password nvarchar(100) NULL
)
GO
-- Enrolled fingerprints of frmnhanvien_tiepkhach: FingerId is the tag a match hands back and is looked up as PID.
CREATE TABLE dbo.tblFingersNewAPI (
    FingerId int NOT NULL PRIMARY KEY,
    PID nvarchar(50) NULL,
    Group_ID nvarchar(50) NULL,
    Reponsitory nvarchar(100) NULL,
    Position nvarchar(100) NULL,
    ViTri int NULL,
    QualityValue int NULL,
    Minutiae nvarchar(max) NULL
)
GO
-- end of part: payment
