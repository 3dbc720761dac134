namespace Library
{
    /// <summary>The data access under the name the booking report uses (using Library;).</summary>
    public class clsKetNoi : CauHinhSerVer_version2.ConnectionSettings
    {
    }
}
