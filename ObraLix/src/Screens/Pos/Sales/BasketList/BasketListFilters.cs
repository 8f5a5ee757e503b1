namespace ObraLix.Screens.Pos.Sales.BasketList
{
    /// <summary>
    /// Типы фильтров
    /// </summary>
    public enum BasketListFilters
    {
        Undefined = 0,
        Merge = 1,
        Filter = 2,
        Active = 3,
        All = 4,
        // Names the ObraLix callers use.
        Invalid,
    }
}
