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
    MANV nvarchar(50) NULL,
    THOIGIANDATBAN datetime NULL,
    THOIGIANDENBAN datetime NULL,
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

-- part: reports
-- Invoices as the report screens read them (frmhoadon_baocao, frmhoadon_doanhthutam, frmhoadon_ngoaite,
-- frmbaocaotiepkhach, spr_BaoCaoDoanhThu). frmhoadon_baocao reads "select *" and takes the first column as the
-- invoice code. tinhtrangxoa 0 = valid, else cancelled; ngayban is the day of the sale, ngaylap the day the bill
-- was drawn and paid; conlai is what is still owed; nvtiepkhach / tiepkhach the reception staff and amount;
-- phongthu room takings, giuxe parking, tienchi money paid out on the bill.
CREATE TABLE dbo.hoadon (
    mahd nvarchar(50) NOT NULL,
    ngaylap datetime NULL,
    ngayban datetime NULL,
    manv nvarchar(50) NULL,
    tongtien float NULL,
    giamgia float NULL,
    thanhtoan float NULL,
    conlai float NULL,
    sokhach int NULL,
    voucher float NULL,
    nvtiepkhach nvarchar(50) NULL,
    tiepkhach float NULL,
    phongthu float NULL,
    giuxe float NULL,
    tienchi float NULL,
    tinhtrangxoa int NOT NULL DEFAULT 0,
    PRIMARY KEY (mahd)
)
GO

-- Staff revenue (frmdoanhthunhanvien_baocao, frmdoanhthunhanvien_in): called with the day, month and year of the
-- sale ('d','m','y') or with a from / to range of the payment date. One row of 15 figures, read by position:
-- cash, discount, cancelled, guests, vouchers, reception, room takings, parking, takings, cancelled parking,
-- paid out, net revenue, cancelled rooms, room vouchers, room takings.
CREATE PROCEDURE dbo.spr_BaoCaoDoanhThu
    @p1 nvarchar(50),
    @p2 nvarchar(50),
    @p3 nvarchar(50) = NULL
AS
BEGIN
    DECLARE @tu datetime, @den datetime, @theongay int
    IF @p3 IS NULL
    BEGIN
        SET @theongay = 0
        SET @tu = CONVERT(datetime, @p1)
        SET @den = CONVERT(datetime, @p2)
    END
    ELSE
    BEGIN
        SET @theongay = 1
        SET @tu = DATEADD(day, CONVERT(int, @p1) - 1, DATEADD(month, CONVERT(int, @p2) - 1, DATEADD(year, CONVERT(int, @p3) - 1900, 0)))
        SET @den = DATEADD(day, 1, @tu)
    END
    SELECT ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN thanhtoan ELSE 0 END), 0) AS TongTienMat,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN giamgia ELSE 0 END), 0) AS GiamGia,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN tongtien ELSE 0 END), 0) AS TongHuyGD,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN sokhach ELSE 0 END), 0) AS TongSoKhach,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN voucher ELSE 0 END), 0) AS VorChur,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN tiepkhach ELSE 0 END), 0) AS TiepKhach,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN phongthu ELSE 0 END), 0) AS PhongThu,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN giuxe ELSE 0 END), 0) AS TienGiuXe,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN ISNULL(thanhtoan, 0) + ISNULL(phongthu, 0) + ISNULL(giuxe, 0) ELSE 0 END), 0) AS TienThu,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN giuxe ELSE 0 END), 0) AS TienGiuXeHuy,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN tienchi ELSE 0 END), 0) AS TienChi,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN ISNULL(thanhtoan, 0) + ISNULL(phongthu, 0) + ISNULL(giuxe, 0) - ISNULL(tienchi, 0) ELSE 0 END), 0) AS DoanhThuThuc,
        ISNULL(SUM(CASE WHEN tinhtrangxoa <> 0 THEN phongthu ELSE 0 END), 0) AS TongHuyPhong,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 AND phongthu > 0 THEN voucher ELSE 0 END), 0) AS TongVorChurPhong,
        ISNULL(SUM(CASE WHEN tinhtrangxoa = 0 THEN phongthu ELSE 0 END), 0) AS TongPhongThu
    FROM hoadon
    WHERE (@theongay = 1 AND ngayban >= @tu AND ngayban < @den)
        OR (@theongay = 0 AND ngaylap >= @tu AND ngaylap <= @den)
END
GO

-- Invoice audit (frmkiemtrahoadon_ketoan): the accounting program's sales lines with the invoice numbers issued,
-- their warehouse and the warehouse's unit.
CREATE TABLE dbo.danhmucdonvicosoc (
    madvcs nvarchar(50) NOT NULL,
    tendvcs nvarchar(200) NULL,
    PRIMARY KEY (madvcs)
)
GO
CREATE TABLE dbo.danhmuckho (
    makho nvarchar(50) NOT NULL,
    tenkho nvarchar(200) NULL,
    madvcs nvarchar(50) NULL,
    PRIMARY KEY (makho)
)
GO
CREATE TABLE dbo.dongtienbanhang (
    id int IDENTITY(1,1) NOT NULL,
    makho nvarchar(50) NULL,
    machungtu_banhang nvarchar(50) NULL,
    sohoadon_muaban nvarchar(50) NULL,
    mahoadon_muaban nvarchar(50) NULL,
    ngaythangphatsinh datetime NULL,
    PRIMARY KEY (id)
)
GO

-- New staff (frmbaocao_nhanvien_kymoi, frmbaocao_nhanvien_kymoi_theonhanvien): the staff file, joined to
-- NHANVIEN.id_hosonhanvien, and the trial decisions of each employee.
CREATE TABLE dbo.hosonhanvien (
    ma_hosonhanvien int NOT NULL,
    hovaten nvarchar(100) NULL,
    ngaynhanviec datetime NULL,
    PRIMARY KEY (ma_hosonhanvien)
)
GO
CREATE TABLE dbo.quyetdinhthuviec (
    id_quyetdinhthuviec int IDENTITY(1,1) NOT NULL,
    id_nhanvien int NOT NULL,
    ngaybatdauthuviec datetime NULL,
    PRIMARY KEY (id_quyetdinhthuviec)
)
GO

