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
    ThayDoi int NULL,
    DangXuly int NULL,
    BinhthuongThanhly int NULL,
    NhohanSolai int NULL,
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
    nguoitao nvarchar(100) NULL,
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

-- part: customers
-- Customers of the customer list (frmkhachhang): the list shows the rows whose IDKH is the chosen employee's
-- code and DMTT '0' (DMTT '1' marks a deleted customer); STT is numbered by the screen. The list's base query
-- (Class.ueda) serves its rights check too, so rights rows live here as well: ID_CHUCNANG (the ribbon item),
-- IDNV (the employee), MACN '0', QUYEN the rights joined by '|' ("them|sua|xoa").
CREATE TABLE dbo.TTKH (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IDKH nvarchar(50) NULL,
    MAKH nvarchar(50) NULL,
    TENDHV nvarchar(200) NULL,
    GIOITINH nvarchar(10) NULL,
    DIACHI nvarchar(255) NULL,
    DT nvarchar(50) NULL,
    NGHENGHIEP nvarchar(100) NULL,
    LUONG float NULL,
    HANGKH int NULL,
    DMTT nvarchar(1) NULL,
    EMAIL nvarchar(100) NULL,
    NGAYLAP datetime NULL,
    TINHCONTENT nvarchar(1) NULL,
    NGUOILIENLAC nvarchar(100) NULL,
    TANG float NULL,
    NGAYNHAP datetime NULL,
    KHUVUC nvarchar(100) NULL,
    QUAN nvarchar(100) NULL,
    ID_CHUCNANG nvarchar(50) NULL,
    IDNV nvarchar(50) NULL,
    MACN nvarchar(10) NULL,
    QUYEN nvarchar(100) NULL
)
GO
-- The next customer code for frmkhachhang_them (column tenkh_new): KH and a four-digit number.
CREATE PROCEDURE dbo.fs_drNCC_New
    @loai nvarchar(50)
AS
SELECT N'KH' + RIGHT(N'0000' + CAST(COUNT(*) + 1 AS nvarchar(10)), 4) AS tenkh_new FROM dbo.TTKH WHERE MAKH IS NOT NULL
GO
-- Saves the customer that frmkhachhang_them adds, under the employee who looks after it (IDKH), so that it
-- shows in that employee's list; the region and district come as their names.
CREATE PROCEDURE dbo.fs_drNCC
    @makh nvarchar(50),
    @tenkh nvarchar(200),
    @ngay datetime,
    @tinhcontent nvarchar(1),
    @email nvarchar(100),
    @sodienthoai nvarchar(50),
    @nguoilienlac nvarchar(100),
    @tang float,
    @manhanvien nvarchar(50),
    @ngaynhap datetime,
    @hangkh int,
    @khuvuc nvarchar(100),
    @quan nvarchar(100)
AS
INSERT INTO dbo.TTKH (IDKH, MAKH, TENDHV, DT, HANGKH, DMTT, EMAIL, NGAYLAP, TINHCONTENT, NGUOILIENLAC, TANG, NGAYNHAP, KHUVUC, QUAN)
VALUES (@manhanvien, @makh, @tenkh, @sodienthoai, @hangkh, N'0', @email, @ngay, @tinhcontent, @nguoilienlac, @tang, @ngaynhap, @khuvuc, @quan)
GO
-- Staff by name and birth date, where frmkhachhang_them looks up the name of the employee it is given.
CREATE TABLE dbo.nhansu (
    ht nvarchar(100) NULL,
    ngaysinh datetime NULL
)
GO
-- Regions and their districts offered by frmkhachhang_them (a district names its region by TenKhu).
CREATE TABLE dbo.dm_khuvuc (
    MaKhu nvarchar(50) NOT NULL PRIMARY KEY,
    TenKhu nvarchar(100) NULL
)
GO
CREATE TABLE dbo.dm_quan (
    MaQuan nvarchar(50) NOT NULL PRIMARY KEY,
    TenQuan nvarchar(100) NULL,
    TenKhu nvarchar(100) NULL
)
GO
-- Areas offered by the customer edit dialog (PellaLio.Admin.frmkhachhang_sua); trangthai 'True' for one in use.
CREATE TABLE dbo.KhuVuc (
    MaKhuVuc nvarchar(50) NOT NULL PRIMARY KEY,
    TenKhuVuc nvarchar(100) NULL,
    trangthai nvarchar(10) NULL
)
GO
-- Customers moved to the "Ánh Sáng Tối" list (frmkhachhang_anhsang_toi).
CREATE TABLE dbo.Khachhang_anhsang_toi (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_MKH nvarchar(50) NULL,
    Ngay_chuyen datetime NULL
)
GO
-- Settings row: how many days ahead birthdays are reminded (frmnhacsinhnhat writes it, frmkhachhang_ds_sinhnhat
-- reads it). One row, written by UPDATE; NULL until set.
CREATE TABLE dbo.CONSTANT (
    SONGAY_SINHNHAT int NULL
)
GO
INSERT INTO dbo.CONSTANT (SONGAY_SINHNHAT) VALUES (NULL)
GO
-- The customers that frminkhachhang_chonhanvien prints for an employee: Bophan is the code of the employee who
-- looks after the customer, with the customer's state flags.
CREATE VIEW dbo.vInKhachhang AS
SELECT kh.MAKH, kh.TENKH, kh.SDT, kh.DIACHI, kh.NGAYSINH, kh.MA_NVKD AS Bophan,
    kh.ThayDoi, kh.DangXuly, kh.BinhthuongThanhly, kh.NhohanSolai
