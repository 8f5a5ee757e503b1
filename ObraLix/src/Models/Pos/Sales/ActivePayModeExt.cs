namespace ObraLix.Models.Pos.Sales
{
    /// <summary>
    /// Расширения, для активного вида оплаты.
    /// </summary>
    public static class ActivePayModeExt
    {
        public static bool IsNullActivePayMode(this IActivePayMode ActivePayMode)
        {
            return ReferenceEquals(ActivePayMode, NullActivePayMode.Instance);
        }
    }
}
