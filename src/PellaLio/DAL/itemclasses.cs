using System;

namespace PellaLio.DAL
{
    /// <summary>SQL texts and value conversions of the customer debt adjustment dialog (frmkhachno_dieuchinh_sua).</summary>
    public static class itemclasses
    {
        public static class myDataManager
        {
            /// <summary>The cashiers' staff records (table PhanQuyen); the caller appends the condition on name, the login.</summary>
            public const string LoadTablePhanQuyen = "SELECT TH_THUNGAN, HOTEN, NGAYSINH, DT, BOPHAN FROM PhanQuyen WHERE";
        }

        public static class myFunctions
        {
            /// <summary>The value as text; null and DBNull give "".</summary>
            public static string ToStringW(object value) => Convert.ToString(value);
        }
    }
}
