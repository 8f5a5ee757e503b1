/*
 * Adds device-search state to a checkable configurator model. Three nullable values record whether
 * a search is running, whether one can start, and the current search result. On each device-data
 * update the model fetches the item for its Id; if that item supports search, it fills these
 * values and the type-specific search data is refreshed, and then UpdateDeviceState runs. Reset
 * returns the values to the idle state.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using ObraLixImpl.Models.Configuration.Common.impl;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo.Common.Enums;
using CoreCs.Values.common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.Findable.Data;

namespace ObraLixImpl.Models.Configuration.Common.impl
{
    internal abstract class CheckableFindableConfiguratorModel<TId, TItemSource> : CheckableConfiguratorModel<TId, TItemSource>, IFindable
        where TId : struct
        where TItemSource : class, IGkConfigurator<TId>
    {
        protected CheckableFindableConfiguratorModel(Id<TId> Id, TItemSource ItemSource, ILog Log)
            : base(Id, ItemSource, Log)
        {
        }

        /// <summary>
        ///     Текущее состояние поиска.
        /// </summary>
        private readonly ValidatableValue<Result?> m_CurrentFindStatus = new ValidatableValue<Result?>();

        /// <summary>
        ///     Включен ли режим поиска.
        /// </summary>
        private readonly ValidatableValue<bool?> m_IsFindRunning = new ValidatableValue<bool?>();

        /// <summary>
        ///     Можно ли включить режим поиска.
        /// </summary>
        private readonly ValidatableValue<bool?> m_CanStartFind = new ValidatableValue<bool?>();
        /// <summary>
        ///     Текущее состояние поиска.
        /// </summary>
        public IValue<Result?> CurrentFindState { get { return m_CurrentFindStatus; } }

        /// <summary>
        ///     Включен ли режим поиска.
        /// </summary>
        public IValue<bool?> IsFindRunning { get { return m_IsFindRunning; } }

        /// <summary>
        ///     Можно ли включить режим поиска.
        /// </summary>
        public IValue<bool?> CanStartFind { get { return m_CanStartFind; } }

        /// <summary>
        ///     данные поиска.
        /// </summary>
        public abstract IValue<IFindableData> SpecificSearchData { get;}

        /// <summary>
        /// Subclasses implement starting and stopping the device search.
        /// </summary>
        public abstract Result FindDevice();
        public abstract Result StopFindingDevice();

        protected sealed override void UpdateDeviceData(TItemSource ItemSource)
        {
            var findable = ItemSource.FetchItem(Id) as IGkFindable;
            if (findable != null)
            {
                // The item is handed the model's own value objects and fills them in directly; if
                // the item does not support search, they keep their previous contents.
                findable.GetIsFindRunning(m_IsFindRunning);
                findable.GetCanStartFind(m_CanStartFind);
                findable.GetCurrentFindState(m_CurrentFindStatus);
                // Both the property and its current value are checked, because a subclass may have
                // no search-data holder, or one that holds null.
                if (SpecificSearchData != null)
                {
                    var specificSearchDataVal = SpecificSearchData.GetVal();
                    if (specificSearchDataVal != null)
                        specificSearchDataVal.Update();
                }
            }

            // This runs whether or not the item supports search, so the device state is refreshed
            // even when the fetch returns nothing or another item type.
            UpdateDeviceState(ItemSource);
        }

        /// <summary>
        ///     Обновление текущего состояния у коннектора.
        /// </summary>
        /// <param name="ItemSource"> Источник обновления устройства. </param>
        protected abstract void UpdateDeviceState(TItemSource ItemSource);

        public void Reset()
        {
            // Idle state: no result yet, search not running, and starting allowed. The
            // type-specific data is then reset as well when present.
            m_CurrentFindStatus.Value = null;
            m_IsFindRunning.Value = false;
            m_CanStartFind.Value = true;

            var specificSearchDataVal = SpecificSearchData.GetVal();
            if (specificSearchDataVal != null)
                specificSearchDataVal.Reset();
        }
    }
}
