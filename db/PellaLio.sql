-- PellaLio database: the tables, views and procedures that the program's SQL names, and the first
-- account. T-SQL in batches separated by GO; the SQL Server stand-in runs it on a new database.

-- Accounts of the login form (frmdangnhap). matkhau holds
-- PellaLio.CreateKey.MaHoaKey(PellaLio.Encrypt_Decrypt.MaHoaAddNumber(password)); trangthai 1 = active.
CREATE TABLE dbo.Account (
    taikhoan nvarchar(50) NOT NULL PRIMARY KEY,
    matkhau nvarchar(64) NOT NULL,
    manv nvarchar(50) NULL,
    idnhom int NULL,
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
    TrangThai int NOT NULL DEFAULT 0,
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
-- or the state ('tatca', 'chuaden') of a booking made for a care employee, whose row also keeps the server day in
-- NGAYLAP and the date read from its service minutes in NGAYPHUCVU.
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
    GIOPHUCVU_KETTHUC datetime NULL,
    NGAYLAP nvarchar(50) NULL,
    NGAYPHUCVU nvarchar(50) NULL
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
-- customer code). Part debts reads its first two columns.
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
-- part: users
-- Accounts (Account, above) carry the employee (manv, NHANVIEN.MANV) and the user group (idnhom, nhom.Manhom) that
-- frmnguoidung_quanlytaikhoan gives them. User groups are nhom (above); TrangThai 1 marks a deleted group. The
-- group screens name it under other names: frmnhomnguoidung lists and deletes DM_NHOM_NGUOIDUNG, frmnguoidung_nhom_sua
-- renames DM_ND_NHOM, frmnguoidung_quanlytaikhoan_checkquyen reads danhmuc_nhom, frmnguoidung_phanquyen CM_NhomNguoiDung.
CREATE VIEW dbo.DM_NHOM_NGUOIDUNG
AS
    SELECT Manhom AS ID, Tennhom AS TENNHOM, Motanhom AS GHICHU, TrangThai AS TRANGTHAI FROM nhom
GO
CREATE VIEW dbo.DM_ND_NHOM
AS
    SELECT Manhom AS id_nhom, Tennhom AS ten_nhom, Motanhom AS ghi_chu_nhom FROM nhom
GO
CREATE VIEW dbo.danhmuc_nhom
AS
    SELECT Manhom AS idnhom, Tennhom AS tennhom FROM nhom
GO
CREATE VIEW dbo.CM_NhomNguoiDung
AS
    SELECT Manhom AS NhomNguoiDungID, Tennhom AS Ten FROM nhom WHERE TrangThai = 0
GO
-- Users of frmnguoidung_nhomchucnang and frmnguoidung_doimatkhau: the accounts, with their employee's name.
CREATE VIEW dbo.Users
AS
    SELECT a.taikhoan AS ID, ISNULL(nv.HOTEN, N'') AS HOTEN FROM Account a LEFT JOIN NHANVIEN nv ON nv.MANV = a.manv
GO
-- The buttons (CHUCNANG: names such as "btnthem,btnsua,btnxoa") that an employee may use on the screen whose
-- menu item carries ID_CHUCNANG (frmnhomnguoidung).
CREATE TABLE dbo.CHUCNANG_NGUOIDUNG (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ID_CHUCNANG int NOT NULL,
    ID_NHANVIEN int NOT NULL,
    CHUCNANG nvarchar(500) NULL
)
GO
-- The program's menus: parent is the menu a sub-menu belongs to (NULL for a top-level menu). The rights screens
-- read them as danhmuc_menu and CM_Menu.
CREATE TABLE dbo.danhmuc_menu (
    idmenu int NOT NULL PRIMARY KEY,
    tenmenu nvarchar(200) NOT NULL,
    parent int NULL,
    active int NOT NULL DEFAULT 1
)
GO
CREATE VIEW dbo.CM_Menu
AS
    SELECT idmenu AS MenuID, tenmenu, parent AS MenuIDCha FROM danhmuc_menu
GO
-- The top-level function groups that frmnguoidung_nhomchucnang shows (NAME, PAGE_ID).
CREATE PROCEDURE dbo.usp_Users_LayThongTinTheoTungNhomNguoiDung
AS
BEGIN
    SELECT tenmenu AS NAME, idmenu AS PAGE_ID FROM danhmuc_menu WHERE parent IS NULL AND active = 1 ORDER BY idmenu
