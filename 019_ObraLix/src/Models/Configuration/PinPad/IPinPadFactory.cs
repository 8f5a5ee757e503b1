using System.Diagnostics.CodeAnalysis;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.PinPad.factories;
using CoreCs.BaseTypes;
using ObraLix.Models.Common.factories;

namespace ObraLix.Models.Configuration.PinPad
{
    public interface IPinPadFactory : IItemFactory<IPinPad, CPinPad, IGkConfigurator<CPinPad>>
    {
    }
}
