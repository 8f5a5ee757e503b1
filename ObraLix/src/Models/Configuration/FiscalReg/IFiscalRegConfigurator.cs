using ObraLix.Models.Configuration.Common;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IFiscalRegConfigurator : IConfigurator<ObraLix.Models.Configuration.FiscalReg.IFiscalReg, CoreCs.BaseTypes.CFiscalReg>
    {
    }
}
