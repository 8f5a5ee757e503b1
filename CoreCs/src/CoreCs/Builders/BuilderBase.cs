namespace CoreCs.Builders {

    /// <summary>
    /// Базовый класс, реализует интерфейс <see cref="IBuilder{TBuilder,TItem}"/>.
    /// </summary>
    /// <typeparam name="TBuilder"> Тип билдера</typeparam>
    /// <typeparam name="TItem"> Тип строимого объекта</typeparam>
    public abstract class BuilderBase<TBuilder, TItem> : IBuilder<TBuilder, TItem> where TBuilder : class, IBuilder<TBuilder, TItem>
                                                                                   where TItem : class
    {
        /// <summary>
        /// Конструктор.
        /// </summary>
        protected BuilderBase()
        {
            m_this = this as TBuilder;
        }

        /// <summary>
        /// Создать объект. Метод должен быть переопределен в наследниках класса.
        /// </summary>
        /// <returns> Построенный объект.</returns>
        protected abstract TItem BuildItem();

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public bool AlreadyBuilt { get; private set; }

        /// <summary>
        /// Возвращает this как TBuilder.
        /// </summary>
        protected TBuilder This
        {
            get { return m_this; }
        }

        /// <summary>
        /// <inheritdoc />
        /// </summary>
        public TItem Build()
        {
            if (AlreadyBuilt)
            {
                throw new AlreadyBuiltException();
            }
            AlreadyBuilt = true;
            return BuildItem();
        }

        #region internal

        private readonly TBuilder m_this;

        #endregion
    }
}
