/*
 * Builds a bill acceptor list of two items. The item constructor sets number 1, a module comment
 * and the Auto protocol, and an object initialiser then overrides one field in each item.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.BillAcceptor
{
    [ExcludeFromCodeCoverage]
    internal class DesignBillAcceptorConfiguratorViewModel
    {
        public DesignBillAcceptorConfiguratorViewModel()
        {
            // Initialisers run after the constructor, so the first item ends with number 1 and
            // BAPCashCode, and the second ends with number 2 and the Auto protocol.
            Items = new ObservableCollection<DesignBillAcceptorListItemViewModel>
            {
                new DesignBillAcceptorListItemViewModel {Protocol = new DummyValue<TBillAcceptorProtocols>(TBillAcceptorProtocols.BAPCashCode)},
                new DesignBillAcceptorListItemViewModel {Num = new DummyValue<int>(2)}
            };
        }

        public ObservableCollection<DesignBillAcceptorListItemViewModel> Items { get; set; }
    }

    [ExcludeFromCodeCoverage]
    internal class DesignBillAcceptorListItemViewModel
    {
        /// <summary>
        /// Each item starts from these values, and the public setters let callers or initialisers
        /// replace any of them afterwards.
        /// </summary>
        public DesignBillAcceptorListItemViewModel()
        {
            Num = new DummyValue<int>(1);
            ModuleComment = new DummyValue<string>("Название модуля");
            Protocol = new DummyValue<TBillAcceptorProtocols>(TBillAcceptorProtocols.TBillAcceptorProtocolsAuto);
        }

        public DummyValue<int> Num { get; set; }
        public DummyValue<TBillAcceptorProtocols> Protocol { get; set; }
        public DummyValue<string> ModuleComment { get; set; }
    }
}
