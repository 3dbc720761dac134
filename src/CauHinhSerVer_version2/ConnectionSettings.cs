namespace CauHinhSerVer_version2
{
    public class ConnectionSettings { }
    public class DatabaseConnection { }
}
