using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using VelveTo.Configurator;

namespace ObraLix.Models.Configuration.HotKey
{
    public interface IHotKeyEntriesList : IConfiguratorModel<CMisc>, IUpdatableModel<CMisc>, IValidatableConfiguratorModel
    {
        /// <summary>
        /// Legacy gas-pump entries.
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPump>>> LegacyPumpEntries { get; }

        /// <summary>
        /// Gas-pump entries.
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPump>>> PumpEntries { get; }

        /// <summary>
        /// Payment modes entries.
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPayMode>>> PayModeEntries { get; }

        /// <summary>
        /// Legacy payment modes entries.
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPayMode>>> LegacyPayModeEntries { get; }

        /// <summary>
        /// Report forms entries.
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CReportForm>>> ReportFormEntries { get; }

        /// <summary>
        /// Action-entries (individual category).
        /// </summary>
        ObservableCollection<IHotKeyEntry<TUserActions>> ActionEntries { get; }

        /// <summary>
        /// Additional payments (individual category).
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPayMode>>> AdditionalPaymentEntries { get; }

        /// <summary>
        /// Legacy additional payments (individual category).
        /// </summary>
        ObservableCollection<IHotKeyEntry<Id<CPayMode>>> LegacyAdditionalPaymentEntries { get; }
    }
}
