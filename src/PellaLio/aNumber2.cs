namespace PellaLio
{
    /// <summary>The kinds of number that aNumber formats.</summary>
    public static class aNumber2
    {
        public enum typenumber { money }
    }
}
