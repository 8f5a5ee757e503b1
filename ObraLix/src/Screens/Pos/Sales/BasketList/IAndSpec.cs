namespace ObraLix.Screens.Pos.Sales.BasketList
{

    /// <summary>
    /// Спецификация. Логическое "И".
    /// </summary>
    internal interface IAndSpec : ISpec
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
