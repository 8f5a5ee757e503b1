using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.Scanner
{
    public interface IScannerFactory : IItemFactory<IScanner, CoreCs.BaseTypes.CScanner, IGkConfigurator<CoreCs.BaseTypes.CScanner>>
    {
    }
}
