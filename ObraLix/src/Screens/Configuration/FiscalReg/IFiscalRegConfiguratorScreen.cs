using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.FiscalReg
{
    public interface IFiscalRegConfiguratorScreen : IConfiguratorScreen<IFiscalReg, CFiscalReg>
    {
    }
}
