namespace ObraLix.Screens.Pos.Sales.BasketList
{
    /// <summary>
    /// Метод расстановки флага видимости корзины в изависимости от её свойств,
    /// автороизаций и фильтра.
    /// </summary>
    /// <param name="FilterData">Данные о корзине для фильтрации</param>
    /// <returns>true - если корзина должна быть видимой</returns>
    public delegate bool FilterFunc(BasketFilterData FilterData);
}