-- Counter-report adjustment (frmbaocaoquay_dieuchinh): the vouchers issued at the counter (XOA 1 = adjusted away)
-- and the customer ledger lines written for them (CHUNGTU = the voucher's SOCHUNGTU).
CREATE TABLE dbo.XUATBANVE (
    ID int IDENTITY(1,1) NOT NULL,
    SOCHUNGTU nvarchar(50) NULL,
    MAKH nvarchar(50) NULL,
    TENKH nvarchar(200) NULL,
    DIENGIAI nvarchar(500) NULL,
    NT float NULL,
    TG float NULL,
    SD float NULL,
    NGAY datetime NULL,
    GIO datetime NULL,
    XOA int NULL,
    PRIMARY KEY (ID)
)
GO
CREATE TABLE dbo.LICHSUKH (
    ID int IDENTITY(1,1) NOT NULL,
    CHUNGTU nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO

-- Returning customers (frmthongkekhachquaylai): one row a guarantee report, by its day, the unit (cqds), the
-- counter employee who registered it (nguoidangky) and the user it came from.
CREATE TABLE dbo.tbl_baolanh (
    ID int IDENTITY(1,1) NOT NULL,
    ngaybaocao datetime NULL,
    cqds nvarchar(200) NULL,
    nguoidangky nvarchar(50) NULL,
    From_User nvarchar(50) NULL,
    PRIMARY KEY (ID)
)
GO
-- end of part: reports
-- part: reserv
-- Reservations: the booking list and its dialogs (frmBookingban, frmbookingban_*), the booking reports, the table
-- confirmations (frmdatban_quanlyxacnhan, frmdatban_xacnhanban_error, frmdatban_letan_sua) and the overview.

-- The booking edit (frmbookingban_sua) reads one booking of BOOKINGBAN through these three.
CREATE PROCEDURE dbo.SP_getInfoStaff @MABK nvarchar(50)
AS
    SELECT nv.MANV, nv.TENNV AS HOTENNV, nv.NGAYSINH, nv.SDT_NV AS SDT, pb.TEN_PHONG AS TENBOPHAN
    FROM BOOKINGBAN bk INNER JOIN NHANVIEN nv ON nv.MANV = bk.MANV LEFT JOIN PHONGBAN pb ON pb.ID_PHONG = nv.PHONG
    WHERE bk.MABK = @MABK
GO
CREATE PROCEDURE dbo.SP_GetThongTinBooking @MABK nvarchar(50)
AS
    SELECT kh.MAKH, kh.TENKH, kh.SDT FROM BOOKINGBAN bk INNER JOIN KHACHHANG kh ON kh.MAKH = bk.MAKH WHERE bk.MABK = @MABK
GO
CREATE PROCEDURE dbo.SP_LayBangBookingBan @MABK nvarchar(50)
AS
    SELECT THOIGIANDATBAN, THOIGIANDENBAN, SONGUOI, NHANVIEN, SDT FROM BOOKINGBAN WHERE MABK = @MABK
GO

-- A booking's detail (frmbookingban_chitiet) and the reception's answer to it (frmbookingban_letan_xacnhan).
CREATE TABLE dbo.tbl_booking (
    booking_id nvarchar(50) NOT NULL PRIMARY KEY,
    booking_nv_tao nvarchar(100) NULL,
    booking_mon nvarchar(500) NULL,
    booking_ct nvarchar(200) NULL,
    booking_ghichu nvarchar(500) NULL,
    booking_tienmat bit NULL,
    booking_trangthai nvarchar(20) NULL,
    booking_soban nvarchar(50) NULL,
    booking_phucvu nvarchar(200) NULL,
    booking_lydohuy nvarchar(500) NULL,
    booking_ngay_xacnhan datetime NULL
)
GO

-- The add dialog (frmbookingban_them): the code sample (the last booking code handed out), the reader's port, the
-- bookings waiting for a table, the new bookings, the employees' working departments and enrolled fingers.
CREATE TABLE dbo.SYS_DevCode (
    SourceTable nvarchar(50) NOT NULL PRIMARY KEY,
    Sample_Str nvarchar(50) NULL
)
GO
INSERT INTO dbo.SYS_DevCode (SourceTable, Sample_Str) VALUES (N'BOOKING_DONHANG', N'DON-DH-000000')
GO
CREATE TABLE dbo.SYS_Setting (
    COM_PORT nvarchar(20) NULL,
    Baudrate nvarchar(20) NULL
)
GO
CREATE TABLE dbo.BOOKING_DONHANG (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SDT_DATKHACHHANG nvarchar(50) NULL,
    TGIAN_DAT datetime NULL,
    TGIAN_DEN datetime NULL,
    BIT_MATBAN bit NULL,
    TRANG_THAI nvarchar(50) NULL,
    IS_BOOKING bit NULL
)
GO
CREATE TABLE dbo.BOOKING_DATDUM (
    MA_BK nvarchar(50) NOT NULL PRIMARY KEY,
    MA_KH nvarchar(50) NULL,
    MANV nvarchar(50) NULL,
    SONGUOI int NULL,
    TGIAN_DAT datetime NULL,
    TGIAN_DEN datetime NULL,
    TGIAN_HENDEN datetime NULL,
    MANV_DATDUM nvarchar(50) NULL,
    HOTEN_NV_DATDUM nvarchar(100) NULL,
    LOAI_BOOKING nvarchar(100) NULL,
    GHICHU nvarchar(500) NULL,
    SDT nvarchar(50) NULL
)
GO
CREATE TABLE dbo.BOPHAN_LAMVIEC (
    MANV nvarchar(50) NOT NULL,
    MA_BP nvarchar(50) NULL
)
GO
CREATE TABLE dbo.FingerData_NV (
    User_ID nvarchar(50) NOT NULL,
    FPTemplate nvarchar(max) NULL,
    FPType int NULL,
    DuLieu_Vantay int NULL
)
GO
-- The booking list's own employee lookup (frmBookingban; the columns it reads are hidden).
CREATE TABLE dbo.EMPLOYEE (
    ID_NHANVIEN nvarchar(50) NOT NULL PRIMARY KEY
)
GO
-- Customers as the booking's customer picker (frmtimkhachang_booking) lists them: it hands back Column3 (code),
-- Column2 (name) and Column13 (phone).
CREATE TABLE dbo.tbluserkhachhang (
    Column2 nvarchar(200) NULL,
    Column3 nvarchar(50) NULL,
    Column13 nvarchar(50) NULL,
    NgayVaoLam nvarchar(50) NULL,
    ngaylap datetime NULL,
    Sophonecaidat nvarchar(50) NULL,
    TenKhachHang nvarchar(200) NULL,
    MaNhanVien nvarchar(50) NULL
)
GO

-- The manager's confirmation (frmbookingban_quanly_xacnhan): users with their enrolled finger (clsSQL.QC_DANHSACH_IDDUNG
-- attaches AttSSN as the finger's tag), departments, readers, the day's bookings of the plans and the statuses.
CREATE TABLE dbo.AllUsers (
    ID int NOT NULL PRIMARY KEY,
    AttSSN nvarchar(20) NOT NULL,
    FullName nvarchar(100) NULL,
    dept_id int NULL,
    ChucVu nvarchar(100) NULL,
    SoThe nvarchar(50) NULL,
    EmpFpData nvarchar(max) NULL,
    FingerIndex int NULL,
    IndexingValue int NULL
)
GO
CREATE TABLE dbo.bophan (
    ID int NOT NULL PRIMARY KEY,
    Ten nvarchar(100) NULL
)
GO
CREATE TABLE dbo.SensorList (
    ID int NOT NULL PRIMARY KEY,
    Serial nvarchar(50) NULL
)
GO
CREATE TABLE dbo.booking_Plan (
    ID int NOT NULL PRIMARY KEY,
    status int NULL
)
GO
CREATE TABLE dbo.booking_date (
    ID int NOT NULL PRIMARY KEY,
    AttSSN nvarchar(20) NULL,
    id_plan int NULL,
    run_date datetime NULL
)
GO
CREATE TABLE dbo.booking_status (
    ID int NOT NULL PRIMARY KEY,
    Ten nvarchar(100) NULL
)
GO

-- The booking reports: frmbookingban_baocao (vehicle groups, booking lines) and frmbookingban_baocao_chitiet
-- (branches, registrations, their booking states).
CREATE TABLE dbo.thongtinxe (
    NhomXe nvarchar(50) NOT NULL PRIMARY KEY,
    TenNhom nvarchar(100) NULL,
    status int NULL
)
GO
CREATE TABLE dbo.chitietbookingban (
    iBookingID int NOT NULL PRIMARY KEY,
    dNgayDat datetime NULL,
    sMaGhe nvarchar(50) NULL,
    sSoVe nvarchar(50) NULL,
    fThanhTien float NULL,
    sstatus_ve nvarchar(50) NULL,
    sLenhDieuVan nvarchar(50) NULL,
    sDienGiai nvarchar(500) NULL,
    sphuthu nvarchar(50) NULL,
    tennv nvarchar(100) NULL,
    sManv nvarchar(50) NULL,
    chucvu_nhansu nvarchar(100) NULL,
    iTrangThai int NULL
)
GO
CREATE TABLE dbo.DM_CHINHANH (
    ID_CHINHANH nvarchar(50) NOT NULL PRIMARY KEY,
    TENCHINHANH nvarchar(100) NULL
)
GO
CREATE TABLE dbo.TTDATPHONGCHUAPHONG (
    MA nvarchar(50) NOT NULL PRIMARY KEY,
    TENTRANGTHAIDATTIEC nvarchar(100) NULL
)
GO
CREATE TABLE dbo.DKPHONG (
    SOPHIEU nvarchar(50) NOT NULL PRIMARY KEY,
    SOPHIEUDATPHONG nvarchar(50) NULL,
    NGAYDANGKY datetime NULL,
    GIODANGKY nvarchar(20) NULL,
    DATHU float NULL,
    MAKH nvarchar(50) NULL,
    MAKHACH nvarchar(50) NULL,
    NGAYGIOSUDUNG datetime NULL,
    NGAYGIORACHECKIN datetime NULL,
    TENNGUOILIENHE nvarchar(100) NULL,
    MA_TRANGTHAIDAT nvarchar(50) NULL,
    thanhtientour float NULL,
    MA_NV nvarchar(50) NULL,
    MA_CHINHANH nvarchar(50) NULL
)
GO

-- The manager's table confirmations (frmdatban_quanlyxacnhan): the day's bookings with the confirming employee.
CREATE TABLE dbo.d7_datban (
    madatban nvarchar(50) NOT NULL PRIMARY KEY,
    nhanviencs nvarchar(100) NULL,
    manv_xacnhan nvarchar(50) NULL,
    bophan nvarchar(100) NULL,
    soban nvarchar(50) NULL,
    tenkh nvarchar(200) NULL,
    sodienthoaikh nvarchar(50) NULL,
    ngay datetime NULL,
    gio nvarchar(20) NULL,
    reservationcode nvarchar(50) NULL,
    typereservation int NULL,
    inputdate datetime NULL,
    reservationissue nvarchar(50) NULL
)
GO

-- The dishes of a booking (frmxemchitietmenu; frmdatban_cashier_them writes them).
CREATE TABLE dbo.DB_DATBAN_CHITIET (
    MADATBAN nvarchar(50) NOT NULL,
    MAMON nvarchar(50) NOT NULL,
    TENMON nvarchar(200) NULL,
    DVT nvarchar(50) NULL,
    SOLUONG float NULL,
    DONGIA float NULL,
    VAT float NULL,
    TINHVAT float NULL,
    PHANTRAM float NULL,
    TINH float NULL,
    THANHTIEN float NULL,
    TTVAT float NULL,
    TT float NULL
)
GO

-- The error-table confirmations (frmdatban_xacnhanban_error): the tables' sales lines (BITEMP 1 = a line without an
-- amount yet), the list of the lines not confirmed yet, and the audit of deletions.
CREATE TABLE dbo.DATBAN_ALL (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NGAYAN datetime NOT NULL,
    MABAN nvarchar(50) NULL,
    TENBAN nvarchar(100) NULL,
    SOTIEN float NULL,
    BITEMP bit NULL,
    MANV_XACNHAN nvarchar(50) NULL,
    NGAY_XACNHAN datetime NULL
)
GO
CREATE VIEW dbo.VIEW_DATBAN_ALL
AS
    SELECT NGAYAN, MABAN, TENBAN, SOTIEN, BITEMP FROM DATBAN_ALL WHERE MANV_XACNHAN IS NULL
GO
-- Recomputes the lines' temp flag before the list is read: a line without an amount is temporary.
CREATE PROCEDURE dbo.TINH2_SEPCI_LIST
AS
    UPDATE DATBAN_ALL SET BITEMP = CASE WHEN ISNULL(SOTIEN, 0) = 0 THEN 1 ELSE 0 END
GO
-- With one argument (the time of a sitting) the sitting's lines are deleted; with three (employee, confirmation
-- day yyyyMMdd, time of the sitting) they are confirmed as error tables by that employee.
CREATE PROCEDURE dbo.UPDATE_XACNHANBAN_ERROR @ma nvarchar(50), @ngayxacnhan nvarchar(20) = NULL, @ngay nvarchar(50) = NULL
AS
BEGIN
    IF @ngayxacnhan IS NULL
        DELETE FROM DATBAN_ALL WHERE NGAYAN = CONVERT(datetime, @ma)
    ELSE
        UPDATE DATBAN_ALL SET MANV_XACNHAN = @ma, NGAY_XACNHAN = CONVERT(datetime, @ngayxacnhan) WHERE NGAYAN = CONVERT(datetime, @ngay)
