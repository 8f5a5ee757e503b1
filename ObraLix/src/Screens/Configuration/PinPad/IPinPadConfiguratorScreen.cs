using CoreCs.BaseTypes;
using ObraLix.Models.Configuration.PinPad;
using ObraLix.Screens.Configuration.Common;

namespace ObraLix.Screens.Configuration.PinPad
{
    public interface IPinPadConfiguratorScreen : IConfiguratorScreen<IPinPad, CPinPad>
    {
    }
}
