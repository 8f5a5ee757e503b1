using Catel;
using Catel.MVVM;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using LibCsControls.ValidateableControls.ValueEditor.EditorComboBoxNullItemTemplates;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>Обёртка для отображения менеджера с одним из его объектов</summary>
    public class OperatorIdBoundItemControlViewModel<TItem, TId>
        : SimpleIdBoundItemControlViewModel<TItem, TId>
        where TItem : class, IIdentifiable<TId>
        where TId : struct
    {
        public OperatorIdBoundItemControlViewModel(Id<TId> Id, TItem NullItem, IManager<TItem, TId> Source)
            : base(Id, NullItem, Source)
        {
        }
    }

    /// <summary>Обёртка для отображения источника значений с одним из его объектов</summary>
    /// <typeparam name="TItem">Тип объекта в конфигураторе/менеджере</typeparam>
    /// <typeparam name="TId">Тип идентификатора объекта</typeparam>
    public abstract class SimpleIdBoundItemControlViewModel<TItem, TId>
        : GkViewModelBase,
            ISimpleIdBoundItemControlViewModel
        where TItem : class, IIdentifiable<TId>
        where TId : struct
    {
        private readonly Id<TId> m_Id;

        private readonly TItem m_NullItem;

        private readonly IItemsCollection<TItem, TId> m_Source;

        /// <summary>Конструктор</summary>
        /// <param name="Id">Идентификатор</param>
        /// <param name="NullItem">Заглушка вместо объекта с нулевыми полями</param>
        /// <param name="Source">Источник значений</param>
        protected SimpleIdBoundItemControlViewModel(Id<TId> Id, TItem NullItem, IItemsCollection<TItem, TId> Source)
        {
            Argument.IsNotNull("Id", Id);
            Argument.IsNotNull("NullItem", NullItem);
            Argument.IsNotNull("Source", Source);

            m_Id
                =
                Id;
            m_NullItem
                =
                NullItem;
            m_Source
                =
                Source;
            RegisterDisposable(
                new ItemsCollectionBasedItemMapper<TItem, TId>(m_Id, m_NullItem,
                    NewItem
                        =>
                        {
                            Item
                                =
                                NewItem;
                        }, m_Source));
        }

        /// <summary>Идентификатор</summary>
        public Id<TId> Id
        {
            get { return m_Id; }
        }

        /// <summary>Флаг корректности идентификатора</summary>
        public bool IsValid
        {
            get { return Id.IsValid; }
        }

        /// <summary>Объект, один из которых будет являться источником значений для контрола</summary>
        public IIdentifiable<TId> Item { get; private set; }
    }
}
