namespace PellaLio.database
{
    /// <summary>Text helpers of the payment voucher confirmation (frmphieuchi_xacnhan).</summary>
    public static class dbconvert
    {
        /// <summary>
        /// The text with every <paramref name="token"/> replaced by <paramref name="value"/>, in which each
        /// <paramref name="quote"/> is doubled so the value stays inside its quoted literal. An empty token
        /// replaces nothing.
        /// </summary>
        public static string reptu(string text, string token, string value, string quote)
        {
            if (string.IsNullOrEmpty(token))
                return text;
            string safe = string.IsNullOrEmpty(quote) ? value : (value ?? "").Replace(quote, quote + quote);
            return text.Replace(token, safe);
        }
    }
}
