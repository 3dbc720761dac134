namespace PellaLio
{
    /// <summary>Conversion the login form and the drink search call by its qualified name.</summary>
    public static class Get_Convert
    {
        /// <summary>A value (a cell, a field) as text; null and DBNull give "".</summary>
        public static string Get_ValueString(object value) => Library.ConvertToString(value);
    }
}
