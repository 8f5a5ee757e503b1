/*
 * Base for a device's type-specific search data. On each update it fetches the raw item for its Id
 * from the configurator source. If that item has the expected item type, it passes the item to the
 * subclass's UpdateSpecificParams; otherwise the update does nothing. Subclasses also define
 * Reset.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLixImpl.Models.Common.impl;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLixImpl.Models.Configuration.Common.Findable.Data.impl
{
    internal abstract class FindableDataBase<TId, TItem, TItemSource> : UpdatableModel<TId, TItemSource>, IFindableData
        where TId : struct
        where TItem : class, IGkConfiguratorItem, IGkFindable
        where TItemSource : class, IGkConfigurator<TId>
    {
        /// <summary>
        ///     Сброс состояния.
        /// </summary>
        public abstract void Reset();

        /// <summary>
        ///     Обновление уникальных параметров.
        /// </summary>
        /// <param name="Item"> Сырые данные. </param>
        protected abstract void UpdateSpecificParams(TItem Item);

        protected FindableDataBase(Id<TId> Id, TItemSource ItemSource)
            : base(Id, ItemSource)
        {
        }

        /// <summary>
        ///     Выполнение обновления.
        /// </summary>
        /// <param name="ItemSource"> Обновлятель. </param>
        protected sealed override void UpdateImpl(TItemSource ItemSource)
        {
            // The as cast gives null both when the source has no item and when the item is of
            // another type, so in either case the subclass update is skipped.
            var item = ItemSource.FetchItem(Id) as TItem;
            if (item == null)
                return;

            UpdateSpecificParams(item);
        }
    }
}