END
GO
CREATE TABLE dbo.HBASE_LUUERROR (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NGUOIDUNG nvarchar(50) NULL,
    CHUCNANG nvarchar(200) NULL,
    THAOTAC nvarchar(200) NULL,
    THOIGIAN datetime NULL
)
GO

-- The reception booking edit (frmdatban_letan_sua): rooms (the first column is the room's time, which the screen
-- reads as a date), the reception's answers, the bookings (Ngayden: the minutes allowed), their room view, the
-- room lock and the booking log.
CREATE TABLE dbo.tb_b10_khachsan_phong (
    b10_ksp_ngaynhan datetime NULL,
    b10_ksp_ma nvarchar(50) NOT NULL PRIMARY KEY,
    b10_ksp_khoa int NULL,
    b10_ksp_madatban nvarchar(50) NULL
)
GO
CREATE TABLE dbo.tb_b10_khachsan_phanhoi_booking (
    b10b_ma nvarchar(50) NOT NULL PRIMARY KEY,
    b10b_ma_khachhang nvarchar(50) NULL,
    b10b_nv_id nvarchar(50) NULL,
    b10b_sophut float NULL,
    b10b_NgayKhoiTao datetime NULL,
    b10b_NgaySua datetime NULL
)
GO
CREATE TABLE dbo.tb_b10_booking (
    b10_MABOOKCODE nvarchar(50) NOT NULL PRIMARY KEY,
    b10_id_master nvarchar(50) NULL,
    b10_ngay_den datetime NULL,
    Ngayden int NULL,
    active int NULL
)
GO
CREATE VIEW dbo.V_TB_B10_BOOKING_CTPROOM
AS
    SELECT b10_ngay_den, b10_MABOOKCODE, b10_id_master, active AS ACTIVE FROM tb_b10_booking
