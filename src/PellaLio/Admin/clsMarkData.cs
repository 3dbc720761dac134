namespace PellaLio.Admin
{
    /// <summary>The signs between the values of a statement that the receipt adjustment dialog builds.</summary>
    public static class clsMarkData
    {
        public const string Sign_String_Begin = "(N'";
        public const string Sign_String = "', N'";
        /// <summary>Closes a value at the end of a line of the statement; Sign_String_Next opens the next.</summary>
        public const string Sign_String_Two_Dot = "'";
        public const string Sign_String_Next = ", N'";
        public const string Sign_String_Parenthers = "')";
    }
}