FROM dbo.KHACHHANG kh
GO
-- VIP cards (frmkhachhang_thevip_sua). The card types offered: code and name of each Ma_Card_VIP row.
CREATE PROCEDURE dbo.SP_THEVIP_LOAD_COMBOBOX_TIM
AS
SELECT Ma_Card AS THEVIP_MA, loaithe AS THEVIP_TEN FROM dbo.Ma_Card_VIP ORDER BY Ma_Card
GO
-- The type of the card @mathe as it was activated.
CREATE PROCEDURE dbo.SP_THEVIP_LS_KICHHOAT
    @mathe nvarchar(50)
AS
SELECT m.Ma_Card AS THEVIP_MA, m.loaithe AS THEVIP_TEN, v.NgayKichHoat
FROM dbo.TheVIP v INNER JOIN dbo.Ma_Card_VIP m ON m.loaithe = v.LoaiThe WHERE v.MaThe = @mathe
GO
-- The card that @mathe replaces, if it is there.
CREATE PROCEDURE dbo.SP_CHECK_THAY_THE_THEVIP
    @mathe nvarchar(50)
AS
SELECT MaThe, MaKhachHang, LoaiThe, MaSoThe, NgayKichHoat, ThoiHan FROM dbo.TheVIP WHERE MaThe = @mathe
GO
-- The customer @makh, if it is there.
CREATE PROCEDURE dbo.SP_CHECK_KH
    @makh nvarchar(50)