GO
CREATE TABLE dbo.tb_b10_nhatkybooking (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    b10_MABOOKCODE nvarchar(50) NULL,
    b10_ngay_den datetime NULL,
    ThoiGian datetime NULL
)
GO
CREATE PROCEDURE dbo.sp_lock_booking_phong @mabooking nvarchar(50), @madatban nvarchar(50)
AS
    UPDATE tb_b10_khachsan_phong SET b10_ksp_khoa = 1, b10_ksp_madatban = @madatban WHERE b10_ksp_ma = @mabooking
GO
CREATE PROCEDURE dbo.gen_ck_nhatkybooking @mabooking nvarchar(50)
AS
    INSERT INTO tb_b10_nhatkybooking (b10_MABOOKCODE, b10_ngay_den, ThoiGian)
    SELECT b10_MABOOKCODE, b10_ngay_den, GETDATE() FROM tb_b10_booking WHERE b10_MABOOKCODE = @mabooking
GO
-- end of part: reserv
-- part: booking
-- Cashier booking of a free table (frmdatban_cashier_them) and its pickers.
-- The booking staff: frmdatban_cashier_them reads "select *" by position (0 code, 1 name, 2 birth date, 3 phone)
-- for the logged-in account; frmtimnhanvien_phucvu lists them with their department.
CREATE TABLE dbo.DB_NHANVIEN (
    MANHANVIEN nvarchar(50) NOT NULL PRIMARY KEY,
    TENNHANVIEN nvarchar(100) NULL,
    NGAYSINH nvarchar(50) NULL,
    SDT nvarchar(50) NULL,
    MATAIKHOAN nvarchar(50) NULL,
    BOPHAN nvarchar(100) NULL
)
GO
-- The bookings of the tables. Dates are written as dd/MM/yyyy text; NGAYHOP holds the server day of a plain booking,
-- or the state ('tatca', 'chuaden') of a booking made for a care employee.
CREATE TABLE dbo.DB_DATBAN (
    MADATBAN nvarchar(50) NOT NULL,
    MAKHACH nvarchar(50) NULL,
    MAKHU nvarchar(50) NULL,
    MABAN nvarchar(50) NULL,
    SONGUOI nvarchar(50) NULL,
    NGAYDAT nvarchar(50) NULL,
    NGAYHOP nvarchar(50) NULL,
    ISDELETE nvarchar(10) NULL,
    MANV_NHAP nvarchar(50) NULL,
    MANV_PHUCVU nvarchar(50) NULL,
    SOPHUT nvarchar(50) NULL,
    MANV_DATDUM nvarchar(50) NULL,
    TEN_NVDATDUM nvarchar(100) NULL,
    NGAYNHAP nvarchar(50) NULL,
    MANHANVIEN_CS nvarchar(50) NULL,
    MABOOKING nvarchar(50) NULL,
    MANHANVIEN nvarchar(50) NULL,
    TEN_NHANVIEN nvarchar(100) NULL,
    GIOPHUCVU_BATDAU datetime NULL,
    GIOPHUCVU_KETTHUC datetime NULL
)
GO
-- The booking codes issued so far: frmdatban_cashier_them takes the highest (clsDataBase.Lay_Bien_Cau_Hinh) and
-- proposes the next one.
CREATE VIEW dbo.madautang AS SELECT MADATBAN AS madpxuatphong FROM dbo.DB_DATBAN
GO
-- The tables of the booking screen: TINHTRANGBAN 1 = taken by a guest, 2 = booked.
CREATE TABLE dbo.DB_BAN (
    MABAN nvarchar(50) NOT NULL PRIMARY KEY,
    TINHTRANGBAN int NULL
)
GO
-- The minutes a booking is held (the first row counts).
CREATE TABLE dbo.DB_Time (
    TIMEBANDAU nvarchar(50) NULL,
    TIMEBANCUOI nvarchar(50) NULL
)
GO
-- The care employee of a reservation (MABOOKING); TRANGTHAIPHUCVU 2 once a returning guest is seated.
CREATE TABLE dbo.DB_NHANVIENDATBAN (
    MABOOKING nvarchar(50) NOT NULL,
    MANHANVIEN nvarchar(50) NULL,
    TENNHANVIEN nvarchar(100) NULL,
    NGAYSINH nvarchar(50) NULL,
    SDT nvarchar(50) NULL,
    TRANGTHAIPHUCVU int NULL
)
GO
-- The menu: frmthucdon_timkiem lists it, frmdatban_cashier_them reads the rates of the chosen dish.
CREATE TABLE dbo.DB_THUCDON (
    MAMON nvarchar(50) NOT NULL PRIMARY KEY,
    TENMON nvarchar(200) NULL,
    DVT nvarchar(50) NULL,
    DONGIA float NULL,
    VAT float NULL,
    TINHVAT float NULL,
    PHANTRAM float NULL,
    TINH float NULL,
    THANHTIEN float NULL
)
GO
-- The same menu under the names frmdatban_chitiet_them reads.
CREATE VIEW dbo.SP_MONAN AS
SELECT MAMON AS MA, TENMON, DVT, DONGIA, VAT, TINHVAT, PHANTRAM AS PHANTRAM_PV, TINH AS TINH_PV, THANHTIEN AS THANHTIEN_PV
FROM dbo.DB_THUCDON
GO
-- The dish lines that frmdatban_chitiet_them adds to a booking (MADATBAN) and edits.
CREATE TABLE dbo.DM_CTBAN_T (
    MADATBAN nvarchar(50) NOT NULL,
    MA nvarchar(50) NOT NULL,
    SOLUONG float NULL,
    DONGIA float NULL,
    CHECKTHUE nvarchar(10) NULL,
    VAT float NULL,
    TINHVAT float NULL,
    PHANTRAM_PV float NULL,
    TINH_PV float NULL,
    THANHTIEN_PV float NULL,
    TONGTIEN float NULL,
    GIAM float NULL,
    THANHTIEN float NULL
)
GO
-- The drinks list (frmtimnuocuong).
CREATE TABLE dbo.DANHMUC_NUOCUONG (
    MA nvarchar(50) NOT NULL PRIMARY KEY,
    TEN nvarchar(200) NULL,
    DVT nvarchar(50) NULL,
    DONGIA float NULL
)
GO
-- Party customers and rooms (frmtimkhachhang_themdatban); the party times are text as the screen writes them.
CREATE TABLE dbo.DULIEU_KHACHHANG (
    MALOAI nvarchar(50) NULL,
    SODIENTHOAI nvarchar(50) NULL,
    TENKHACHHANG nvarchar(200) NULL,
    EMAIL nvarchar(100) NULL,
    THOIGIAN_CHOTBANTIEC nvarchar(50) NULL,
    THOIGIAN_BATDAUTIEC nvarchar(50) NULL,
    THOIGIAN_KETTHUCTIEC nvarchar(50) NULL
)
GO
CREATE TABLE dbo.Setup_PHONG (
    MAPHONG nvarchar(50) NOT NULL PRIMARY KEY,
    TENPHONG nvarchar(100) NULL
)
GO
-- Staff fingerprints and readers (frmnhanvien_huybill): the enrolled fingers with the employee's codes, and the
-- serial and catalog of each reader.
CREATE TABLE dbo.CS_NS003 (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MAIDENTIFY nvarchar(50) NULL,
    FINGERDATA nvarchar(max) NULL,
    FINGERINDEX int NULL,
    INDEXINGVALUE int NULL,
    COMNO nvarchar(50) NULL,
    DEPTID nvarchar(50) NULL,
    GROUPID nvarchar(50) NULL,
    GROUP2ID nvarchar(50) NULL,
    POSTID nvarchar(50) NULL,
    PASSWORD nvarchar(50) NULL,
    SHD nvarchar(50) NULL,
    NGAYTHOIVIEC datetime NULL
)
GO
CREATE TABLE dbo.CS_NS004 (
    COMNO nvarchar(50) NOT NULL PRIMARY KEY,
    serial nvarchar(50) NULL,
    catalog nvarchar(50) NULL
)
GO
-- Editing a booking at the cashier (frmdatban_cashier_sua). The booking row is read by position ("select *": 4 the
-- bill code, 8 the voucher, 9 the discount percent), so these columns keep this order; the rest hold what
-- PRO_TB_THANHTOAN_CAPNHAT saves.
CREATE TABLE dbo.tbl_datban (
    Madatban nvarchar(50) NOT NULL PRIMARY KEY,
    Makhachhang nvarchar(50) NULL,
    Ngaydatban datetime NULL,
    Giodatban nvarchar(20) NULL,
    Mahoadon nvarchar(50) NULL,
    Tenkhachhang nvarchar(200) NULL,
    Dienthoai nvarchar(50) NULL,
    songuoi nvarchar(20) NULL,
    Voucher float NULL,
    Phantramgiamgia float NULL,
    Nhanvien nvarchar(100) NULL,
    Mabanphucvu nvarchar(50) NULL,
    Soban nvarchar(50) NULL,
    Huydatban nvarchar(10) NULL,
    ngayban nvarchar(50) NULL,
    Tongtien_chuavat float NULL,
    Tienvat float NULL,
    Phiphucvu float NULL,
    Tongtien_vat_dv float NULL,
    Tiengiamgia float NULL,
    Thanhtien_dagiamgia float NULL,
    Khachtra float NULL,
    Thanhtoankh float NULL,
    Ngaylap nvarchar(20) NULL,
    Gio nvarchar(10) NULL,
    Manv_thanhtoan nvarchar(50) NULL,
    Ngay_thanhtoan nvarchar(20) NULL,
    Lichsu nvarchar(max) NULL
)
GO
-- The printed bills of the bookings (frmdatban_cashier_sua: "already printed", the next bill number).
CREATE TABLE dbo.tbl_hoadonbanhang (
    Mahoadon nvarchar(50) NOT NULL PRIMARY KEY,
    Madatban nvarchar(50) NULL
)
GO
-- The cashiers: the account id, code and name.
CREATE TABLE dbo.tbl_nhanvien (
    id nvarchar(50) NOT NULL PRIMARY KEY,
    Manhanvien nvarchar(50) NULL,
    Hotennhanvien nvarchar(100) NULL
)
GO
-- The minutes added to a booking time (first row).
CREATE TABLE dbo.tbl_cauhinhhoadon (
    Sophutquydinh int NULL
)
GO
-- The visit summary that frmdatban_cashier_sua saves for a booking, the tables' use times and day, and the vouchers
-- used (inserted without a column list: these six columns in this order).
CREATE TABLE dbo.tb_datban (
    madatban nvarchar(50) NOT NULL PRIMARY KEY,
    nd_gui_ketqua nvarchar(max) NULL
)
GO
CREATE TABLE dbo.tbdmbanan (
    MaBanAn_GPH nvarchar(50) NOT NULL PRIMARY KEY,
    thoigianvao datetime NULL,
    thoigianra datetime NULL,
    ngay nvarchar(20) NULL,
    gio nvarchar(10) NULL
)
GO
CREATE TABLE dbo.tb_voucher_sudung (
    madatban nvarchar(50) NULL,
    mavoucher nvarchar(50) NULL,
    giatri float NULL,
    ngay nvarchar(20) NULL,
    gio nvarchar(10) NULL,
    MaBanAn nvarchar(50) NULL
)
GO
-- Deposits of a booking (the customer's balance), the dishes sent back, and the members' points (read by the
-- customer code). Part debts creates THANH_VIEN with its first two columns.
CREATE TABLE dbo.trx_tra_coc (
    madatban nvarchar(50) NOT NULL,
    sotien float NULL,
    status_drop int NULL,
    type_row int NULL
)
GO
CREATE TABLE dbo.trx_trasua (
    masp nvarchar(50) NOT NULL,
    madatban nvarchar(50) NULL
)
GO
IF OBJECT_ID('dbo.THANH_VIEN') IS NULL
CREATE TABLE dbo.THANH_VIEN (
    Ma_TV nvarchar(50) NOT NULL PRIMARY KEY,
    Ten_TV nvarchar(100) NULL,
    Diem_TV int NULL,
    Ngay_DK datetime NULL,
    active int NULL
)
GO
-- Saves the figures of a booking's bill (frmdatban_cashier_sua's SaveInvoice). The amounts come as text; the
-- paid amount comes twice (@s_KHACHTRA is passed for both places).
CREATE PROCEDURE dbo.PRO_TB_THANHTOAN_CAPNHAT
    @s_LICHSU nvarchar(max), @s_MADATBAN nvarchar(50), @s_TONGTIEN_CHUAVAT nvarchar(50), @s_TIENVAT nvarchar(50),
    @s_PHIPHUCVU nvarchar(50), @s_TONGTIEN_VAT_DV nvarchar(50), @s_PHANTRAM_GIAMGIA nvarchar(50), @s_TIENGIAMGIA nvarchar(50),
    @s_THANHTIEN_DAGIAMGIA nvarchar(50), @s_VOUCHER nvarchar(50), @s_KHACHTRA nvarchar(50), @s_KHACHTRA2 nvarchar(50),
    @s_NGAYLAP nvarchar(20), @s_GIO nvarchar(10), @s_MANV nvarchar(50), @s_NGAY nvarchar(20), @s_THANHTOANKH nvarchar(50)
