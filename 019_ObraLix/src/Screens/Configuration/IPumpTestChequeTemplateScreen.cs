using CoreCli.Log;
using CoreCs.BaseTypes;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.Trade;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration
{
    public interface IPumpTestChequeTemplateScreen : ITemplateScreen<ITrade, CMisc>
    {
    }
}
