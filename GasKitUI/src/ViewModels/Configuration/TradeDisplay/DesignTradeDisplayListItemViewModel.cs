/*
 * Fills a trade-display list item with fixed sample values: Id 10, Num 5, one fixed
 * TTradeDisplayProtocols value and a user comment. Num, Protocol and UserComment are each wrapped
 * in DummyValue.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.TradeDisplay
{
    [ExcludeFromCodeCoverage]
    internal class DesignTradeDisplayListItemViewModel
    {
        public DesignTradeDisplayListItemViewModel()
        {
            Id = new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay>(10);
            // Num wraps a typed Num<CTradeDisplay> inside DummyValue, one level deeper than the
            // Num properties of the other samples.
            Num = new DummyValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay>>(new CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay>(5));
            Protocol = new DummyValue<TTradeDisplayProtocols?>(TTradeDisplayProtocols.TDPQrViewerMertech);
            UserComment = new DummyValue<string>("Комментарий");
        }
        public CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CTradeDisplay> Id { get; set; }
        public DummyValue<CoreCs.BaseTypes.Num<CoreCs.BaseTypes.CTradeDisplay>> Num { get; set; }
        /// <summary>
        /// ModuleComment is a plain string, not a DummyValue like UserComment, and it stays null.
        /// </summary>
        public string ModuleComment { get; set; }
        public DummyValue<TTradeDisplayProtocols?> Protocol { get; set; }
        public DummyValue<string> UserComment { get; set; }
    }
}
