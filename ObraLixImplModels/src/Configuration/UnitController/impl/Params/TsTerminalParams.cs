/*
 * Holds the payment-terminal link settings of one unit controller as validatable values and
 * observable lists, all read back from the configurator. UpdateImpl fetches the unit controller by
 * Id, copies its terminal settings into the fields and rebuilds the pump list from the stored pump
 * count. The Set methods only forward each edit to the configurator with this controller's Id, so
 * the local fields change only when UpdateImpl runs again.
 */
namespace ObraLixImpl.Models.Configuration.UnitController.impl.Params
{
    using System.Collections.ObjectModel;
    using System.Diagnostics.CodeAnalysis;
    using Catel.Collections;
    using Catel.Data;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator.UnitController;
    using ObraLix.Models.Configuration.UnitController;
    using ObraLix.Models.Configuration.UnitController.Params;
    using ObraLix.Models.Helpers;

    /// <summary>
    /// ТС-терминал - механизм, осуществляющий связь между механизмами АГЗС и терминалом
    /// оплаты.
    /// </summary>
    public class TsTerminalParams : ParamsBase, ITsTerminalParams
    {
        #region Fileds
        private readonly ValidatableValue<Id<CTsTerminal>> m_TsTerminalId = new ValidatableValue<Id<CTsTerminal>>();

        private readonly ValidatableValue<Id<CPayMode>> m_DefaultPayModeId = new ValidatableValue<Id<CPayMode>>();

        /// <summary>
        /// Nullable so that the getter can leave it empty; SetIdleTimeoutSec rejects a null value
        /// before it reaches the configurator.
        /// </summary>
        private readonly ValidatableValue<uint?> m_IdleTimeoutSec = new ValidatableValue<uint?>();

        /// <summary>
        /// Number of pumps reported by the source; UpdateImpl uses it to decide how many pump ids
        /// to fetch.
        /// </summary>
        private readonly ValidatableValue<uint?> m_PumpIdsCount = new ValidatableValue<uint?>();

        /// <summary>
        /// Rebuilt from scratch on each update rather than patched, so its order follows the source
        /// indexes 0..count-1.
        /// </summary>
        private readonly FastObservableCollection<Id<CPump>> m_PumpIds = new FastObservableCollection<Id<CPump>>();

        /// <summary>
        /// Candidate terminal ids, refreshed from the unit controller on every update.
        /// </summary>
        private readonly FastObservableCollection<Id<CTsTerminal>> m_AppropriateTsTerminals = new FastObservableCollection<Id<CTsTerminal>>();

        /// <summary>
        /// Candidate pay modes, refreshed from the unit controller on every update.
        /// </summary>
        private readonly FastObservableCollection<Id<CPayMode>> m_AppropriatePayModes = new FastObservableCollection<Id<CPayMode>>();  
        #endregion

        #region .Ctor-s
        public TsTerminalParams(Id<CUnitController> Id, IGkUnitControllerConfigurator ItemSource)
            : base(Id, ItemSource)
        {
            // The same configurator is kept so that every Set method below can forward edits for
            // this Id.
            m_UnitControllerConfigurator = ItemSource;
        }
        #endregion

        #region ITsTerminalParams Properties

        /// <summary>
        /// Выбранный ТС-терминал
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IValidatableValue<Id<CTsTerminal>> TsTerminalId
        {
            get { return m_TsTerminalId; }
        }

        /// <summary>
        /// Тип оплаты по умолчанию.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IValidatableValue<Id<CPayMode>> DefaultPayModeId
        {
            get { return m_DefaultPayModeId; }
        }

        /// <summary>
        /// Таймаут ожидания 'Отпуска' (секунды).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IValidatableValue<uint?> IdleTimeoutSec
        {
            get { return m_IdleTimeoutSec; }
        }

        /// <summary>
        /// Количество насосов
        /// </summary>
        [ExcludeFromCodeCoverage]
        public IValidatableValue<uint?> PumpIdsCount
        {
            get { return m_PumpIdsCount; }
        }