AS
BEGIN
    UPDATE dbo.tbl_datban SET Lichsu = @s_LICHSU,
        Tongtien_chuavat = CAST(@s_TONGTIEN_CHUAVAT AS float), Tienvat = CAST(@s_TIENVAT AS float),
        Phiphucvu = CAST(@s_PHIPHUCVU AS float), Tongtien_vat_dv = CAST(@s_TONGTIEN_VAT_DV AS float),
        Phantramgiamgia = CAST(@s_PHANTRAM_GIAMGIA AS float), Tiengiamgia = CAST(@s_TIENGIAMGIA AS float),
        Thanhtien_dagiamgia = CAST(@s_THANHTIEN_DAGIAMGIA AS float), Voucher = CAST(@s_VOUCHER AS float),
        Khachtra = CAST(@s_KHACHTRA AS float), Thanhtoankh = CAST(@s_THANHTOANKH AS float),
        Ngaylap = @s_NGAYLAP, Gio = @s_GIO, Manv_thanhtoan = @s_MANV, Ngay_thanhtoan = @s_NGAY
    WHERE Madatban = @s_MADATBAN
END
GO
-- end of part: booking
-- part: stock
-- Warehouses: frmkhohang_them inserts KhoHang, the list frmkhohang reads and deletes it. frmkhohang_sua updates the
-- same rows under its own names through the view ttkho (one base table, plain columns: an updatable view), and
-- frmmuahang_sua lists them through the view kho. Dates are stored as the texts the dialogs write.
CREATE TABLE dbo.KhoHang (
    maKHohang nvarchar(50) NOT NULL PRIMARY KEY,
    tenKHohang nvarchar(200) NULL,
    khangiao nvarchar(10) NULL,
    vitri nvarchar(255) NULL,
    sdtkho nvarchar(50) NULL,
    ghichu nvarchar(500) NULL,
    sudung nvarchar(1) NOT NULL DEFAULT 'Y',
    nguoitao nvarchar(200) NULL,
    ngaytao nvarchar(20) NULL,
    nguoidung nvarchar(200) NULL,
    ngsua nvarchar(20) NULL
)
GO
CREATE VIEW dbo.ttkho
AS
    SELECT maKHohang AS idkho, tenKHohang AS tenkho, vitri AS dckho, sdtkho, ghichu, sudung, nguoidung, ngsua FROM KhoHang
