namespace PellaLio.BLL
{
    /// <summary>Message captions of the customer debt adjustment dialog (frmkhachno_dieuchinh_sua).</summary>
    public static class myMsg
    {
        public const string LoadDataSQl = "Lỗi tải dữ liệu";
    }
}
