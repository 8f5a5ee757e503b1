using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;

namespace ObraLix.Screens.Configuration
{
    public interface IFiscalRegChequeTemplateScreen : ITemplateScreen<IFiscalReg, CFiscalReg>
    {
    }
}