GO
CREATE VIEW dbo.kho
AS
    SELECT maKHohang AS makho, tenKHohang AS tenkho, vitri AS dckho FROM KhoHang
GO
-- Suppliers: frmnhacungcap_them inserts, frmnhacungcap_sua updates (sudung is the text "True" / "False"); the
-- purchase dialogs and the picker frmnhacungcap_timkiem read them as nhacungcap (mancc, tenncc, dcncc).
CREATE TABLE dbo.Tblnhacungcap (
    mancc int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    nguoilienhe nvarchar(200) NULL,
    tennhacungcap nvarchar(200) NULL,
    diachi nvarchar(255) NULL,
    sodienthoai nvarchar(50) NULL,
    sofax nvarchar(50) NULL,
    email nvarchar(100) NULL,
    website nvarchar(200) NULL,
    masothue nvarchar(50) NULL,
    sotaikhoan nvarchar(50) NULL,
    mota nvarchar(500) NULL,
    sudung nvarchar(5) NULL,
    nguoituy nvarchar(200) NULL,
    ngaytao datetime NULL
)
GO
CREATE VIEW dbo.nhacungcap
AS
    SELECT mancc, tennhacungcap AS tenncc, diachi AS dcncc FROM Tblnhacungcap
GO
-- Materials that a purchase line names (frmmuahang_sua searches them by name).
CREATE TABLE dbo.vattu (
    mavattu nvarchar(50) NOT NULL PRIMARY KEY,
    tenvattu nvarchar(200) NULL,
    xuatxu nvarchar(100) NULL
)
GO
-- Purchases (frmmuahang lists them, frmmuahang_sua updates the header), their lines and their debt.
CREATE TABLE dbo.muahang (
    maphieu nvarchar(50) NOT NULL PRIMARY KEY,
    vat nvarchar(20) NULL,
    mancc nvarchar(50) NULL,
    makho nvarchar(50) NULL,
    manv nvarchar(50) NULL,
    daumem nvarchar(50) NULL,
    ngaynhap datetime NULL,
    ngayhantratien datetime NULL,
    ghichu nvarchar(500) NULL,
    nguoisua nvarchar(200) NULL,
    ngaysua datetime NULL
)
GO
CREATE TABLE dbo.muahang_chitiet (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    maphieu nvarchar(50) NOT NULL,
    mavattu nvarchar(50) NOT NULL,
    soluong float NOT NULL DEFAULT 0,
    dongia float NOT NULL DEFAULT 0,
    thanhtien float NOT NULL DEFAULT 0,
    chietkhau float NOT NULL DEFAULT 0,
    tienchietkhau float NOT NULL DEFAULT 0,
    thanhtiensauck float NOT NULL DEFAULT 0,
    thue float NOT NULL DEFAULT 0,
    tienthue float NOT NULL DEFAULT 0,
    tongcong float NOT NULL DEFAULT 0
)
GO
CREATE TABLE dbo.congno (
    macongno int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    maphieu nvarchar(50) NOT NULL,
    tongtien float NULL,
    khachtra float NULL,
    nolai float NULL,
    ngaylap datetime NOT NULL DEFAULT GETDATE()
)
GO
-- end of part: stock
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
-- part: limits
-- The debt-signing money limits of the managers: frmgioihantienkyno_them inserts MANV_QL, TIENKYNO and the day
-- and time as text; frmgioihantienkyno lists them; frmgioihantienkyno_sua updates the amount and the time of the
-- change through the view dm_makh_sudung_hangmuc_no, by the row's ID.
CREATE TABLE dbo.QL_Nhanvien_GioiHanTienKyNo (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MANV_QL nvarchar(50) NULL,
    TIENKYNO float NULL,
    Ngay nvarchar(20) NULL,
    Gio nvarchar(20) NULL,
    NgaySua datetime NULL
)
GO
CREATE VIEW dbo.dm_makh_sudung_hangmuc_no
AS
    SELECT ID AS dm_makh_sudung_hangmuc_no_ID, TIENKYNO AS SoTien, NgaySua FROM QL_Nhanvien_GioiHanTienKyNo
