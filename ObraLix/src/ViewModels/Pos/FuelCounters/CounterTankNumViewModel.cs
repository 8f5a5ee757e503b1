/*
 * Shows the number of the fuel tank linked to a nozzle through a dispatcher-backed editable value.
 * The constructor stores the nozzle and tank manager, then Init builds a mapper from the nozzle's
 * tank id value. It passes NullFuelTank.Instance as the fallback and SetTankNum as the callback
 * that copies a tank's number into TankNum.
 */
using Catel;
using Catel.MVVM;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;

using CoreCs.Values.common.Value;
using CoreCs.BaseTypes;

namespace ObraLix.ViewModels.Pos.FuelCounters
{
    /// <summary>
    /// Номер резервуара (счётчика)
    /// </summary>
    public class CounterTankNumViewModel : GkViewModelBase
    {
        private readonly IFuelNozzle m_FuelNozzle;
        private readonly IFuelTanksManager m_FuelTanksManager;

        /// <summary>
        /// Резервуар (счётчика)
        /// </summary>
        private ManagerBasedItemMapper<IFuelTank, CFuelTank> m_FuelTanksMapper;


        #region CounterTankNum
        /// <summary>
        /// Номер резервуара
        /// <remarks>
        /// для отображения в резервуар счётчика.<br />
        /// </remarks>
        /// </summary>
        private readonly DispatcherEditableValue<Num<CFuelTank>> m_TankNum = new DispatcherEditableValue<Num<CFuelTank>>();

        public IValue<Num<CFuelTank>> TankNum { get { return m_TankNum; } }
        #endregion


        public CounterTankNumViewModel(IFuelNozzle FuelNozzle, IFuelTanksManager FuelTanksManager)
        {
            Argument.IsNotNull("FuelNozzle", FuelNozzle);
            Argument.IsNotNull("FuelTanksManager", FuelTanksManager);

            m_FuelNozzle = FuelNozzle;
            m_FuelTanksManager = FuelTanksManager;

            Init();
        }

        private void Init()
        {
            if (m_FuelNozzle == null) return;
            // Without a tank id value no mapper is created, so this class never updates TankNum.
            if (m_FuelNozzle.TankIdVal == null) return;

            //
            // TanksManager::
            m_FuelTanksMapper =
                new ManagerBasedItemMapper<IFuelTank, CFuelTank>(
                    m_FuelNozzle.TankIdVal,
                    NullFuelTank.Instance,
                    SetTankNum,
                    m_FuelTanksManager
                    );
            // Registered so the mapper is disposed together with the view model.
            RegisterDisposable(m_FuelTanksMapper);
        }

        private void SetTankNum(IFuelTank FuelTank)
        {
            // A tank without a number keeps the previously shown number rather than clearing it.
            if (FuelTank.Num == null) return;

            m_TankNum.Value = FuelTank.Num.Value;
        }
    }
}
