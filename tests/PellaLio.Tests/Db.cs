// The usings the test files share.
global using System;
global using System.Collections.Generic;
global using System.Data;
global using System.Linq;
global using System.Reflection;
global using System.Windows.Forms;
global using CauHinhSerVer_version2;
global using PellaLio.Admin;
global using Xunit;
global using static PellaLio.Tests.Db;
using System.Data.SqlClient;

namespace PellaLio.Tests
{
    /// <summary>The tests' own reach into the stand-in: a fresh row key, and statements and queries whose values are bound as @p0, @p1, ...</summary>
    static class Db
    {
        /// <summary>A fresh row key for one test: eight hex digits after <paramref name="prefix"/>.</summary>
        public static string Key(string prefix = "") => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static void Run(string sql, params object[] values) => ConnectionSettings.Run(sql, Bind(values));

        public static DataTable Rows(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqlConnection cn = ConnectionSettings.NewConnection(false))
            using (SqlDataAdapter da = new SqlDataAdapter(sql, cn))
            {
                da.SelectCommand.Parameters.AddRange(Bind(values));
                da.Fill(table);
            }
            return table;
        }

        /// <summary>The first value of the first row.</summary>
        public static object Value(string sql, params object[] values) => Rows(sql, values).Rows[0][0];

        static SqlParameter[] Bind(object[] values) =>
            values.Select((v, i) => new SqlParameter("@p" + i, v ?? DBNull.Value)).ToArray();
    }
}