GO
-- New signings (frmgioihankymoi_them): the units (procedure v_NG_KHAM_BENH, run by its bare name), each unit's
-- registration categories, the categories each employee may take, and the categories given (NewContractLimitForm).
CREATE TABLE dbo.BV_HET_HAN_HAN_DANG_KY (
    DU_PHONG_ID nvarchar(50) NOT NULL,
    MA_HANG_MUC_DK nvarchar(50) NOT NULL,
    GIOI_HAN_DANG_KY_SO_LUONG int NULL,
    PRIMARY KEY (DU_PHONG_ID, MA_HANG_MUC_DK)
)
GO
CREATE PROCEDURE dbo.v_NG_KHAM_BENH
AS
    SELECT DISTINCT DU_PHONG_ID AS MA_DV FROM BV_HET_HAN_HAN_DANG_KY ORDER BY DU_PHONG_ID
GO
CREATE TABLE dbo.dm_bv_danh_muc_nhan_vien (
    NUM_ROW int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MA_NV nvarchar(50) NULL,
    MA_HANG_MUC_DK nvarchar(50) NULL
)
GO
CREATE TABLE dbo.dm_bv_BV_HET_HAN_HAN_DANG_KY_NV (
    MA_NV nvarchar(50) NULL,
    MA_HANG_MUC_DK nvarchar(50) NULL,
    ID_NHAT_KY uniqueidentifier NOT NULL PRIMARY KEY
)
GO
-- Reprint limits (frmgioihaninlaihoadon_them, frmgioihaninlaihoadon): the printer types and the export printers;
-- flagstatus 1 marks a printer limited for reprints.
CREATE TABLE dbo.t_printertype (
    fstrprintertype nvarchar(50) NOT NULL PRIMARY KEY,
    fstrname nvarchar(100) NULL,
    priority int NULL
)
GO
CREATE TABLE dbo.t_exportprinter1 (
    fstrid nvarchar(50) NOT NULL PRIMARY KEY,
    fstrprintername nvarchar(100) NULL,
    fstrprintertype nvarchar(50) NULL,
    flagstatus int NULL
)
GO
-- Cancel-bill limits (frmgioihanhuybill_them, CancelBillLimitForm): the agencies (level CAP 1) and their branches,
-- the agencies' bills (sott: the agency's SOTINH), the paid bills (the invoices of HoaDonBan), and the bills
-- added to the limit by sp_edit_plushsptk_bhl_select_s3.
CREATE TABLE dbo.sDM_PHONGBAN (
    SOTINH nvarchar(50) NOT NULL PRIMARY KEY,
    TENPHONGBAN nvarchar(100) NULL,
    ChiNhanh nvarchar(100) NULL,
    CAP int NULL
)
GO
CREATE TABLE dbo.sDM_PHONGBAN_CHINHANH (
    TENCN nvarchar(100) NOT NULL PRIMARY KEY,
    TIENDOLAI float NULL
)
GO
CREATE TABLE dbo.V_DSBILLTHEODAILY (
    SOPHIEU nvarchar(50) NOT NULL PRIMARY KEY,
    sott nvarchar(50) NULL,
    CHINHANH nvarchar(100) NULL,
    TENPHONGBAN nvarchar(100) NULL
)
GO
CREATE VIEW dbo.vdongthanhtoan
AS
    SELECT Mahoadon AS SOPHIEUBANHANG FROM HoaDonBan