AS
SELECT MAKH, TENKH FROM dbo.KHACHHANG WHERE MAKH = @makh
GO
-- A row when the server that runs it is the SQL database (asked of the online server).
CREATE PROCEDURE dbo.SP_CHECK_ISSQL
AS
SELECT 1 AS ISSQL
GO
-- Saves the edited card @makh_the: its customer, type (the code of a Ma_Card_VIP row; TheVIP keeps the
-- type's name), card number, activation date and validity.
CREATE PROCEDURE dbo.SP_KH_SUA_THEVIP
    @makh nvarchar(50),
    @loaithe nvarchar(50),
    @masothe nvarchar(50),
    @ngaykichhoat nvarchar(50),
    @thoihan nvarchar(50),
    @makh_the nvarchar(50)
AS
UPDATE dbo.TheVIP SET MaKhachHang = @makh,
    LoaiThe = ISNULL((SELECT loaithe FROM dbo.Ma_Card_VIP WHERE Ma_Card = @loaithe), @loaithe),
    MaSoThe = @masothe, NgayKichHoat = @ngaykichhoat, ThoiHan = @thoihan
WHERE MaThe = @makh_the
GO
-- Adds a VIP card type (frmloaithevip_them).
CREATE PROCEDURE dbo.ISP_insertLOAIVIP
    @MaVIP nvarchar(50),
    @LoaiThe nvarchar(100),
    @GhiChu nvarchar(255),
    @NguoiTao nvarchar(100)
AS
INSERT INTO dbo.Ma_Card_VIP (Ma_Card, loaithe, ghichu, nguoitao) VALUES (@MaVIP, @LoaiThe, @GhiChu, @NguoiTao)
GO
-- The codes of the VIP card types where frmloaithevip_them's code proposal looks for the highest one
-- (clsDataBase.Lay_Bien_Cau_Hinh through EmberProbe: column SPVIP of LoaiThe).
CREATE VIEW dbo.LoaiThe AS SELECT Ma_Card AS SPVIP FROM dbo.Ma_Card_VIP
GO
-- Gifts. The gift catalogue (frmquatang_sua) with its units, and the service groups that frmquatang_them adds.
CREATE TABLE dbo.cmdvt (
    mdvt nvarchar(50) NOT NULL PRIMARY KEY,
    tdvt nvarchar(100) NULL
)
GO
CREATE TABLE dbo.cmqt (
    maqt nvarchar(50) NOT NULL PRIMARY KEY,
    tenqt nvarchar(200) NULL,
    mdvt nvarchar(50) NULL,
    gia float NULL,
    ghichu nvarchar(255) NULL
)
GO
CREATE TABLE dbo.nhomkydinhtt (
    kydinh nvarchar(50) NOT NULL PRIMARY KEY,
    kyqui nvarchar(200) NULL,
    tenkydinh nvarchar(200) NULL,
    ghichu nvarchar(255) NULL,
    mkyd nvarchar(50) NULL,
    phi_trigiado float NULL
)
GO
-- Gifts given to customers (frmkhachhang_quatang_sua): the customers, the gift records (the date first: the
-- dialog shows column 0), the gifts offered with their value (code in makh), and the save.
CREATE TABLE dbo.tbl_khachhang (
    makh nvarchar(50) NOT NULL PRIMARY KEY,
    tenkh nvarchar(200) NULL,
    sodienthoai nvarchar(50) NULL
)
GO
CREATE TABLE dbo.tbl_khachhang_quatang (
    ngaytang datetime NULL,
    id nvarchar(50) NOT NULL PRIMARY KEY,
    makh nvarchar(50) NULL,
    maquatang nvarchar(50) NULL,
    trigia float NULL,
    soluong float NULL,
    thanhtien float NULL,
    manhanvien nvarchar(50) NULL
)
GO
CREATE VIEW dbo.View_Khachhang AS
SELECT maqt AS makh, tenqt, gia AS thanhtien, gia AS laikhachhang FROM dbo.cmqt
GO
-- Adds the gift record @id, or updates it when it is there (the edit dialog saves through it).
CREATE PROCEDURE dbo.proc_khachhang_quatang_Add
    @makh nvarchar(50),
    @maquatang nvarchar(50),
    @trigia float,
    @soluong float,
    @thanhtien float,
    @manhanvien nvarchar(50),
    @ngay datetime,
    @id nvarchar(50)
AS
BEGIN
    IF EXISTS (SELECT 1 FROM dbo.tbl_khachhang_quatang WHERE id = @id)
        UPDATE dbo.tbl_khachhang_quatang SET makh = @makh, maquatang = @maquatang, trigia = @trigia, soluong = @soluong,
            thanhtien = @thanhtien, manhanvien = @manhanvien, ngaytang = @ngay WHERE id = @id
    ELSE
        INSERT INTO dbo.tbl_khachhang_quatang (ngaytang, id, makh, maquatang, trigia, soluong, thanhtien, manhanvien)
        VALUES (@ngay, @id, @makh, @maquatang, @trigia, @soluong, @thanhtien, @manhanvien)
END
GO
-- Vouchers given to customers (frmkhachhang_quattang_them): amount, points, surcharge, dates as the dialog
-- writes them (dd/MM/yyyy hh:mm:ss); and the customers' yearly totals it sums.
CREATE TABLE dbo.CHITIEU_KHACHHANG_QUATANG (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MAKH nvarchar(50) NULL,
    SOTIEN float NULL,
    SODIEM nvarchar(50) NULL,
    PHUTHUHAPHAI float NULL,
    NGAYTANG nvarchar(30) NULL,
    NGAYNHAP nvarchar(30) NULL
)
GO
CREATE TABLE dbo.LOG_KHACHHANG (
    MAKH nvarchar(50) NULL,
    NAMTAICHINH float NULL
)
GO
-- end of part: customers
