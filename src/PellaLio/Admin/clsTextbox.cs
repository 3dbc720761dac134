namespace PellaLio.Admin
{
    /// <summary>Key checks of the number boxes (frmdatban_cashier_sua).</summary>
    public static class clsTextbox
    {
        public static bool IS_Number(char key) => char.IsDigit(key);

        public static bool IS_BackSpace(char key) => key == '\b';
    }
}
