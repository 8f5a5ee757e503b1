using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.Trade;

namespace ObraLix.Screens.Configuration
{
    public interface IPumpTestChequeTemplateScreen : ITemplateScreen<ITrade, CMisc>
    {
    }
}
