using System;

namespace PellaLio
{
    /// <summary>Where the login form keeps its log file (SOFTWARE_ERRORS.log).</summary>
    public static class FileProcess
    {
        /// <summary>The folder of the program, where the connection core writes its log files too.</summary>
        public static string GetLogFilePath() => AppDomain.CurrentDomain.BaseDirectory;
    }
}
