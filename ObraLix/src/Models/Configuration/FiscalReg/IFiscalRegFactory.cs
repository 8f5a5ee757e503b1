using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.FiscalReg
{
    public interface IFiscalRegFactory : IItemFactory<IFiscalReg, CFiscalReg, IGkConfigurator<CFiscalReg>>
    {
    }
}
