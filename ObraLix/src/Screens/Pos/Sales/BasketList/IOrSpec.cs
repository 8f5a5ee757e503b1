namespace ObraLix.Screens.Pos.Sales.BasketList
{

    /// <summary>
    /// Спецификация. Логическое "ИЛИ".
    /// </summary>
    internal interface IOrSpec : ISpec
    {

        #region Methods

        /// <summary>
        /// Добавить специализацию
        /// </summary>
        /// <param name="Spec">специализация</param>
        void AddSpec(ISpec Spec);

        #endregion // Methods

    }

}
