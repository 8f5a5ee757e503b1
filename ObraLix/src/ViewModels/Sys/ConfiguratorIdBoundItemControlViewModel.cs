using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;

namespace ObraLix.ViewModels.Sys
{
    /// <summary>Обёртка для отображения конфигуратора с одним из его объектов</summary>
    /// <typeparam name="TItem">Тип объекта в конфигураторе/менеджере</typeparam>
    /// <typeparam name="TId">Тип идентификатора объекта</typeparam>
    public class ConfiguratorIdBoundItemControlViewModel<TItem, TId>
        : SimpleIdBoundItemControlViewModel<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        /// <summary>Конструктор</summary>
        /// <param name="Id">Идентификатор</param>
        /// <param name="NullItem">Заглушка вместо объекта с нулевыми полями</param>
        /// <param name="Source">Источник значений</param>
        public ConfiguratorIdBoundItemControlViewModel(CoreCs.BaseTypes.Id<TId> Id, TItem NullItem, IConfigurator<TItem, TId> Source)
            : base(Id, NullItem, Source)
        {
        }
    }
}
