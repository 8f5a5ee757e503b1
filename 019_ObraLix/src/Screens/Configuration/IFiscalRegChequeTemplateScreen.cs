using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Authorization;
using ObraLix.Models.Configuration;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration
{
    public interface IFiscalRegChequeTemplateScreen : ITemplateScreen<IFiscalReg, CFiscalReg>
    {
    }
}
