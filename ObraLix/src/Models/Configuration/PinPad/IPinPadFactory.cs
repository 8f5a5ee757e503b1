using VelveTo.ConfiguratorV2;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.PinPad
{
    public interface IPinPadFactory : IItemFactory<IPinPad, CPinPad, IGkConfigurator<CPinPad>>
    {
    }
}
