/*
 * Search data that does nothing, for devices with no type-specific search parameters. Updates
 * still go through the base class's fetch and cast, but the fetched item is ignored and Reset
 * changes nothing, so a model can hold this object instead of null.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLixImpl.Models.Configuration.Common.Findable.Data.impl
{
    internal class NullFindableData<TId, TItem, TItemSource> : FindableDataBase<TId, TItem, TItemSource>, INullFindableData
        where TId : struct
        where TItem : class, IGkConfiguratorItem, IGkFindable
        where TItemSource : class, IGkConfigurator<TId>
    {
        public NullFindableData(Id<TId> Id, TItemSource ItemSource)
            : base(Id, ItemSource)
        {
        }

        /// <summary>
        ///     Обновление уникальных параметров.
        /// </summary>
        /// <param name="Item"> Сырые данные. </param>
        protected override void UpdateSpecificParams(TItem Item)
        {
        }

        /// <summary>
        ///     Сброс состояния.
        /// </summary>
        public override void Reset()
        {
        }

    }
}
