/*
 * Mirrors a fuel tank's graduation table as a list of row models that follows the tank's table
 * size. Add, remove, load, sort and clear requests go to the tank configurator for the tank in
 * m_TankId, and each returns the configurator's Result. None of them touch Entries. The list
 * changes only when Update is called with the tank: it trims or extends the list to the table
 * size, then refreshes the rows that already existed.
 */
namespace ObraLixImpl.Models.Configuration.FuelTank.impl
{
    using System.Collections.ObjectModel;
    using System.Linq;

    using Catel;
    using Catel.Data;

    using CoreCli;

    using CoreCs.BaseTypes;

    using VelveTo.Configurator;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.FuelTank;

    internal class GradTable : ModelBase, IGradTable
    {
        private readonly Id<CFuelTank> m_TankId;
        private readonly IGradTableEntryFactory m_GradTableEntryFactory;

        private readonly IGkFuelTankConfigurator m_GkFuelTankConfigurator;

        public GradTable(Id<CFuelTank> TankId, IGkConfigurator<CFuelTank> GkFuelTankConfigurator, IGradTableEntryFactory GradTableEntryFactory)
        {
            Argument.IsNotNull("GkFuelTankConfigurator", GkFuelTankConfigurator);
            Argument.IsNotNull("GradTableEntryFactory", GradTableEntryFactory);

            m_TankId = TankId;
            m_GradTableEntryFactory = GradTableEntryFactory;
            m_GkFuelTankConfigurator = GkFuelTankConfigurator as IGkFuelTankConfigurator;

            Init();
        }

        public ObservableCollection<IGradTableEntry> Entries { get; private set; }

        private void Init()
        {
            Entries = new ObservableCollection<IGradTableEntry>();
        }

        /// <summary>
        /// Entries is not changed here; the new row appears only after the next Update.
        /// </summary>
        public Result AddEntry()
        {
            return m_GkFuelTankConfigurator.AddGradTableEntry(m_TankId);
        }

        public Result AddEntry(uint Index)
        {
            return m_GkFuelTankConfigurator.AddGradTableEntry(m_TankId, Index);
        }

        public Result RemoveEntry(uint Index)
        {
            return m_GkFuelTankConfigurator.RemoveGradTableEntry(m_TankId, Index);
        }

        public Result LoadFromFile(string FilePath)
        {
            return m_GkFuelTankConfigurator.SetGradTableFromFile(m_TankId, FilePath);
        }

        public Result Sort()
        {
            return m_GkFuelTankConfigurator.SortGradTable(m_TankId);
        }

        public Result Clear()
        {
            return m_GkFuelTankConfigurator.ClearGradTable(m_TankId);
        }

        /// <summary>
        /// A null tank leaves Entries exactly as it was.
        /// </summary>
        public void Update(IGkFuelTank GkFuelTank)
        {
            if (GkFuelTank == null)
                return;

            uint goalSize = GkFuelTank.GetGradTableSize();
            // checkSize is the smaller of the table size and the count taken before resizing, so
            // only rows that already existed are refreshed below; rows created by the factory read
            // their own values when they are built. Example: 3 rows and a table of 5 gives
            // checkSize 3, adds indices 3 and 4, then updates 0 to 2. With 5 rows and a table of
            // 2, it removes the last three and updates 0 and 1.
            uint checkSize = goalSize > (uint)Entries.Count ? (uint)Entries.Count : goalSize;

            while (goalSize != Entries.Count)
            {
                if (Entries.Count > goalSize)
                {
                    // Removing from the end keeps each remaining row's fixed Index equal to its
                    // position in the list.
                    Entries.Remove(Entries.Last());
                    continue;
                }

                if (Entries.Count < goalSize)
                {
                    // The new row's index is the current count, so indices stay contiguous from 0.
                    Entries.Add(m_GradTableEntryFactory.Create(m_TankId, (uint)Entries.Count, m_GkFuelTankConfigurator));
                    continue;
                }
            }

            for (int i = 0; i < checkSize; i++)
            {
                Entries[i].Update();
            }
        }
    }
}