END
GO
-- Menu rights of a group (manv NULL: the menus frmnguoidung_quanlytaikhoan_checkquyen offers for idnhom) and of
-- each employee (manv; chitiet lists the granted ids as "12;15;", phanquyen 1 = granted).
CREATE TABLE dbo.phanquyen_nhom (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    manv nvarchar(50) NULL,
    idmenu int NOT NULL,
    tenmenu nvarchar(200) NULL,
    chitiet nvarchar(500) NULL,
    idnhom int NULL,
    phanquyen int NOT NULL DEFAULT 0
)
GO
-- Menu rights that frmnguoidung_phanquyen gives an employee (NguoiDungID) under a user group: MenuCon lists the
-- granted sub-menu ids as "12;15;".
CREATE TABLE dbo.CM_NhomNguoiDung_Menu (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NguoiDungID nvarchar(50) NOT NULL,
    MenuID int NOT NULL,
    MenuCon nvarchar(500) NULL,
    NhomNguoiDungID int NULL,
    Them int NULL,
    Xoa int NULL,
    Sua int NULL,
    Xem int NULL,
    Nhap int NULL,
    Xuat int NULL
)
GO
-- Promotion codes (frmmasokhuyenmai_them refuses a code already here).
CREATE TABLE dbo.CauHinhVoucher_Mathe (
    Mathe nvarchar(50) NOT NULL PRIMARY KEY
)
GO
-- end of part: users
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
-- (clsDataBase.Lay_Bien_Cau_Hinh: column SPVIP of LoaiThe).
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
-- The gift of each gift record, under the record's id (the edit dialog's gift box on load): its code in makh.
CREATE VIEW dbo.View_Khachhang2 AS
SELECT k.id, k.maquatang AS makh, q.tenqt, k.thanhtien FROM dbo.tbl_khachhang_quatang k LEFT JOIN dbo.cmqt q ON q.maqt = k.maquatang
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
-- writes them (dd/MM/yyyy HH:mm:ss); and the customers' yearly totals it sums.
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
-- Also the staff list of frmphieuchi_cashier_them (part vouchers: MA_MANV, NGAYSINH, TEL, BOPHAN).
CREATE TABLE dbo.DM_NHANVIEN (
    MA_MANV nvarchar(50) NULL,
    TENNV nvarchar(100) NULL,
    NGAYSINH datetime NULL,
    TEL nvarchar(50) NULL,
    BOPHAN nvarchar(100) NULL,
    matext nvarchar(50) NULL,
    txtten nvarchar(100) NULL,
    MANV nvarchar(50) NULL,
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

-- frmxem_khachang_no: the staff who look after customers (THANH_VIEN, in part booking's section), the sales and
-- the export requests of a customer.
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
-- part: grid
-- The table grid (frmdanhsachban_new): the tables it draws, one row a table button (so_ban, the number on the
-- button, must be numeric: the list is sorted by CONVERT(int, so_ban)), with the company settings they belong to.
CREATE TABLE dbo.company (
    id int NOT NULL PRIMARY KEY,
    MinDetailPrice nvarchar(50) NULL,
    ShipPrice nvarchar(50) NULL,
    DealtAmount nvarchar(50) NULL,
    costs nvarchar(50) NULL,
    mevs nvarchar(50) NULL,
    xoa_sai nvarchar(50) NULL,
    huy_mon nvarchar(50) NULL
)
GO
CREATE TABLE dbo.tblBan (
    id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    so_ban nvarchar(50) NOT NULL,
    ten nvarchar(100) NULL,
    translate_id int NULL,
    id_company int NULL,
    kichhoat int NULL
)
GO
-- The states the grid colours a table by, read from the booking tables (DB_BAN.TINHTRANGBAN 2 = booked,
-- 1 = taken by a guest, whose MABAN is the number on the table's button): booked tables ...
CREATE VIEW dbo.tblHoaDon AS
SELECT t.id AS socho FROM dbo.DB_BAN d JOIN dbo.tblBan t ON t.so_ban = d.MABAN WHERE d.TINHTRANGBAN = 2
GO
-- ... tables being served ...
CREATE VIEW dbo.tblChiTietBan AS
SELECT d.MABAN AS magiaodich, t.id AS soban FROM dbo.DB_BAN d JOIN dbo.tblBan t ON t.so_ban = d.MABAN WHERE d.TINHTRANGBAN = 1
GO
-- ... and tables served together with another one (nothing in the program writes them yet).
CREATE TABLE dbo.tblChiTietBanNgang (
    magiaodich nvarchar(50) NULL,
    soban int NULL
)
GO
-- The bookings of each table (by table code, maban of Ban) as the grid's buttons check them: huybanan 0 = open.
CREATE VIEW dbo.banan AS
SELECT d.MADATBAN AS mabanan, d.MABAN AS tenban, d.MAKHU AS tang, d.ISDELETE AS huybanan, b.TINHTRANGBAN AS trangthai
FROM dbo.DB_DATBAN d LEFT JOIN dbo.DB_BAN b ON b.MABAN = d.MABAN
GO
-- The tables with an open sale that a move (frmdatban_chuyenban) may take from or to; STATUS P, N and 0 are closed.
CREATE TABLE dbo.HD_SALES_TABLE (
    TABLE_ID nvarchar(50) NOT NULL,
    STATUS nvarchar(10) NULL
)
GO
-- The staff and their fingerprints, and the readers by port, of the reprint confirmation (frmnhanvien_inlaihoadon).
CREATE TABLE dbo.Staffs (
    Staff_Id nvarchar(50) NOT NULL PRIMARY KEY,
    Staff_Name nvarchar(100) NULL,
    Department_id nvarchar(50) NULL,
    Position nvarchar(100) NULL,
    Group1 nvarchar(100) NULL,
    Fingerprint1 nvarchar(max) NULL
)
GO
CREATE TABLE dbo.Sensors (
    ComPort nvarchar(50) NOT NULL PRIMARY KEY,
    serial nvarchar(50) NULL,
    catalog nvarchar(50) NULL
)
GO
-- The work table (frmbanlamviec): the projects, and their lines by month.
CREATE TABLE dbo.CONGTRUNH (
    CONGTRUNH nvarchar(200) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.CTCONGTRUNH (
    CONGTRUNH nvarchar(200) NOT NULL,
    ThangNam datetime NOT NULL
)
GO
-- end of part: grid
-- part: catalogue
-- Units. frmhanghoa reads them as DONVI (ID, MA, TEN); frmthucdon_them as donvi (donvi, me1), the same table
-- under SQL Server's case-insensitive names, so donvi and me1 are MA and TEN again. Donvitinh_them gives a new
-- unit the next code DVn, Donvitinh_sua renames the unit of a code.
CREATE TABLE dbo.DONVI (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MA nvarchar(50) NOT NULL,
    TEN nvarchar(200) NULL,
    donvi AS MA,
    me1 AS TEN
)
GO
CREATE PROCEDURE dbo.Donvitinh_them @tenloai nvarchar(200)
AS
BEGIN
    DECLARE @so int
    SELECT @so = ISNULL(MAX(ID), 0) + 1 FROM DONVI
    INSERT INTO DONVI (MA, TEN) VALUES (N'DV' + CAST(@so AS nvarchar(10)), @tenloai)
END
GO
CREATE PROCEDURE dbo.Donvitinh_sua @tenloai nvarchar(200), @matl nvarchar(50)
AS
    UPDATE DONVI SET TEN = @tenloai WHERE MA = @matl
GO
-- Goods (frmhanghoa): each goods item belongs to a group, each group to a unit. frmhanghoa_sua edits the name,
-- the type (Q7_LOAIHANG), the specification (QUYCACH), the warehouse (KhoHang, by name) and the stock flag
-- through the sp_loaddm_* lists and sp_update_hanghoa. frmhanghoa_them offers the same three lists; its insert
-- gives eight values without a column list, which this table (the list's columns) can't take.
CREATE TABLE dbo.NHOMHANGHOA (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MA nvarchar(50) NOT NULL,
    IDDONVI int NOT NULL
)
GO
CREATE TABLE dbo.HANGHOA (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MA nvarchar(50) NULL,
    BARCODE nvarchar(50) NULL,
    MAGIAOHANG nvarchar(50) NULL,
    TENHANGHOA nvarchar(200) NULL,
    SUDUNG bit NULL,
    THETICH float NULL,
    KHOILUONG float NULL,
    KICHTHUOCDONGGOI nvarchar(100) NULL,
    CANHBAO float NULL,
    KHONGTHUCHIEN bit NULL,
    TONKHO bit NOT NULL DEFAULT 0,
    IDNHOMHANGHOA int NULL,
    IDLOAI int NULL,
    IDQUYCACH int NULL,
    KHOHANG nvarchar(200) NULL,
    NGAYSUA datetime NULL,
    NGUOISUA nvarchar(200) NULL,
    MAVT nvarchar(50) NULL,
    TENVT nvarchar(200) NULL,
    MALOAIVT nvarchar(50) NULL,
    DELETED nvarchar(1) NOT NULL DEFAULT '0'
)
GO
-- One row a goods item each time frmhanghoa's delete is confirmed (NGAYSUA is the yyyy-MM-dd text it writes).
CREATE TABLE dbo.das_HANGHOA_LICHSU (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TAIKHOANDANGNHAP nvarchar(50) NULL,
    NGAYSUA nvarchar(20) NULL,
    Lydo nvarchar(50) NULL,
    HANGHOAID nvarchar(50) NULL
)
GO
-- frmhanghoa's rights: QUYEN holds the words THEM, XOA, SUA of the user (XACNHANID) on the menu item.
CREATE TABLE dbo.XACNHAN_TAIKHOAN_USER_MENU (
    ID_CHUCNANG nvarchar(50) NOT NULL,
    XACNHANID nvarchar(50) NOT NULL,
    QUYEN nvarchar(100) NULL
)
GO
-- Product types: frmloaimathang lists them (CP_LOAD_LOAIMATHANG: id, code, date, name, note; it reads the name and
-- note as strings, so they are never NULL) and deletes by id, frmloaimathang_sua renames by code; its rights are in
-- Q7_CHUCNANG_QUYEN (1 add, 2 delete, 3 edit).
CREATE TABLE dbo.Q7_LOAIHANG (
    ID_LOAI int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MALOAI nvarchar(50) NOT NULL,
    NGAYTAO datetime NOT NULL DEFAULT GETDATE(),
    TENLOAI nvarchar(200) NOT NULL DEFAULT N'',
    GHICHU nvarchar(500) NOT NULL DEFAULT N''
)
GO
CREATE TABLE dbo.Q7_CHUCNANG_QUYEN (
    ID_QUYEN nvarchar(50) NOT NULL,
    IDNV nvarchar(50) NOT NULL,
    VIEWS nvarchar(10) NULL,
    EDITS nvarchar(10) NULL,
    PRINTS nvarchar(10) NULL,
    EMAILS nvarchar(10) NULL
)
GO
CREATE PROCEDURE dbo.CP_LOAD_LOAIMATHANG
AS
    SELECT ID_LOAI, MALOAI, NGAYTAO, TENLOAI, GHICHU FROM Q7_LOAIHANG ORDER BY MALOAI
GO
-- Specifications: frmquycach_them adds through thucthi_quycach (operation 1 = add), frmquycach_sua updates.
CREATE TABLE dbo.QUYCACH (
    ID_QUYCACH int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DESCRIPTION_QUYCACH nvarchar(200) NULL,
    NOTE_QUYCACH nvarchar(500) NULL
)
GO
CREATE PROCEDURE dbo.thucthi_quycach @thaotac nvarchar(10), @ten nvarchar(200), @ghichu nvarchar(500)
AS
BEGIN
    IF @thaotac = '1'
        INSERT INTO QUYCACH (DESCRIPTION_QUYCACH, NOTE_QUYCACH) VALUES (@ten, @ghichu)
END
GO
-- The lists of frmhanghoa_sua (id, Name1; warehouses by name as Text) and, for one goods item, its own entry.
CREATE PROCEDURE dbo.sp_loaddm_loaimathang
AS
    SELECT ID_LOAI AS id, TENLOAI AS Name1 FROM Q7_LOAIHANG ORDER BY TENLOAI
GO
CREATE PROCEDURE dbo.sp_loaddm_loaimathang_theoid @id nvarchar(50)
AS
    SELECT L.ID_LOAI AS id, L.TENLOAI AS Name1 FROM Q7_LOAIHANG L INNER JOIN HANGHOA H ON H.IDLOAI = L.ID_LOAI WHERE H.ID = @id
GO
CREATE PROCEDURE dbo.sp_loaddm_donvihh
AS
    SELECT ID_QUYCACH AS id, DESCRIPTION_QUYCACH AS Name1 FROM QUYCACH ORDER BY DESCRIPTION_QUYCACH
GO
CREATE PROCEDURE dbo.sp_loaddm_donvihh_theoid @id nvarchar(50)
AS
    SELECT Q.ID_QUYCACH AS id, Q.DESCRIPTION_QUYCACH AS Name1 FROM QUYCACH Q INNER JOIN HANGHOA H ON H.IDQUYCACH = Q.ID_QUYCACH WHERE H.ID = @id
GO
CREATE PROCEDURE dbo.sp_loaddm_khohang
AS
    SELECT tenKHohang AS Text FROM KhoHang ORDER BY tenKHohang
GO
CREATE PROCEDURE dbo.sp_loaddm_khohang_theoid @id nvarchar(50)
AS
    SELECT K.tenKHohang AS Text FROM KhoHang K INNER JOIN HANGHOA H ON H.KHOHANG = K.tenKHohang WHERE H.ID = @id
GO
CREATE PROCEDURE dbo.sp_update_hanghoa @tenhanghoa nvarchar(200), @loaihang int, @quycach int, @khohang nvarchar(200),
    @tonkho nvarchar(1), @ngaysua datetime, @nguoisua nvarchar(200), @id nvarchar(50)
AS
    UPDATE HANGHOA SET TENHANGHOA = @tenhanghoa, IDLOAI = @loaihang, IDQUYCACH = @quycach, KHOHANG = @khohang,
        TONKHO = @tonkho, NGAYSUA = @ngaysua, NGUOISUA = @nguoisua WHERE ID = @id
GO
-- Menu types: frmloaithucdon_them adds through the names loaithucdon, frmloaithucdon_sua inserts into the table
-- itself (status = the type's code), so one code may stand on several rows.
CREATE TABLE dbo.tblLoaiMonAn (
    Lma_ID nvarchar(50) NOT NULL,
    Lma_Ten nvarchar(200) NULL,
    Lma_GhiChu nvarchar(500) NULL,
    Lma_TrangThai nvarchar(50) NULL
)
GO
CREATE VIEW dbo.loaithucdon
AS
    SELECT Lma_ID AS maloaithucdon, Lma_Ten AS tenloaithucdon, Lma_GhiChu AS ghichu FROM tblLoaiMonAn
GO
-- The menu (dishes): frmthucdon_sua updates a dish by code; the prices follow the dialog's fields.
CREATE TABLE dbo.thucdon (
    mathucdon nvarchar(50) NOT NULL PRIMARY KEY,
    tenthucdon nvarchar(200) NULL,
    maloaithucdon nvarchar(50) NULL,
    donvi nvarchar(50) NULL,
    dongia float NULL,
    phantramthue float NULL,
    tienthue float NULL,
    thanhtienvat float NULL,
    phantrampv float NULL,
    tienpv float NULL,
    giaban float NULL,
    trangthai nvarchar(10) NULL,
    ngaynhap datetime NULL,
    nguoitao nvarchar(200) NULL
)
GO
-- end of part: catalogue
-- part: vouchers
-- Receipts, payment vouchers, cash funds, counters, foreign currencies and expense types.

-- Counters (quầy / kho): frmquay_them adds them through themQuayKho (name, address, creator).
-- clsSQL.Functions.GetBillMaster reads the first counter's letters (kytuquay) that a payment voucher number starts
-- with; frmphieuchi_dieuchinh_sua lists maquay / tenquay, and the counters tied to a voucher (maphieuchi).
CREATE TABLE dbo.QUAY (
    maquay int IDENTITY(1,1) NOT NULL,
    tenquay nvarchar(100) NULL,
    diachi nvarchar(255) NULL,
    kytuquay nvarchar(10) NULL,
    maphieuchi nvarchar(50) NULL,
    nguoitao nvarchar(50) NULL,
    PRIMARY KEY (maquay)
)
GO
CREATE PROCEDURE dbo.themQuayKho
    @tenquay nvarchar(100),
    @diachi nvarchar(255),
    @nguoitao nvarchar(50)
AS
BEGIN
    INSERT INTO QUAY (tenquay, diachi, nguoitao) VALUES (@tenquay, @diachi, @nguoitao)
END
GO

-- Expense types (loại chi): frmloaichi_them adds code, name and note (MessageConstant.ADD_SP_MODEL_LOAICHI),
-- frmloaichi_sua changes Ten and Ghichu. frmphieuchi_dieuchinh_sua reads maloaichi / tenloaichi.
CREATE TABLE dbo.LOAICHI (
    MaLoaiChi nvarchar(50) NOT NULL,
    Ten nvarchar(200) NULL,
    Ghichu nvarchar(500) NULL,
    tenloaichi nvarchar(200) NULL,
    PRIMARY KEY (MaLoaiChi)
)
GO

-- Cashier payment vouchers (frmphieuchi_cashier_them). DM_QUAYTHU_GIAODICH holds the keys of the counter's
-- transactions: a new voucher number follows the highest. SP_GET_QUAYTHU_GIAODICH lists the kinds of payout, the
-- expense types (the voucher screen reloads it after adding an expense type). The printer is the first DM_MAYIN
-- row. TONKHO.DBO.DM_NHANVIEN is the cashier (MA_MANV = the account); frmxem_lichsu_solan (part debts) reads
-- MANV, TENNV, DIENTHOAI and frmthuno_nhanvien matext, txtten of the same table: one table, all their columns.
CREATE TABLE dbo.DM_QUAYTHU_GIAODICH_CHI (
    MAPHIEU nvarchar(50) NOT NULL,
    MA_TEXT nvarchar(50) NULL,
    GIATRI float NULL,
    CHICHOAI nvarchar(200) NULL,
    GHICHU nvarchar(500) NULL,
    NGAYTHU datetime NULL,
    THOIGIAN datetime NULL,
    MATHUNGAN nvarchar(50) NULL,
    MAQUANLY nvarchar(50) NULL,
    QUAY nvarchar(50) NULL,
    PRIMARY KEY (MAPHIEU)
)
GO
CREATE VIEW dbo.DM_QUAYTHU_GIAODICH AS SELECT MAPHIEU AS MAQT FROM DM_QUAYTHU_GIAODICH_CHI
GO
CREATE PROCEDURE dbo.SP_GET_QUAYTHU_GIAODICH
AS
BEGIN
    SELECT MaLoaiChi AS MA, Ten AS TEN_GD FROM LOAICHI ORDER BY Ten
END
GO
CREATE TABLE dbo.DM_MAYIN (
    TENMAYIN nvarchar(200) NOT NULL
)
GO
-- DM_NHANVIEN (the cashier's staff record) is created in part debts' section.

-- Cashier receipts (frmphieuthu_cashier_them): inserted without a column list, so exactly these nine columns in
-- this order. TABLE_MAPHIEUCHI numbers the receipts (STT); a new receipt's code is the next number. The counters,
-- receipt types and cashiers (NAME = the account) of that screen.
CREATE TABLE dbo.TABLE_PHIEUTHU_THEO_QUAY (
    ma_phieu nvarchar(50) NOT NULL,
    noi_dung nvarchar(500) NULL,
    so_tien float NULL,
    so_tien_bang_chu nvarchar(500) NULL,
    ngay_thu datetime NULL,
    ngay_tao datetime NULL,
    ma_thu_ngan nvarchar(50) NULL,
    quay nvarchar(100) NULL,
    loai_thu nvarchar(100) NULL
)
GO
CREATE VIEW dbo.TABLE_MAPHIEUCHI AS SELECT ROW_NUMBER() OVER (ORDER BY ngay_tao, ma_phieu) AS STT, ma_phieu FROM TABLE_PHIEUTHU_THEO_QUAY
GO
CREATE TABLE dbo.TABLE_QUAY (
    NAME nvarchar(100) NOT NULL,
    ACTIVE int NOT NULL DEFAULT 1
)
GO
CREATE TABLE dbo.TABLE_LOAITHUTHEO_QUAY (
    NAME nvarchar(100) NOT NULL,
    ACTIVE int NOT NULL DEFAULT 1
)
GO
CREATE TABLE dbo.TABLE_NHANVIEN (
    NAME nvarchar(50) NOT NULL,
    HO_TEN nvarchar(100) NULL,
    NGAY_SINH datetime NULL,
    SO_DT nvarchar(50) NULL,
    BO_PHAN nvarchar(100) NULL
)
GO

-- Receipt adjustments (frmphieuthu_dieuchinh_them adds them, frmphieuthu_dieuchinh_sua edits them): the voucher
-- number ma, when it was drawn up (ngaylap), the amount and reason, the day and hour received, the collecting
-- cashier, the kind of voucher, the counter, the receipt type (nguyennhanthu) and a description (mota), which
-- frmphieuthu_dieuchinh_sua reads beside the receipt type.
CREATE TABLE dbo.PHIEUTHU_DIEUCHINH (
    ma nvarchar(50) NOT NULL,
    ngaylap datetime NULL,
    sotien float NULL,
    lydo nvarchar(500) NULL,
    thoigianthu datetime NULL,
    giothu nvarchar(20) NULL,
    thunhanvien nvarchar(100) NULL,
    loaiphieu nvarchar(20) NULL,
    quay nvarchar(50) NULL,
    nguyennhanthu nvarchar(50) NULL,
    mota nvarchar(500) NULL,
    nguoisua nvarchar(200) NULL,
    ngaysua datetime NULL,
    PRIMARY KEY (ma)
)
GO
-- Receipt types (the list frmphieuthu_loai; frmphieuthu_dieuchinh_sua shows those with a = 'la'), the counters of
-- that screen, receipts by cause, and the accounts with their employee details.
CREATE TABLE dbo.tbl_loaithu (
    maloaithu nvarchar(50) NOT NULL,
    tenloaithu nvarchar(200) NULL,
    madoituong nvarchar(50) NULL,
    mota nvarchar(500) NULL,
    a nvarchar(10) NULL,
    PRIMARY KEY (maloaithu)
)
GO
CREATE TABLE dbo.tbl_quaygiaodich (
    maquay nvarchar(50) NOT NULL,
    tenquay nvarchar(100) NULL,
    a nvarchar(10) NULL,
    PRIMARY KEY (maquay)
)
GO
CREATE TABLE dbo.PHIEUTHU (
    ma nvarchar(50) NOT NULL,
    nguyennhanthu nvarchar(50) NULL,
    PRIMARY KEY (ma)
)
GO
CREATE TABLE dbo.tbl_Users (
    username nvarchar(50) NOT NULL,
    mauser nvarchar(50) NULL,
    hovaten nvarchar(100) NULL,
    ngaysinh datetime NULL,
    dienthoai nvarchar(50) NULL,
    bophan nvarchar(100) NULL,
    PRIMARY KEY (username)
)
GO
-- The accounting counters (ghi_chu 'QUAY_KETOAN'), receipt types and cashiers (usercode = the account) of
-- frmphieuthu_dieuchinh_them; trang_thai '1' = in use.
CREATE TABLE dbo.CM_MASTER (
    so_quay nvarchar(50) NOT NULL,
    trang_thai nvarchar(10) NULL,
    ghi_chu nvarchar(100) NULL
)
GO
CREATE TABLE dbo.CM_LOAICHI_MASTER (
    ma_loai nvarchar(50) NOT NULL,
    ten_loai nvarchar(200) NULL,
    trang_thai nvarchar(10) NULL,
    NGAY_TAO datetime NULL,
    PRIMARY KEY (ma_loai)
)
GO
CREATE TABLE dbo.CM_NHANVIEN (
    usercode nvarchar(50) NOT NULL,
    ma_nhan_vien nvarchar(50) NULL,
    ho_ten nvarchar(100) NULL,
    nam_sinh nvarchar(20) NULL,
    so_dien_thoai nvarchar(50) NULL,
    bo_phan nvarchar(100) NULL,
    PRIMARY KEY (usercode)
)
GO

-- Payment voucher adjustments (frmphieuchi_dieuchinh_them adds them, frmphieuchi_dieuchinh_sua reads them "select *"
-- and takes column 13 as the voucher's date: keep ngaylap in that place). trangthai 1 = valid, 0 = cancelled
-- (Admin_PhieuChi_ThongKeHuyHoiPhieu). CHITIET_LOAICHI: the expense type of each voucher.
CREATE TABLE dbo.PHIEUCHI (
    maphieu nvarchar(50) NOT NULL,
    noidung nvarchar(500) NULL,
    sotien float NULL,
    chichoai nvarchar(200) NULL,
    ghichu nvarchar(500) NULL,
    maloaichi nvarchar(50) NULL,
    quay nvarchar(50) NULL,
    mathungan nvarchar(50) NULL,
    hotenthungan nvarchar(100) NULL,
    trangthai int NOT NULL DEFAULT 1,
    nguoitao nvarchar(50) NULL,
    ngaytao datetime NULL,
    nguoisua nvarchar(50) NULL,
    ngaylap datetime NULL,
    PRIMARY KEY (maphieu)
)
GO
CREATE TABLE dbo.CHITIET_LOAICHI (
    maphieuchi nvarchar(50) NOT NULL,
    maloaichi nvarchar(50) NOT NULL,
    tenloaichi nvarchar(200) NULL
)
GO
CREATE PROCEDURE dbo.Admin_PhieuChi_ThongKeHuyHoiPhieu
    @maphieu nvarchar(50)
AS
BEGIN
    UPDATE PHIEUCHI SET trangthai = 0 WHERE maphieu = @maphieu
END
GO
-- Vouchers as the fingerprint confirmation cancels them (huy_phieu 1), and the enrolled fingers it loads.
CREATE TABLE dbo.thu_chi (
    phieu_chi nvarchar(50) NOT NULL,
    huy_phieu int NOT NULL DEFAULT 0
)
GO
CREATE TABLE dbo.finger (
    manv nvarchar(50) NOT NULL,
    fingerindex int NULL,
    indexingvalue int NULL,
    fingerdata nvarchar(max) NULL
)
GO
-- Rights of an employee (IDUSER) on a screen (IDCHUCNANG, the ribbon item's Tag): ROLE lists the actions
-- (frmphieuchi_dieuchinh splits it on ',', frmngoaite through spUSER_PHANQUYEN_NGOAITE on ';').
CREATE TABLE dbo.ADMIN_WEBUSER_ROLE (
    IDCHUCNANG nvarchar(50) NOT NULL,
    IDUSER nvarchar(50) NOT NULL,
    ROLE nvarchar(200) NULL
)
GO

-- Cash fund groups (frmquytien_them adds them through them_nhomquy).
CREATE TABLE dbo.NHOMQUY (
    manhom int IDENTITY(1,1) NOT NULL,
    tennhom nvarchar(200) NULL,
    mota nvarchar(500) NULL,
    PRIMARY KEY (manhom)
)
GO
CREATE PROCEDURE dbo.them_nhomquy
    @ten nvarchar(200),
    @mota nvarchar(500)
AS
BEGIN
    INSERT INTO NHOMQUY (tennhom, mota) VALUES (@ten, @mota)
END
GO

-- Foreign currencies (tblRateMoney, part shared): the list (code, name, date, rate: frmngoaite reads columns 0, 1
-- and 3 by position), delete, and the rights of an employee on the screen.
CREATE PROCEDURE dbo.spNGOAITE_LOAD
AS
BEGIN
    SELECT MaTienTe, TenTienTe, Ngay, TiLeSoNguyenTe, Chon FROM tblRateMoney ORDER BY MaTienTe
END
GO
CREATE PROCEDURE dbo.spNGOAITE_XOA
    @matiente nvarchar(20)
AS
BEGIN
    DELETE FROM tblRateMoney WHERE MaTienTe = @matiente
END
GO
CREATE PROCEDURE dbo.spUSER_PHANQUYEN_NGOAITE
    @idchucnang nvarchar(50),
    @idnv nvarchar(50)
AS
BEGIN
    SELECT ROLE AS QUYEN FROM ADMIN_WEBUSER_ROLE WHERE IDCHUCNANG = @idchucnang AND IDUSER = @idnv
END
GO
-- end of part: vouchers
-- part: start
-- The main window's notifications (frmMain.ColoursAndNotifications.cs): the pay days of the salary table (one row a person and pay
-- day: ngay, thang, nam) and the days off (NgayNghi.ngaythang).
CREATE TABLE dbo.Luong (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tennhansu nvarchar(100) NULL,
    ngay int NULL,
    thang int NULL,
    nam int NULL
)
GO
CREATE TABLE dbo.NgayNghi (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ngaythang datetime NULL
)
GO
-- The start's clean-up and load (Xoa_Du_Lieu.XoaChiTiet_KichCo, TruyVan.BanHang_HoaDonTamLuu_Load): nothing in
-- the program shows their columns beyond a row key.
CREATE TABLE dbo.ChiTiet_KichCo (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
CREATE TABLE dbo.BanHang_HoaDonTamLuu (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
-- end of part: start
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
-- the entries allocated to each and the limits.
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
