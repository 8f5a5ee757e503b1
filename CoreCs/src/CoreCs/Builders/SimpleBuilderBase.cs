namespace CoreCs.Builders {

    /// <summary>
    /// Класс для билдеров, строящих простые объекты, имеющие пустой конструктор.
    /// </summary>
    /// <typeparam name="TBuilder"> Тип билдера.</typeparam>
    /// <typeparam name="TItem"> Тип собираемого объекта.</typeparam>
    public abstract class SimpleBuilderBase<TBuilder, TItem> : BuilderBase<TBuilder, TItem>
        where TBuilder : class, IBuilder<TBuilder, TItem>
        where TItem : class, new()
    {
        /// <summary>
        /// <inheritdoc />
        /// Создается пустой объект (т.е. предусматривается, что объекты простые).
        /// </summary>
        protected sealed override TItem BuildItem()
        {
            return Item;
        }
        #region internal

        private readonly TItem m_Item = new TItem();

        /// <summary>
        /// Возвращает создаваемый построителем объект. На данный объект должны ссылаться методы построителя. <br/>
        /// Является стордлинейным аналогом ссылки на результат.
        /// </summary>
        protected TItem Item
        {
            get { return m_Item; }
        }

        #endregion
    }
}
