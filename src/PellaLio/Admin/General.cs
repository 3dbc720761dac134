using System.IO;

namespace PellaLio.Admin
{
    /// <summary>Paths of the report screens (frmxem_lichsu_solan clears its report folder of unused files).</summary>
    public static class General
    {
        /// <summary>The file in the folder where the reports write their temporary files (the folder itself for "").</summary>
        public static string GetReportPath(string fileName) => Path.Combine(Path.GetTempPath(), "PellaLio", "Report", fileName);
    }
}
