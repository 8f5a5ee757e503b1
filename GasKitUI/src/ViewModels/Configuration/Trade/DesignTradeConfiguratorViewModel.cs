/*
 * Declares a sample trade configurator with no properties and an empty constructor, so it carries
 * no data.
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Configuration.Trade
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignTradeConfiguratorViewModel
    {
        public DesignTradeConfiguratorViewModel()
        {
            
        }
    }
}
