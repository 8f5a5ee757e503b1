/*
 * Scanner configuration view model that adds an editor for the Mifare scanner serial-number
 * prefix, a value owned by a trade item rather than by the scanners. The constructor creates a
 * mapper over the trade configurator with id 1 and a null trade as fallback, and hands it
 * TradeSetter as its setter. TradeSetter rebuilds the prefix editor and announces the change so
 * bound views switch to the new editor.
 */
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Scanner;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Screens.Configuration.Scanner;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Commands.factories;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Configuration.Scanner
{
    public class ScannerConfiguratorViewModel :
        ItemsConfiguratorViewModel<IScanner, CScanner>
    {
        private readonly IValueEditorFactory m_ValueEditorFactory;
        private readonly ITradeConfigurator  m_TradeConfigurator;

        public ScannerConfiguratorViewModel(
            IScannerConfiguratorScreen Screen,
            IGasKitNavigation GasKitNavigation,
            IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService,
            IValueEditorFactory ValueEditorFactory,
            ITradeConfigurator TradeConfigurator
        )
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
            // Both are checked before the mapper is created, because the setter handed to it uses
            // them.
            Argument.IsNotNull(nameof(ValueEditorFactory), ValueEditorFactory);
            Argument.IsNotNull(nameof(TradeConfigurator), TradeConfigurator);

            m_ValueEditorFactory = ValueEditorFactory;
            m_TradeConfigurator  = TradeConfigurator;

            RegisterDisposable(new ItemsCollectionBasedItemMapper<ITrade, CMisc>(
                new Id<CMisc>(1u),
                NullTrade.Instance,
                Setter : TradeSetter,
                m_TradeConfigurator
            ));
        }

        /// <summary>
        /// Builds a new editor instead of updating the old one: it reads the trade's current prefix
        /// and writes edits back through the trade's own setter, asynchronously.
        /// </summary>
        private void TradeSetter(ITrade Trade)
        {
            PrefixForMifareScannersSerialNumbers = m_ValueEditorFactory
                .Create(
                    Trade.PrefixForMifareScannersSerialNumbers,
                    Trade.SetPrefixForMifareScannersSerialNumbers,
                    "Set_PrefixForMifareScannersSerialNumbers"
                )
                .Async()
                .Build();

            // Required because the auto-property's private setter raises no notification itself.
            RaisePropertyChanged(nameof(PrefixForMifareScannersSerialNumbers));
        }

        /// <summary>
        /// Null until TradeSetter has run at least once.
        /// </summary>
        public IValueEditor<string> PrefixForMifareScannersSerialNumbers {
            get; private set;
        }
    }
}