GO
CREATE TABLE dbo.GioiHanHuyBill (
    SOPHIEU nvarchar(50) NULL,
    NGAY datetime NULL
)
GO
CREATE PROCEDURE dbo.sp_edit_plushsptk_bhl_select_s3 @sophieu nvarchar(50)
AS
    INSERT INTO GioiHanHuyBill (SOPHIEU, NGAY) VALUES (@sophieu, GETDATE())
GO
-- Voucher limits (frmgioihanvoucher_them, frmgioihanvoucher): each limit's action code and employee, and whether it
-- has been broken down to KPI and to the sales history (by the two GD_POS_GioiHanVoucher_PhanRa procedures); the
-- purchase-area rights that the dialog checks first.
CREATE TABLE dbo.POS_GioiHanVoucher (
    POS_MaHanhDong nvarchar(50) NOT NULL PRIMARY KEY,
    pos_NhanVien nvarchar(50) NULL,
    PhanRaKPI bit NULL,
    PhanRaSuBaoHanh bit NULL
)
GO
CREATE TABLE dbo.POS_PhanQuyenKhuMuaHang (
    PhaiQuayTreo_NV1 nvarchar(50) NULL,
    PhaiQuayTreo_NV2 nvarchar(50) NULL,
    PhaiQuayTreo_NV3 nvarchar(50) NULL,
    PhaiQuayTreo_NV4 nvarchar(50) NULL,
    PhaiQuayTreo_KM nvarchar(50) NULL,
    PhaiQuayTreo_HuyHoaDon nvarchar(50) NULL,
    PhaiQuayTreo_BangKPI nvarchar(50) NULL,
    PhaiQuayTreo_LichSuBH nvarchar(50) NULL
)
GO
CREATE PROCEDURE dbo.GD_POS_GioiHanVoucher_LayTheoKey @pos_NhanVien nvarchar(50)
AS
    SELECT * FROM POS_GioiHanVoucher WHERE pos_NhanVien = @pos_NhanVien ORDER BY POS_MaHanhDong
GO
CREATE PROCEDURE dbo.GD_POS_GioiHanVoucher_PhanRaTungGToanKPI @POS_MaHanhDong nvarchar(50)
AS
    UPDATE POS_GioiHanVoucher SET PhanRaKPI = 1 WHERE POS_MaHanhDong = @POS_MaHanhDong
GO
CREATE PROCEDURE dbo.GD_POS_GioiHanVoucher_PhanRaTungGToanSuBaoHanh @POS_MaHanhDong nvarchar(50)
AS
    UPDATE POS_GioiHanVoucher SET PhanRaSuBaoHanh = 1 WHERE POS_MaHanhDong = @POS_MaHanhDong
GO
-- Sale-confirmation limits (frmgioihanxacnhanban_them, ConfirmSaleLimitForm): the criteria (TT 'SL2' are listed),
-- the entries allocated to each, the codes already sold (BanXe) and the limits.
CREATE TABLE dbo.TIEUCHI (
    MaTieuChi nvarchar(50) NOT NULL PRIMARY KEY,
    DienGiai nvarchar(200) NULL,
    TT nvarchar(20) NULL
)
GO
CREATE TABLE dbo.PhanBo (
    MaPhanBo nvarchar(50) NOT NULL PRIMARY KEY,
    TenPhanBo nvarchar(200) NULL,
    MaTieuChi nvarchar(50) NULL
)
GO
CREATE TABLE dbo.BanXe (
    MaXe nvarchar(50) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.GioiHanBan (
    MaXe nvarchar(50) NULL,
    GioiHanTren float NULL,
    GioiHanDuoi float NULL
)
GO
-- The employees' table-booking, discount and guest-reception limits (frmgioihandatban, frmgioihangiamgia,
-- frmgioihantiepkhach_them).
CREATE TABLE dbo.GioiHanDatBan (
    MANV nvarchar(50) NULL,
    GIOIHAN float NULL,
    NGAY datetime NULL
)
GO
CREATE TABLE dbo.GioiHanGiamGia (
    MANV nvarchar(50) NULL,
    GIOIHAN float NULL,
    NGAY datetime NULL
)
GO
CREATE TABLE dbo.GioiHanTiepKhach (
    MANV nvarchar(50) NULL,
    GIOIHAN float NULL,
    NGAY datetime NULL
)
GO
-- end of part: limits
