using System;

namespace PellaLio.Admin
{
    public static class clsBasicTypeConvert
    {
        /// <summary>The value as text; null and DBNull give "".</summary>
        public static string f_strvalue(object value) => value == null || value == DBNull.Value ? "" : Convert.ToString(value);
    }
}
