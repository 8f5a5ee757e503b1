/*
 * Models one row of a fuel tank's graduation table, identified by a tank id and a row index fixed
 * at construction. Level, Volume and Delta are local holders that Update reloads from the tank
 * fetched through the configurator. The Set methods and Remove send changes for this row to the
 * configurator and do not alter the holders. The holders only catch up on the next Update.
 */
namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
    using Catel;
    using Catel.Data;

    using CoreCli;
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using CoreCs.Values.common.Value;

    using VelveTo.Configurator;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.FuelTank;

    internal class GradTableEntry : ModelBase, IGradTableEntry
    {
        private readonly Id<CFuelTank> m_TankId;
        private readonly uint m_Index;

        /// <summary>
        /// These readonly instances are the ones the properties expose, and they are the ones
        /// handed to the tank getters in Update.
        /// </summary>
        private readonly ValidatableValue<double?> m_Level = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_Volume = new ValidatableValue<double?>();
        private readonly ValidatableValue<double?> m_Delta = new ValidatableValue<double?>();

        private readonly IGkFuelTankConfigurator m_GkFuelTankConfigurator;

        /// <summary>
        /// Takes the values as given and does not read from the tank; the null check on the
        /// configurator is made only in this constructor.
        /// </summary>
        public GradTableEntry(Id<CFuelTank> TankId, uint Index, double? Level, double? Volume, double? Delta, IGkFuelTankConfigurator GkFuelTankConfigurator)
        {
            Argument.IsNotNull("GkFuelTankConfigurator", GkFuelTankConfigurator);

            m_TankId = TankId;
            m_Index = Index;

            m_Level.Value = Level;
            m_Volume.Value = Volume;
            m_Delta.Value = Delta;

            m_GkFuelTankConfigurator = GkFuelTankConfigurator;
        }

        /// <summary>
        /// Reads the row's current values from the tank at once; GradTableEntryFactory uses this
        /// constructor.
        /// </summary>
        public GradTableEntry(Id<CFuelTank> TankId, uint Index, IGkFuelTankConfigurator GkFuelTankConfigurator)
        {
            m_TankId = TankId;
            m_Index = Index;

            m_GkFuelTankConfigurator = GkFuelTankConfigurator;

            Update();
        }

        public uint Index { get { return m_Index; }}

        public IValidatableValue<double?> Level { get { return m_Level; } }

        public IValidatableValue<double?> Volume { get { return m_Volume; } }

        public IValidatableValue<double?> Delta { get { return m_Delta; } }

        public Result SetLevel(double? Level)
        {
            return m_GkFuelTankConfigurator.SetGradTableEntryLevel(m_TankId, m_Index, Level);
        }

        public Result SetVolume(double? Volume)
        {
            return m_GkFuelTankConfigurator.SetGradTableEntryVolume(m_TankId, m_Index, Volume);
        }

        public Result SetDelta(double? Delta)
        {
            return m_GkFuelTankConfigurator.SetGradTableEntryDelta(m_TankId, m_Index, Delta);
        }

        /// <summary>
        /// If the configurator has no item for the tank, or the item is not an IGkFuelTank, the
        /// holders keep their previous values.
        /// </summary>
        public void Update()
        {
            var tank = m_GkFuelTankConfigurator.FetchItem(m_TankId) as IGkFuelTank;
            if (tank == null)
            {
                return;
            }

            tank.GetGradTableDelta(Index, m_Delta);
            tank.GetGradTableLevel(Index, m_Level);
            tank.GetGradTableVolume(Index, m_Volume);
        }

        public Result Remove()
        {
            return m_GkFuelTankConfigurator.RemoveGradTableEntry(m_TankId, Index);
        }
    }
}
