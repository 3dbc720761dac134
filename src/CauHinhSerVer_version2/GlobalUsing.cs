// Some screens in PellaLio.Admin (frmBookingban, frmgioquydinh, frmkhuvuc_sua, frmbophan_them, ...)
// name ConnectionSettings, clsMain and their kin without a using of this namespace; this one line
// lets them bind, as the namespace is the program's shared data access.
global using CauHinhSerVer_version2;
