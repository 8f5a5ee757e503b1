namespace ObraLix.Screens.Pos.Sales.BasketList
{

    /// <summary>
    /// Спецификация фильтрации корзин.
    /// </summary>
    public interface ISpec
    {

        #region Methods

        /// <summary>
        /// Проверка соответствия критерию.
        /// </summary>
        /// <param name="FilterData">критерий</param>
        bool Check(BasketFilterData FilterData);


        /// <summary>
        /// Логическое "И"
        /// </summary>
        /// <param name="Other">других условий</param>
        ISpec And(ISpec Other);

        
        /// <summary>
        /// Логическое "ИЛИ"
        /// </summary>
        /// <param name="Other">других условий</param>
        ISpec Or(ISpec Other);


        /// <summary>
        /// Логическое "НЕ"
        /// </summary>
        ISpec Not(
            );
        
        #endregion // Methods

    }

}
