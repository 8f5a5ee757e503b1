namespace ObraLix.Screens.Pos.Sales
{

    /// <summary>
    /// Подрежимы коррекции ОФД 1.2
    /// </summary>
    public enum TCorretion12Submode
    {
        Init = 0,
        Finding = 1,
        ChequeFound = 2,
        WithoutCheque = 3
    }

}