        /// <summary>
        /// Exposed as a plain ObservableCollection, but it is filled only by UpdateImpl; edits go
        /// through SetPumpIdsAdd and SetPumpIdsRemove.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public ObservableCollection<Id<CPump>> PumpIds
        {
            get { return m_PumpIds; }
        }

        [ExcludeFromCodeCoverage]
        public ObservableCollection<Id<CTsTerminal>> AppropriateTsTerminals
        {
            get { return m_AppropriateTsTerminals; }
        }

        [ExcludeFromCodeCoverage]
        public ObservableCollection<Id<CPayMode>> AppropriatePayModes
        {
            get { return m_AppropriatePayModes; }
        }
        #endregion

        #region Overrides of ParamsBase
        protected override void UpdateImpl(IGkUnitControllerConfigurator ItemSource)
        {
            // If the Id no longer resolves to a unit controller, the update stops and every value
            // keeps what the previous update left.
            var unitController = ItemSource.FetchItem(Id) as IGkUnitController;
            if (unitController == null) return;

            var tsTerminalParams = unitController.GetTsTerminalParams();
            // Without terminal params, the values and lists also keep their previous contents.
            if (tsTerminalParams == null) return;

            // Each getter fills the field passed to it in place, so the instances returned by the
            // properties stay the same across updates.
            tsTerminalParams.GetTsTerminalId(m_TsTerminalId);
            tsTerminalParams.GetDefaultPayModeId(m_DefaultPayModeId);
            tsTerminalParams.GetIdleTimeoutSec(m_IdleTimeoutSec);
            tsTerminalParams.GetFPumpIdsCount(m_PumpIdsCount);

            // While notifications are suspended, listeners get one change when the block ends
            // instead of one for the Clear and one for each Add.
            using (m_PumpIds.SuspendChangeNotifications())
            {
                m_PumpIds.Clear();

                // PumpIdsCount reads the field filled just above; a null count leaves the list
                // empty, and a count of 3 adds GetFPumpId(0), (1) and (2) in that order.
                if (PumpIdsCount.Value != null)
                    for (uint i = 0; i < PumpIdsCount.Value; i++)
                        m_PumpIds.Add(tsTerminalParams.GetFPumpId(i));
            }

            // The candidate lists are refreshed even when the pump list did not change.
            m_AppropriateTsTerminals.UpdateList(unitController.GetAppropriateTsTerminals());
            m_AppropriatePayModes.UpdateList(unitController.GetAppropriatePayModes());
        }
        #endregion

        #region ITsTerminalParams Methods
        public Result SetTsTerminalId(Id<CTsTerminal> TsTerminalId)
        {
            // The configurator's Result is returned unchanged; nothing local is updated here.
            return m_UnitControllerConfigurator.SetTsTerminalParamsTsTerminalId(Id, TsTerminalId);
        }

        public Result SetDefaultPayModeId(Id<CPayMode> DefaultPayModeId)
        {
            return m_UnitControllerConfigurator.SetTsTerminalParamsDefaultPayModeId(Id, DefaultPayModeId);
        }

        public Result SetIdleTimeoutSec(uint? IdleTimeoutSec)
        {
            // A null timeout is refused locally with ERR_BADARG, because the configurator call
            // takes a plain uint.
            if (IdleTimeoutSec == null)
                return Result.ERR_BADARG;

            return m_UnitControllerConfigurator.SetTsTerminalParamsIdleTimeoutSec(Id, IdleTimeoutSec.Value);
        }

        /// <summary>
        /// Adds or removes one pump id by value; PumpIds and PumpIdsCount show the change only
        /// after the next update.
        /// </summary>
        public Result SetPumpIdsAdd(Id<CPump> PumpId)
        {
            return m_UnitControllerConfigurator.SetTsTerminalParamsFPumpIdsAdd(Id, PumpId);
        }

        public Result SetPumpIdsRemove(Id<CPump> PumpId)
        {
            return m_UnitControllerConfigurator.SetTsTerminalParamsFPumpIdsRemove(Id, PumpId);
        }
        #endregion
    }
}
