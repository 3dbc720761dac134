using CauHinhSerVer_version2;

namespace PellaLio
{
    /// <summary>
    /// The session line the login form writes to SOFTWARE_ERRORS.log after a login ("-ERROR: " and the line),
    /// and the account it reads back from the last such line to fill its account box.
    /// </summary>
    public static class LoginInformation
    {
        /// <summary>The line of a login: the account and, with <paramref name="withTime"/>, the server's time of it ("admin|2024-03-05 10:20:00").</summary>
        public static string LoginAccount(ConnectionSettings settings, string account, bool withTime) =>
            withTime ? account + "|" + settings.GetServerTime().ToString("yyyy-MM-dd HH:mm:ss") : account;

        /// <summary>The account of a line written by LoginAccount.</summary>
        public static string ReadAccount(ConnectionSettings settings, string line, bool withTime) =>
            (withTime ? line.Split('|')[0] : line).Trim();
    }
}
